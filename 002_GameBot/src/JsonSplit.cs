using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameBot
{
    public static class JsonSplit
    {
        public static string EncodeJSON(object p_oVal)
        {
            return JsonConvert.SerializeObject(p_oVal);
        }

        /// <summary>
        /// True when the text parses as a JSON object or array.
        /// </summary>
        public static bool IsJson(string p_stText)
        {
            if (string.IsNullOrWhiteSpace(p_stText))
            {
                return false;
            }
            string stText = p_stText.Trim();
            if (!(stText.StartsWith("{") && stText.EndsWith("}")) && !(stText.StartsWith("[") && stText.EndsWith("]")))
            {
                return false;
            }
            try
            {
                JToken.Parse(stText);
                return true;
            }
            catch (JsonReaderException)
            {
                return false;
            }
        }

        public static T DeCodeJSON<T>(string p_stText)
        {
            return JsonConvert.DeserializeObject<T>(p_stText);
        }
    }
}
