using System.Security.Cryptography;

namespace Fence.Engine.Tools
{
    /// <summary>
    /// Triple DES in CBC mode with PKCS7 padding, used for the local database file.
    /// </summary>
    public static class TripleDesHelper
    {
        /// <summary>
        /// key is 16 or 24 bytes, iv 8 bytes.
        /// </summary>
        public static byte[] Encrypt(byte[] data, byte[] key, byte[] iv)
        {
            using (TripleDES des = CreateAlgorithm())
            using (ICryptoTransform encryptor = des.CreateEncryptor(key, iv))
            {
                return encryptor.TransformFinalBlock(data, 0, data.Length);
            }
        }

        /// <summary>
        /// Throws CryptographicException when the key or vector does not match the data.
        /// </summary>
        public static byte[] Decrypt(byte[] data, byte[] key, byte[] iv)
        {
            using (TripleDES des = CreateAlgorithm())
            using (ICryptoTransform decryptor = des.CreateDecryptor(key, iv))
            {
                return decryptor.TransformFinalBlock(data, 0, data.Length);
            }
        }

        private static TripleDES CreateAlgorithm()
        {
            TripleDES des = TripleDES.Create();
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }
    }
}
