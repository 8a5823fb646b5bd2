using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Ciphertext, salt and password must all be kept to decrypt; only the salt is returned, so the
/// caller stores it beside the ciphertext.
/// </summary>
internal static class DataEncryption
{
    /// <summary>
    /// Creates a random salt.
    /// </summary>
    private static byte[] CreateRandomSalt(int length)
    {
        // A zero or negative length would give an empty salt, so at least one byte is always
        // produced.
        var salt = RandomNumberGenerator.GetBytes(length >= 1 ? length : 1);
        return salt;
    }
    
    
    /// <summary>
    /// Encrypts a string.
    /// </summary>
    internal static string EncryptString(string text, string password, out string saltText)
    {
        using (var encryptor = new RijndaelManaged())
        {
            byte[] phraseAsByteArray = Encoding.Unicode.GetBytes(text); // original message
            // Salt length follows the password length in characters, e.g. a 12-character password
            // gets a 12-byte salt.
            byte[] salt = CreateRandomSalt(password.Length); // generate a random salt
            saltText = Convert.ToBase64String(salt); // Slated random salt
            // "Random" key initialization vector using the one true Password and the random salt:
            Rfc2898DeriveBytes encryptionKey = new Rfc2898DeriveBytes(password, salt);

            // The first 32 derived bytes form the key and the next 16 the IV; decryption must draw
            // them in the same order.
            ICryptoTransform symmetricEncryptor = encryptor.CreateEncryptor(encryptionKey.GetBytes(32), encryptionKey.GetBytes(16));

            // Output stream, Encrypting stream using the symmetricKey/initializationVector, Write the encrypted phrase to the memory stream:
            using (var memoryStream = new MemoryStream())
            {
                using (var cryptStream = new CryptoStream(memoryStream, symmetricEncryptor, CryptoStreamMode.Write))
                {
                    cryptStream.Write(phraseAsByteArray, 0, phraseAsByteArray.Length);
                    // Writes the last padded block; without it the tail of the text would be
                    // missing from the stream.
                    cryptStream.FlushFinalBlock();
                    // Read only after the final block is flushed, so the array holds the whole
                    // ciphertext.
                    byte[] cipherTextBytes = memoryStream.ToArray();
                    return Convert.ToBase64String(cipherTextBytes);
                }
            }
        }
    }

    /// <summary>
    /// Decrypts a string.
    /// </summary>
    internal static string DecryptString(string encryptedText, string password, string saltText)
    {
        using (var encryptor = new RijndaelManaged())
        {
            byte[] encryptedTextByteArray = Convert.FromBase64String(encryptedText);
            // Must be the salt text returned by EncryptString for this ciphertext, or a different
            // key and IV are derived.
            byte[] salt = Convert.FromBase64String(saltText);

            // "Random" key initialization vector using the one true Password and the random salt:
            Rfc2898DeriveBytes encryptionKey = new Rfc2898DeriveBytes(password, salt);

            // Decrypt the message, Put the decrypted text in a buffer and read the buffer
            using (var memoryStream = new MemoryStream(encryptedTextByteArray))
            {
                using (var cryptStream = new CryptoStream(memoryStream, encryptor.CreateDecryptor(encryptionKey.GetBytes(32),encryptionKey.GetBytes(16)), CryptoStreamMode.Read))
                {
                    // Extract the decrypted bytes
                    using (var decryptedData = new StreamReader(cryptStream, Encoding.Unicode))
                    {
                        // Text is read back as UTF-16, matching the encoding used when it was
                        // encrypted.
                        return decryptedData.ReadToEnd();
                    }
                }
            }
        }
    }
}
