/*
 * Wraps the server profile in a result object; with no JsonProperty attribute, its JSON key is the
 * property name baseInfoProfile.
 */
namespace FENMEBEX.Entity.AVSYS
{
	public class AvsysServerInfo : ResultParamsBase
	{
		private AvsysServerProfile _baseInfoProfile;
		///<summary>服务器信息</summary>
		public AvsysServerProfile baseInfoProfile
		{
			get { return _baseInfoProfile; }
			set { _baseInfoProfile = value; }
		}
	}
}
