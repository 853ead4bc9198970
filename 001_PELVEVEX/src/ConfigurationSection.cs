namespace PELVEVEX
{
    /// <summary>
    /// Base of a node's configuration part. Its path segment is "configuration".
    /// </summary>
    public class ConfigurationSection : JsonDeviceBase
    {
        override public string PathComponent
        {
            get { return "configuration"; }
        }
    }
}
