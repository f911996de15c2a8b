/*
 * Turns text into Base64 ciphertext and back, using the platform's default symmetric algorithm
 * keyed by ASCII literals written into both methods. EncryptString goes UTF-8, encrypt, Base64,
 * and DecryptString runs those steps in reverse, so the literals in the two methods must match for
 * a round trip.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace Sirius
{
    public static class StringCrypterDecrypter
    {
        public static string DecryptString(string EncryptedText)
        {
            // Input that is not valid Base64 throws FormatException. Ciphertext made with another
            // key or IV usually fails with a CryptographicException when the padding is removed.
            byte[] TextInByte = Convert.FromBase64String(EncryptedText);
            MemoryStream ms = new MemoryStream();
            
            SymmetricAlgorithm sma = SymmetricAlgorithm.Create();

            byte[] InitializationVector = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER00");           
            byte[] ASCIIKey = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");

            CryptoStream objCryptoStream = new CryptoStream(ms, sma.CreateDecryptor(ASCIIKey,InitializationVector), CryptoStreamMode.Write);
            objCryptoStream.Write(TextInByte, 0, TextInByte.Length);
            // Closing flushes the final padded block into ms; reading ms before this would lose
            // it.
            objCryptoStream.Close();
            return System.Text.Encoding.UTF8.GetString(ms.ToArray());
        }
        public static string EncryptString(string ClearText)
        {
            byte[] TextInByte = System.Text.Encoding.UTF8.GetBytes(ClearText);
            SymmetricAlgorithm sma = SymmetricAlgorithm.Create();
            MemoryStream ms = new MemoryStream();
            byte[] InitializationVector = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER00");           
            byte[] ASCIIKey = System.Text.Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");
            CryptoStream objCryptoStream = new CryptoStream(ms, sma.CreateEncryptor(ASCIIKey,InitializationVector), CryptoStreamMode.Write);
            objCryptoStream.Write(TextInByte, 0, TextInByte.Length);
            objCryptoStream.Close();
            return Convert.ToBase64String(ms.ToArray());
        }
    }
}
