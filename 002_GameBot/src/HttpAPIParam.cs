using System.Collections.Generic;

namespace GameBot
{
    /// <summary>
    /// One request to the site's API: controller, model (the action) and its "key=value" parameters.
    /// </summary>
    public class HttpAPIParam
    {
        public string m_stController = "";
        public string m_stModel = "";
        public List<string> m_nLstHttpParam = new List<string>();
    }
}
