/*
 * Encrypts and decrypts short strings with AES in CBC mode under a key derived by PBKDF2 from
 * fixed constants. These functions keep a pair of encrypted timestamps in a one-line file that
 * gates use of the program. Update_Check_File reads that line through Read_File_Code_Encrypt and
 * decrypts both stamps. It then decides whether the current time falls inside the allowed window
 * and, when the first stamp has passed, rewrites it with the current time.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WELTETOR
{
    class Sec
    {
        /// <summary>
        /// Shared by Encrypt and Decrypt; both must see identical values or stored text cannot be
        /// read back.
        /// </summary>
        private static readonly string PasswordHash = "<password-hash>",
            SaltKey = "<salt-key>", VIKey = "<16-char-iv-key>";
        public static string Encrypt(string plainText)
        {
            if (plainText == "") return "";
            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            // The same password and salt always yield the same 32 bytes, giving a 256-bit key; the
            // IV string must encode to 16 ASCII bytes to match the 128-bit block.
            var keyBytes = new Rfc2898DeriveBytes(PasswordHash,
            Encoding.ASCII.GetBytes(SaltKey)).GetBytes(32);
            // Zero padding fills the last block with 0 bytes, so a 20-byte UTF-8 input becomes 32
            // cipher bytes and a 44-character Base64 string.
            var symmetricKey = new RijndaelManaged() { Mode = CipherMode.CBC, Padding = PaddingMode.Zeros };
            var encryptor = symmetricKey.CreateEncryptor(keyBytes, Encoding.ASCII.GetBytes(VIKey));
            byte[] cipherTextBytes;

            using (var memoryStream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    cryptoStream.FlushFinalBlock();
                    cipherTextBytes = memoryStream.ToArray();
                    cryptoStream.Close();
                }
                memoryStream.Close();
            }
            return Convert.ToBase64String(cipherTextBytes);
        }
        public static string Decrypt(string encryptedText)
        {
            if (encryptedText == "") return "";
            var cipherTextBytes = Convert.FromBase64String(encryptedText);
            var keyBytes = new Rfc2898DeriveBytes(PasswordHash,
            Encoding.ASCII.GetBytes(SaltKey)).GetBytes(32);
            // Nothing is unpadded here because Encrypt used zero padding; trailing NULs are
            // trimmed after decoding instead, which also drops any NUL the original text ended
            // with.
            var symmetricKey = new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.None };
            var decryptor = symmetricKey.CreateDecryptor(keyBytes, Encoding.ASCII.GetBytes(VIKey));
            var memoryStream = new MemoryStream(cipherTextBytes);
            var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
            var plainTextBytes = new byte[cipherTextBytes.Length];
            var decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            return Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount).TrimEnd("\0".ToCharArray());
        }

        public static int Update_Check_File(string Location_File)
        {
            int kt = 0;
            string First_Date = "";

            try
            {
                string _first_time = Read_File_Code_Encrypt(Location_File);

                // The line holds two Base64 tokens split by a space, and second_str keeps the
                // leading space, which the Base64 decoder ignores. With no space, IndexOf returns
                // -1, Substring throws and the outer catch returns 0.
                string first_str = _first_time.Substring(0, _first_time.IndexOf(" "));
                string second_str = _first_time.Substring(_first_time.IndexOf(" "), _first_time.Length - first_str.Length);

                DateTime first_date;
                // A failed parse leaves the stamp at DateTime.MinValue instead of throwing.
                DateTime.TryParseExact(Decrypt(first_str), "yyyyMMdd HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out first_date);

                DateTime second_date;
                DateTime.TryParseExact(Decrypt(second_str), "yyyyMMdd HH:mm:ss,fff", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out second_date);

                // Allows use from three days before the first stamp up to the second. For example,
                // with the first stamp two days ahead and the second a week ahead, now is past
                // first minus three days and before second, so kt becomes 1.
                if (DateTime.Now.CompareTo(first_date.AddDays(-3)) >= 0 && second_date.CompareTo(DateTime.Now) >= 0)
                {
                    kt = 1;
                }

                // Once the first stamp has passed and still lies no later than the second, it is
                // replaced by now while the original second token is kept.
                if (first_date.CompareTo(DateTime.Now) < 0 && first_date.CompareTo(second_date) <= 0 && second_date.CompareTo(DateTime.Now) >= 0)
                {
                    kt = 1;
                    //Encrypt data
                    string time_user_data = Encrypt(DateTime.Now.ToString("yyyyMMdd HH:mm:ss,fff")) + " " + second_str;

                    try
                    {
                        StreamWriter sw = new StreamWriter(Location_File);
                        sw.WriteLine(time_user_data);
                        sw.Close();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("Exception: " + e.Message);
                    }
                    finally
                    {
                        Console.WriteLine("Executing finally block.");
                    }
                }
            }
            catch (Exception e)
            {
                kt = 0;
            }

            return kt;
        }

        private static string Read_File_Code_Encrypt(string Location_File)
        {
            string line = "";
            string First_Date = "";

            try
            {
                // A missing or unreadable file is caught and yields an empty string, which makes
                // Update_Check_File return 0.
                StreamReader sr = new StreamReader(Location_File);
                line = sr.ReadLine();
                if (line != null)
                {
                    First_Date = line;
                }

                sr.Close();
                Console.ReadLine();
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception: " + e.Message);
            }
            finally
            {
                Console.WriteLine("Executing finally block.");
            }

            return First_Date;
        }
    }
}
