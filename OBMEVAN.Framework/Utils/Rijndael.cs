/*
 * Encrypts and decrypts password text through one shared instance. Encrypt turns UTF-8 bytes into
 * Base64 ciphertext and Decrypt reverses it, both through Transform with the same key and IV
 * fields. Null or empty input gives an empty string in either direction.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace OBMEVAN.Utils
{
    /// <summary>
    /// 密码加密存储：门密码和系统用户密码在库中保存为Rijndael(AES)密文的Base64文本
    /// </summary>
    public class Rijndael
    {
        /// <summary>
        /// Created once together with the class, so Instatnce always returns this same object.
        /// </summary>
        private static readonly Rijndael _instance = new Rijndael();

        public static Rijndael Instatnce
        {
            get { return _instance; }
        }

        private readonly byte[] key = Encoding.ASCII.GetBytes("OBMEVAN-Access-Control-Passwd-K1");
        private readonly byte[] iv = Encoding.ASCII.GetBytes("OBMEVAN-IV-16byt");

        private Rijndael()
        {
        }

        /// <summary>
        /// 加密，空字符串或null返回空字符串
        /// </summary>
        public string Encrypt(string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
                return string.Empty;
            byte[] data = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(Transform(data, true));
        }

        /// <summary>
        /// 解密Encrypt的结果
        /// </summary>
        public string Decrypt(string cipherText)
        {
            if (string.IsNullOrEmpty(cipherText))
                return string.Empty;
            // Text that is not valid Base64 throws FormatException here.
            byte[] data = Convert.FromBase64String(cipherText);
            return Encoding.UTF8.GetString(Transform(data, false));
        }

        /// <summary>
        /// Runs the data through a new Rijndael transform. With the .NET defaults of 128-bit blocks
        /// and PKCS7 padding, the 3 UTF-8 bytes of "abc" become 16 bytes, which Encrypt writes as
        /// 24 Base64 characters.
        /// </summary>
        private byte[] Transform(byte[] data, bool encrypt)
        {
            using (System.Security.Cryptography.Rijndael alg = System.Security.Cryptography.Rijndael.Create())
            using (ICryptoTransform t = encrypt ? alg.CreateEncryptor(key, iv) : alg.CreateDecryptor(key, iv))
            using (MemoryStream ms = new MemoryStream())
            {
                // The CryptoStream is disposed before ToArray so that the final padded block is
                // written to ms; reading the stream earlier would lose that block.
                using (CryptoStream cs = new CryptoStream(ms, t, CryptoStreamMode.Write))
                    cs.Write(data, 0, data.Length);
                return ms.ToArray();
            }
        }
    }
}
