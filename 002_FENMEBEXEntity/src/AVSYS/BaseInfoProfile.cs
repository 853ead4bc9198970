/*
 * Wraps one BaseInfo in a ResultParamsBase-derived result, exposed as baseInfoProfile and null
 * until set.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class BaseInfoProfile : ResultParamsBase
    {
        private BaseInfo _baseInfoProfile;

        public BaseInfo baseInfoProfile
        {
            get => _baseInfoProfile;
            set => _baseInfoProfile = value;
        }
    }
}
