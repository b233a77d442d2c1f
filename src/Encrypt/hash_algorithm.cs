using System;
using System.Security.Cryptography;
using System.Text;

namespace Encrypt
{
    /// <summary>
    /// The cipher of each line of the config files: AES (Rijndael, CBC) under a key that the named
    /// hash derives from the passphrase and the salt. The text is UTF-8 and the cipher Base64, so
    /// that each value stays one line.
    /// </summary>
    public class hash_algorithm
    {
        private string hashName;

        public hash_algorithm(string hashName)
        {
            this.hashName = hashName;
        }

        public string Encrypt(string plainText, string passPhrase, string saltValue, int passwordIterations, string initVector, int keySize)
        {
            using (RijndaelManaged aes = Cipher(passPhrase, saltValue, passwordIterations, initVector, keySize))
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length));
            }
        }

        /// <summary>
        /// Throws where cipherText is not Base64 or not a cipher of this key.
        /// </summary>
        public string Decrypt(string cipherText, string passPhrase, string saltValue, int passwordIterations, string initVector, int keySize)
        {
            using (RijndaelManaged aes = Cipher(passPhrase, saltValue, passwordIterations, initVector, keySize))
            using (ICryptoTransform decryptor = aes.CreateDecryptor())
            {
                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length));
            }
        }

        private RijndaelManaged Cipher(string passPhrase, string saltValue, int passwordIterations, string initVector, int keySize)
        {
            using (PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, Encoding.ASCII.GetBytes(saltValue), hashName, passwordIterations))
            {
                RijndaelManaged aes = new RijndaelManaged();
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = password.GetBytes(keySize / 8);
                aes.IV = Encoding.ASCII.GetBytes(initVector);
                return aes;
            }
        }
    }
}
