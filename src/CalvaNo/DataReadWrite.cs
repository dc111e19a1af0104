/*
 * Keeps short strings in files as TripleDES ciphertext, using the shared static key and IV in both
 * directions. WriteData encrypts the ASCII bytes of the text followed by a zero byte. ReadData
 * decrypts byte by byte until it meets that zero and turns each byte into a char. DeleteData
 * leaves a file holding three spaces instead of removing it, and Licenser.InitLicense looks for
 * exactly that marker.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace CalvaNo
{
    class DataReadWrite
    {
        /// <summary>
        /// Public so that Licenser.TripleDESKey can replace it; a file only reads back as written
        /// when the same key is in place for both calls.
        /// </summary>
        public static byte[] key = { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };

        private static byte[] iv = new byte[8];

        public static string ReadData(string filePath)
        {
            var file = new FileInfo(filePath);
            if (!file.Exists)
                return string.Empty;

            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            TripleDES des = new TripleDESCryptoServiceProvider();
            CryptoStream cryptoStream = new CryptoStream(fileStream, des.CreateDecryptor(key, iv), CryptoStreamMode.Read);
            var sb = new StringBuilder();
            int result;
            // The ciphertext length bounds the loop because the decrypted text is never longer
            // than it; the zero terminator normally ends the loop first.
            for (int i = 0; i < fileStream.Length; i++)
            {
                result = cryptoStream.ReadByte();
                if (result == 0x00)
                {
                    break;
                }
                sb.Append(Convert.ToChar(result));
            }
            cryptoStream.Close();
            fileStream.Close();
            return sb.ToString();
        }

        public static void WriteData(string filePath, string data)
        {
            FileStream fileStream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write);
            TripleDES des = new TripleDESCryptoServiceProvider();
            CryptoStream cryptoStream = new CryptoStream(fileStream, des.CreateEncryptor(key, iv), CryptoStreamMode.Write);
            byte[] data2 = Encoding.ASCII.GetBytes(data);
            
            cryptoStream.Write(data2, 0, data2.Length);
            cryptoStream.WriteByte(0x00);
            // The crypto stream must close first so that its final padded block is flushed into
            // the file before the file closes.
            cryptoStream.Close();
            fileStream.Close();
        }

        public static void DeleteData(string filePath)
        {
            if (File.Exists(filePath))
            {
                File.WriteAllText(filePath, "   ");
            }
        }
    }
}
