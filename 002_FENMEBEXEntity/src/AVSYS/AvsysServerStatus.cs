/*
 * Holds the in-memory status of one AVSYS server: its token, IP address, sequence number, used
 * flag and heartbeat online flag. Every member is a plain get/set pair over a private field with
 * no checks, so any caller can overwrite any value.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class AvsysServerStatus
    {
        //【Token】用于表示不同AVSYS服务器的唯一标识，一个专网环境中，Token是唯一的
        private string _token;

        /// <summary>
        /// 服务器IP地址
        /// </summary>
        private string _ip;

        /// <summary>
        /// Nothing ties this flag to the other fields; it is false on a new instance and keeps
        /// whatever the last caller set.
        /// </summary>
        private bool _used;

        /// <summary>
        /// 序列号
        /// </summary>
        private int _seqNumber;

        /// <summary>
        /// 学院端心跳状态，true：在线 false：离线
        /// </summary>
        private bool _online;

        public string token
        {
            get => _token;
            set => _token = value;
        }

        public string ip
        {
            get => _ip;
            set => _ip = value;
        }

        public bool used
        {
            get => _used;
            set => _used = value;
        }

        public int seqNumber
        {
            get => _seqNumber;
            set => _seqNumber = value;
        }

        public bool online
        {
            get => _online;
            set => _online = value;
        }
    }
}
