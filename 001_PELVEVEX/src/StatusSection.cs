namespace PELVEVEX
{
    /// <summary>
    /// Base of a node's status part. Its path segment is "status".
    /// </summary>
    public class StatusSection : JsonDeviceBase
    {
        override public string PathComponent
        {
            get { return "status"; }
        }
    }
}
