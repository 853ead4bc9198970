/*
 * Declares a second BlueriverException subtype with the same five forwarding constructors, so a
 * catch clause can tell it apart from its base type.
 */
using System;

namespace PELVEVEX
{
	public class BlueriverVersionException : BlueriverException
	{
		public BlueriverVersionException(): base()
		{
		}

		public BlueriverVersionException(string message): base(message)
		{
		}

		public BlueriverVersionException(string message, string command, string jsonString) : base(message, command, jsonString)
		{
		}

		public BlueriverVersionException(string message, Exception cause) : base(message, cause)
		{
		}

		/// <summary>
		/// Forwards all four arguments, including the cause, in the same order.
		/// </summary>
		public BlueriverVersionException(string message, string command, string jsonString, Exception cause) : base(message, command, jsonString, cause)
		{
		}
	}
}
