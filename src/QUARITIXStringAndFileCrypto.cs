using System;
using System.Security.Cryptography;
using System.Text;

namespace ZalriTro
{
    public static partial class QUARITIXStringAndFileCrypto
    {
        static readonly byte[] Salt = Encoding.ASCII.GetBytes("QUARITIX.Crypto.Salt");

        static Aes Create(string key)
        {
            var derive = new Rfc2898DeriveBytes(key ?? "", Salt, 10000);
            var aes = Aes.Create();
            aes.Key = derive.GetBytes(32);
            return aes;
        }

        public static string Encrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text)) return "";
            using (var aes = Create(key))
            using (var enc = aes.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                byte[] cipher = enc.TransformFinalBlock(data, 0, data.Length);
                byte[] all = new byte[16 + cipher.Length];
                aes.IV.CopyTo(all, 0);
                cipher.CopyTo(all, 16);
                return Convert.ToBase64String(all);
            }
        }

        public static string Decrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text)) return "";
            try
            {
                byte[] data = Convert.FromBase64String(text);
                using (var aes = Create(key))
                {
                    byte[] iv = new byte[16];
                    Array.Copy(data, iv, 16);
                    aes.IV = iv;
                    using (var dec = aes.CreateDecryptor())
                        return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 16, data.Length - 16));
                }
            }
            catch (Exception) { return ""; }
        }
    }
}
