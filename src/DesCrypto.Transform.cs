/*
 * Encrypts UTF-8 text into bytes and decrypts bytes back, each through a transform built from the
 * shared KeyValue and KeyIv.
 */
using System.Text;
using System.Security.Cryptography;

namespace com.alritec
{
    public partial class DesCrypto
    {
        private static byte[] ToEncryptArray(string content, string key)
        {
            byte[] contentBytes = Encoding.UTF8.GetBytes(content);
            // Each call disposes its own transform; TransformFinalBlock processes the whole input,
            // any final padding included, in one step.
            using (ICryptoTransform encryptor = DES.CreateEncryptor(KeyValue, KeyIv))
            {
                return encryptor.TransformFinalBlock(contentBytes, 0, contentBytes.Length);
            }
        }

        private static byte[] DesDecrypt(byte[] encryptedBytes, string key)
        {
            using (ICryptoTransform decryptor = DES.CreateDecryptor(KeyValue, KeyIv))
            {
                return decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
            }
        }
    }
}
