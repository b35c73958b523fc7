using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace JovialNotepad
{
    public static class Crypto
    {
        private const int SALT_SIZE = 16;       // random salt for the key derivation
        private const int IV_SIZE = 16;         // AES initialisation vector
        private const int MAC_SIZE = 32;        // HMAC-SHA256 tag
        private const int ITERATIONS = 10000;   // PBKDF2 rounds

        // Encrypts the text with AES under a key derived from the passphrase. The result is
        // Base64 of salt + IV + ciphertext + HMAC, so it stays printable in the text box and in a .txt file.
        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] salt = new byte[SALT_SIZE];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using (Aes aes = Aes.Create())
            {
                byte[] macKey;
                aes.Key = deriveKeys(passPhrase, salt, out macKey);
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                byte[] data;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    data = salt.Concat(aes.IV).Concat(encryptor.TransformFinalBlock(plain, 0, plain.Length)).ToArray();
                }
                using (HMACSHA256 hmac = new HMACSHA256(macKey))
                {
                    return Convert.ToBase64String(data.Concat(hmac.ComputeHash(data)).ToArray());
                }
            }
        }

        // Reverses Encrypt. Text that is not Base64 throws FormatException; a wrong passphrase, or
        // text that Encrypt did not make, fails the HMAC check and throws CryptographicException.
        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] all = Convert.FromBase64String(cipherText);
            if (all.Length < SALT_SIZE + IV_SIZE + MAC_SIZE)
            {
                throw new CryptographicException("The content is too short to be encrypted text.");
            }
            byte[] data = all.Take(all.Length - MAC_SIZE).ToArray();
            using (Aes aes = Aes.Create())
            {
                byte[] macKey;
                aes.Key = deriveKeys(passPhrase, data.Take(SALT_SIZE).ToArray(), out macKey);
                aes.IV = data.Skip(SALT_SIZE).Take(IV_SIZE).ToArray();
                // the tag is checked before decrypting, so a wrong passphrase fails every time
                using (HMACSHA256 hmac = new HMACSHA256(macKey))
                {
                    if (!hmac.ComputeHash(data).SequenceEqual(all.Skip(data.Length)))
                    {
                        throw new CryptographicException("The passphrase is wrong or the content is damaged.");
                    }
                }
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    byte[] plain = decryptor.TransformFinalBlock(data, SALT_SIZE + IV_SIZE, data.Length - SALT_SIZE - IV_SIZE);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        // derive the AES key and the HMAC key from the passphrase and the salt with PBKDF2
        private static byte[] deriveKeys(string passPhrase, byte[] salt, out byte[] macKey)
        {
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(passPhrase, salt, ITERATIONS, HashAlgorithmName.SHA256))
            {
                byte[] key = pbkdf2.GetBytes(32);
                macKey = pbkdf2.GetBytes(32);
                return key;
            }
        }
    }
}
