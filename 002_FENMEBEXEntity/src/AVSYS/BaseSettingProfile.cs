/*
 * Wraps one BaseSetting in a ResultParamsBase-derived result, exposed as baseSettingProfile and
 * null until set.
 */
namespace FENMEBEX.Entity.AVSYS
{
    public class BaseSettingProfile : ResultParamsBase
    {
        private BaseSetting _baseSettingProfile;

        public BaseSetting baseSettingProfile
        {
            get => _baseSettingProfile;
            set => _baseSettingProfile = value;
        }
    }
}
