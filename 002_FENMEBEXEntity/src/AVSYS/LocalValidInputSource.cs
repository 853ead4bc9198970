/*
 * Request body for switching the local input source mode, nesting one ValidInputSource under the
 * JSON key "localValidInputSource".
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
	/// <summary>
	/// 切换本地输入源方式
	/// </summary>
	public class LocalValidInputSource
	{
		/// <summary>
		/// No null handling is set, so an unset source is written as null rather than omitted.
		/// </summary>
		private ValidInputSource _inputSource;
		///<summary>切换本地输入源方式时      localValidInputSource</summary>
		[JsonProperty("localValidInputSource")]
		public ValidInputSource InputSource
		{
			get { return _inputSource; }
			set { _inputSource = value; }
		}
	}
}
