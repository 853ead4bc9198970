/*
 * Pairs a token with a long time value in a ResultParamsBase-derived result; no unit or epoch is
 * enforced here.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class RecordTime : ResultParamsBase
    {
        private string _token;
        private long _time;

        public string token
        {
            get => _token;
            set => _token = value;
        }

        public long time
        {
            get => _time;
            set => _time = value;
        }
    }
}
