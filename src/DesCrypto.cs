/*
 * Converts strings to Base64 ciphertext and back; the static constructor first fills an 8-byte key
 * and IV from one ASCII string and sets up DES in CBC mode with PKCS7 padding.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace com.alritec
{
    public partial class DesCrypto
    {
        private static readonly string encryptKey = "32445608";
        private static readonly byte[] KeyIv = new byte[8];
        private static readonly byte[] KeyValue = new byte[8];
        private static DESCryptoServiceProvider DES = null;

        public static string Encrypt(string content)
        {
            byte[] encryptDataBytes = ToEncryptArray(content, encryptKey);
            return Convert.ToBase64String(encryptDataBytes);
        }


        public static string Decrypt(string ciphertext)
        {
            // Invalid Base64 input throws FormatException here, before any decryption.
            byte[] encryptedByteBuf = Convert.FromBase64String(ciphertext);
            byte[] decryptByteBuf = DesDecrypt(encryptedByteBuf, encryptKey);         
            return Encoding.UTF8.GetString(decryptByteBuf);
        }

        static DesCrypto()
        {         
            byte[] keyBytes = Encoding.ASCII.GetBytes(encryptKey);
            // Key and IV receive identical bytes; Array.Copy throws if the string gives fewer than
            // 8.
            Array.Copy(keyBytes, 0, KeyIv, 0, 8);
            Array.Copy(keyBytes, 0, KeyValue, 0, 8);
            DES = new DESCryptoServiceProvider();
            DES.Mode = CipherMode.CBC;
            DES.Padding = PaddingMode.PKCS7;
        }
    }
}
