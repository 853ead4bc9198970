/*
 * Wraps the user returned by the AV system in a result object, serialized under the property name
 * "user".
 */
namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 返回用户信息（user）
    /// </summary>

    public class ResponseUser : ResultParamsBase
    {
        private UserInfoAvsys _user;
        ///<summary>user</summary>
        public UserInfoAvsys user
        {
            get { return _user; }
            set { _user = value; }
        }
    }
}
