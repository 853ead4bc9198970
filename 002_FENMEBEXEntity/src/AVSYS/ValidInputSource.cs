/*
 * Describes an input source as a type string and an auto/manual switching flag.
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
	public class ValidInputSource
	{
		private string _type;
		///<summary>索引主键</summary>
		[JsonProperty("type")]
		public string Type
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Defaults to true, so a new instance, or JSON lacking "auto", means automatic switching.
		/// </summary>
		private bool _auto = true;
		///<summary>自动/手动切换</summary>
		[JsonProperty("auto")]
		public bool Auto
		{
			get { return _auto; }
			set { _auto = value; }
		}
	}
}
