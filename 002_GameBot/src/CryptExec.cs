using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace GameBot
{
    /// <summary>
    /// The cloud config text is base64 of AES-256-CBC (PKCS7) over a UTF-8 JSON object of string values;
    /// key = SHA-256 of CONFIG_PASSPHRASE, IV = MD5 of it.
    /// </summary>
    public class CryptExec : BaseExecutor
    {
        public const string CONFIG_PASSPHRASE = "GameBot.CloudConfig";

        /// <summary>
        /// AES_ConfigValue: p_oVal = cipher text, bool (whether the cloud list is wanted; every key is returned either
        /// way). Returns an object with one member per config key (VN, U, WU, CU, ...). Throws on text it cannot read.
        /// </summary>
        public override dynamic Exec(ushort p_usCmd, params object[] p_oVal)
        {
            IDictionary<string, object> oResult = new ExpandoObject();
            switch ((eExec_Crypt)p_usCmd)
            {
                case eExec_Crypt.AES_ConfigValue:
                    JObject oConfig = JObject.Parse(Decrypt(p_oVal[0].ToString()));
                    foreach (KeyValuePair<string, JToken> kv in oConfig)
                    {
                        oResult[kv.Key] = kv.Value.ToString();
                    }
                    break;
            }
            return oResult;
        }

        private static string Decrypt(string p_stCipherText)
        {
            using (Aes oAes = CreateAes())
            using (ICryptoTransform oDecryptor = oAes.CreateDecryptor())
            {
                byte[] abCipher = Convert.FromBase64String(p_stCipherText.Trim());
                return Encoding.UTF8.GetString(oDecryptor.TransformFinalBlock(abCipher, 0, abCipher.Length));
            }
        }

        private static Aes CreateAes()
        {
            byte[] abPass = Encoding.UTF8.GetBytes(CONFIG_PASSPHRASE);
            Aes oAes = Aes.Create();
            oAes.Mode = CipherMode.CBC;
            oAes.Padding = PaddingMode.PKCS7;
            using (SHA256 oSha = SHA256.Create()) oAes.Key = oSha.ComputeHash(abPass);
            using (MD5 oMd5 = MD5.Create()) oAes.IV = oMd5.ComputeHash(abPass);
            return oAes;
        }
    }
}
