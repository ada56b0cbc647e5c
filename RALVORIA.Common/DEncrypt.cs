using System;
using System.Security.Cryptography;
using System.Text;

namespace RALVORIA.Common
{
    /// <summary>
    /// Text ciphers shared with the server (share, invite and online-edit links, QR addresses,
    /// agent data). Encrypt/Decrypt: AES-128, CBC, PKCS7 padding, key = UTF-8 bytes of Key,
    /// IV = UTF-8 bytes of IV, text as UTF-8, cipher text as Base64. ParametEncrypt/ParametDecrypt:
    /// the same cipher with ParametKey, for values kept in SysSet.ini. EncryptMD5: MD5 of the UTF-8
    /// text as 32 lower-case hex digits.
    /// </summary>
    public static class DEncrypt
    {
        public const string Key = "RALVORIA.DEncKey";

        public const string IV = "RALVORIA.DEnc.IV";

        public const string ParametKey = "RALVORIA.IniKey1";

        public static string Encrypt(string text)
        {
            return Encrypt(text, Key);
        }

        /// <summary>
        /// An empty text gives ""; a text that is not this cipher's output throws.
        /// </summary>
        public static string Decrypt(string text)
        {
            return Decrypt(text, Key);
        }

        public static string ParametEncrypt(string text)
        {
            return Encrypt(text, ParametKey);
        }

        /// <summary>
        /// A value that does not decrypt (left by another version) reads as "".
        /// </summary>
        public static string ParametDecrypt(string text)
        {
            try
            {
                return Decrypt(text, ParametKey);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        public static string EncryptMD5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? string.Empty));
                StringBuilder sb = new StringBuilder(32);
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        private static string Encrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        private static string Decrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            using (Aes aes = CreateAes(key))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            aes.Key = Encoding.UTF8.GetBytes(key);
            aes.IV = Encoding.UTF8.GetBytes(IV);
            return aes;
        }
    }

    /// <summary>
    /// Password hash stored by the server: the same text as DEncrypt.EncryptMD5.
    /// </summary>
    public static class Md5
    {
        public static string EncryptMd5(string text)
        {
            return DEncrypt.EncryptMD5(text);
        }
    }
}
