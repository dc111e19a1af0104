using System;
using System.Security.Cryptography;
using System.Text;

namespace CalvaNo
{
    /// <summary>
    /// Turns the machine text into the serial number and the serial number into the registration
    /// number. Codes are 25 characters of A-Z/0-9 (Licenser shows them as five groups of five).
    /// </summary>
    internal static class Encryption
    {
        private const string Alphabet = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        private const string Digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const int CodeLength = 25;

        #region Boring

        /// <summary>
        /// 25 characters of A-Z/0-9 that depend on every character of the text: the SHA-256 of its
        /// UTF-8 bytes, each of the first 25 bytes taken modulo 36.
        /// </summary>
        public static string Boring(string text)
        {
            byte[] hash;
            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
            }

            StringBuilder code = new StringBuilder(CodeLength);
            for (int i = 0; i < CodeLength; i++)
            {
                code.Append(Alphabet[hash[i] % Alphabet.Length]);
            }
            return code.ToString();
        }

        #endregion Boring

        #region InverseByBase

        /// <summary>
        /// Each character's code written in the given base (2 to 36, digits 0-9A-Z), the codes
        /// joined by '.', and the whole read backwards.
        /// </summary>
        public static string InverseByBase(string text, int numberBase)
        {
            if (numberBase < 2 || numberBase > Digits.Length)
            {
                throw new ArgumentOutOfRangeException("numberBase");
            }

            StringBuilder written = new StringBuilder();
            foreach (char character in text ?? "")
            {
                int value = character;
                string digits = "";
                do
                {
                    digits = Digits[value % numberBase] + digits;
                    value /= numberBase;
                }
                while (value > 0);
                written.Append(digits).Append('.');
            }

            char[] inverse = written.ToString().ToCharArray();
            Array.Reverse(inverse);
            return new string(inverse);
        }

        #endregion InverseByBase

        #region MakePassword

        /// <summary>
        /// The registration number of a serial number for one program (identifier): 25
        /// characters of A-Z/0-9. Dashes and case in the serial number do not matter.
        /// </summary>
        public static string MakePassword(string serial, string identifier)
        {
            string plainSerial = (serial ?? "").Replace("-", "").ToUpperInvariant();
            return Boring(InverseByBase(identifier ?? "", 36) + "/" + plainSerial);
        }

        #endregion MakePassword
    }
}
