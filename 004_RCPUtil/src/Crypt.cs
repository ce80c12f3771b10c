using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace RCPUtil
{
    public static class Crypt
    {
        /// <summary>
        /// Keyed by the int value of AppKeyType. Every enum member needs an entry, or KeyTypeName
        /// and GetInfo throw KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, string> AppKeyTypeDict = new Dictionary<int, string>
        {
            { (int) AppKeyType.Trial, "wersja próbna" },
            { (int) AppKeyType.Full, "wersja pełna" }
        };
        public enum AppKeyType
        {
            Trial = 0,
            Full = 1
        }
        private const string SecretKey = "SECRET_KEY_PLACEHOLDER";
        public const int TrialDays = 30;
        public const int MaxTrialDays = 999;
        public const int KeyLength = 20;

        /// <summary>
        /// Builds the secret phase by interleaving SecretKey and nip one character at a time, with
        /// the rest of the longer string appended once the shorter runs out. For example, "AB" and
        /// "1234" give "A1B234". A null nip throws NullReferenceException.
        /// </summary>
        public static string GetSecretPhase(string nip)
        {
            var secretKey = SecretKey;
            var secretPhase = "";
            while (secretKey.Length > 0 || nip.Length > 0)
            {
                if (secretKey.Length > 0)
                {
                    secretPhase += secretKey[0].ToString();
                    secretKey = secretKey.Substring(1, secretKey.Length -1);
                }
                if (nip.Length > 0)
                {
                    secretPhase += nip[0].ToString();
                    nip = nip.Substring(1, nip.Length - 1);
                }
            }
            return secretPhase;
        }

        /// <summary>
        /// UnicodeEncoding turns each character into 2 bytes, so the 8-character string gives 16
        /// bytes, used as both the 128-bit Rijndael key and the IV. DecryptFile must derive exactly
        /// the same bytes. On any error the message box is shown and the exception rethrown, and
        /// the output file may already exist, partly written.
        /// </summary>
        public static void EncryptFile(string inputFile, string outputFile)
        {
            try
            {
                //Create a UnicodeEncoder to convert between byte array and string.
                var ByteConverter = new UnicodeEncoding();

                // Create a new file stream to write the encrypted file data to.
                using (FileStream fsOut = new FileStream(outputFile, FileMode.Create))
                // Create the CryptoStream variable. It is our encrypted output
                // that we will write to our file.
                using (CryptoStream CryptStream = new CryptoStream(fsOut, (new RijndaelManaged())
                .CreateEncryptor(ByteConverter.GetBytes("myKey123"), ByteConverter.GetBytes("myKey123")), CryptoStreamMode.Write))
                // Read the contents of the input file.
                using (FileStream fsInput = new FileStream(inputFile, FileMode.Open))
                {
                    int data;

                    while ((data = fsInput.ReadByte()) != -1)
                    {
                        CryptStream.WriteByte((byte)data);
                    }

                    // Close the CryptoStream and clean up.
                    fsInput.Close();
                    // Closing the CryptoStream writes the final padded block into fsOut, so it has
                    // to close before fsOut does.
                    CryptStream.Close();
                    fsOut.Close();
                }
            }
            catch { MessageBox.Show("Encryption failed!", "Error"); throw; }
        }

        /// <summary>
        /// Reverses EncryptFile. A wrong key or truncated input makes the CryptoStream throw
        /// CryptographicException at the padding check, after the output file has been created.
        /// Unlike EncryptFile, no message box is shown.
        /// </summary>
        public static void DecryptFile(string inputFile, string outputFile)
        {
            // Create a file stream for reading the encrypted file 
            var ByteConverter = new UnicodeEncoding();

            using (var fsInputEncrypt = new FileStream(inputFile, FileMode.Open))
            using (var CryptStream = new CryptoStream(fsInputEncrypt, (new RijndaelManaged())
                .CreateDecryptor(ByteConverter.GetBytes("myKey123"), ByteConverter.GetBytes("myKey123")), CryptoStreamMode.Read))
            // Create a file stream to write the decrypted file
            using (var fsOutDecrypt = new FileStream(outputFile, FileMode.Create))
            {
                int data;

                while ((data = CryptStream.ReadByte()) != -1)
                {
                    fsOutDecrypt.WriteByte((byte)data);
                }

                // Close the streams
                fsOutDecrypt.Close();
                CryptStream.Close();
                fsInputEncrypt.Close();
            }
        }
    }
}
