/*
 * Holds the login name and password for the AV system login. With no JsonProperty attributes, the
 * serialized keys follow the lowercase property names loginName and password.
 */
namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 登录api地址
    /// </summary>
    public class LoginAvsys
    {
        private string _loginName;
        ///<summary>loginName</summary>
        public string loginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }

        private string _password;
        ///<summary>password</summary>
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

    }
}
