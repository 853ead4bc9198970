/*
 * Describes one user: token, user name, the entries the user belongs to, the assigned roles and
 * the preview groups with their signals. Each property wraps a private field with a plain getter
 * and setter, so there is no validation, copying or defaulting. An array comes back as the same
 * instance that was stored and stays null until it is assigned. Parent, role and preview group
 * entries refer to other records by token only.
 */
namespace FENMEBEX.Entity.AVSYS
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfoAvsys
    {
        private string _token;
        ///<summary>用户token</summary>
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }

        private string _userName;
        ///<summary>avsys用户中心用户名</summary>
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// Each entry is an object that holds one token, not a plain string.
        /// </summary>
        private Parenttoken[] _parentToken;
        ///<summary>归属于</summary>
        public Parenttoken[] parentToken
        {
            get { return _parentToken; }
            set { _parentToken = value; }
        }

        private Role[] _role;
        ///<summary>角色</summary>
        public Role[] role
        {
            get { return _role; }
            set { _role = value; }
        }

        private Previewgroup[] _previewGroup;
        ///<summary>预览组信息</summary>
        public Previewgroup[] previewGroup
        {
            get { return _previewGroup; }
            set { _previewGroup = value; }
        }

    }

    /// <summary>
    /// 归属于（parentToken）
    /// </summary>
    public class Parenttoken
    {
        private string _token;
        ///<summary>token</summary>
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }

    }
    /// <summary>
    /// 角色（role）
    /// </summary>
    public class Role
    {
        private string _token;
        ///<summary>token</summary>
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }

    }

    /// <summary>
    /// 预览组信息（previewGroup）
    /// </summary>

    public class Previewgroup
    {
        /// <summary>
        /// Free text label; the group itself is identified by the token further down.
        /// </summary>
        private string _previewGroupDescription;
        ///<summary>预览组描述</summary>
        public string previewGroupDescription
        {
            get { return _previewGroupDescription; }
            set { _previewGroupDescription = value; }
        }

        /// <summary>
        /// Uses the same signal type as the Permissions lists, so preview groups and permissions
        /// share its shape.
        /// </summary>
        private SignalAvsys[] _signals;
        ///<summary>信号列表</summary>
        public SignalAvsys[] signals
        {
            get { return _signals; }
            set { _signals = value; }
        }

        private string _token;
        ///<summary>预览组token</summary>
        public string token
        {
            get { return _token; }
            set { _token = value; }
        }

    }
}
