/*
 * Result counterpart of LocalValidInputSource: it adds the ResultParamsBase fields and reads the
 * same "localValidInputSource" key into one ValidInputSource.
 */
using Newtonsoft.Json;

namespace FENMEBEX.Entity.AVSYS
{
	/// <summary>
	/// 切换本地输入源方式返回实体
	/// </summary>
	public class LocalValidInputSourceResult : ResultParamsBase
	{
		private ValidInputSource _inputSource;
		///<summary>localValidInputSource</summary>
		[JsonProperty("localValidInputSource")]
		public ValidInputSource InputSource
		{
			get { return _inputSource; }
			set { _inputSource = value; }
		}
	}
}
