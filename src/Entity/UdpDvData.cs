namespace TALVEBEX.Entity
{
    /// <summary>A device found by the UDP search: its IP, version and MAC.</summary>
    public struct UdpDvData
    {
        public string ip;
        public string ver;
        public string zbmac;
    }
}
