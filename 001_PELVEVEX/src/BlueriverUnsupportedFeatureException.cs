/*
 * Defines an exception type derived from BlueriverException whose five constructors add no state
 * and hand every argument unchanged to the matching base constructor.
 */
using System;

namespace PELVEVEX
{
	public class BlueriverUnsupportedFeatureException : BlueriverException
	{
		public BlueriverUnsupportedFeatureException(): base()
		{
		}

		public BlueriverUnsupportedFeatureException(string message): base(message)
		{
		}

		/// <summary>
		/// Passes the command and JSON text through to the base type exactly as given.
		/// </summary>
		public BlueriverUnsupportedFeatureException(string message, string command, string jsonString) : base(message, command, jsonString)
		{
		}
		
		public BlueriverUnsupportedFeatureException(string message, Exception cause) : base(message, cause)
		{
		}

		public BlueriverUnsupportedFeatureException(string message, string command, string jsonString, Exception cause) : base(message, command, jsonString, cause)
		{
		}
	}
}
