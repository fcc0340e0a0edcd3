using System.Security.Cryptography;
using System.Text;

namespace Fence.Engine.Tools
{
    public static class HashMaker
    {
        /// <summary>
        /// MD5 of the text's UTF-8 bytes (16 bytes); GateClient sends it as Base64.
        /// </summary>
        public static byte[] MakeMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(Encoding.UTF8.GetBytes(text));
            }
        }
    }
}
