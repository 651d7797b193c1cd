using System.Management;

namespace GameBot
{
    /// <summary>
    /// Plain string holder; every field stays null until assigned.
    /// </summary>
    public class ComputerInfo
    {
        public string cpu_processorid;
        public string mainboard_serial;
        public string hd0_serial;
        public string network_mac;
        public string network_name;
        public string network_info;
        public string version;
    }
}
