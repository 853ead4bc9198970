namespace FENMEBEX.Entity
{
    /// <summary>
    /// On-screen display settings of a big screen (BigScreenState.OSDSetting).
    /// </summary>
    public class OSDSetting
    {
    }
}
