using System.Net;

namespace GameBot
{
    /// <summary>
    /// A host as written in the line list (inputhost, sent as the Host header) and the endpoint it resolves to.
    /// </summary>
    public class host_and_ipport
    {
        public string inputhost;
        public IPEndPoint ipport;
    }
}
