namespace JYDesigner.Enity
{
    /// <summary>
    /// A device as the designer knows it, from which a Source entity is built.
    /// </summary>
    public class EnityDevice
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string IP { get; set; }
        public int Port { get; set; }
    }
}
