/*
 * Derives a license key from a product identifier string. The identifier's UTF-16 little-endian
 * bytes are hashed with MD5 and written as 32 lowercase hex digits. The first 20 of those digits
 * are uppercased and split into four dash-separated groups of five. GenerateLicenseKey is the only
 * public entry point and chains the two private steps, so the same input always yields the same
 * key.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace IxriLor
{
    public static class EncryptionWorker
    {
        /// <summary>
        /// Generates the license key for a given product identifier (Name + Salt)
        /// </summary>
        /// <param name="productIdentifier">Exact product identifier (Name + Salt)</param>
        /// <returns>a formated license key</returns>
        public static string GenerateLicenseKey(string productIdentifier)
        {
            return FormatLicenseKey(GetMd5Sum(productIdentifier));
        }

        /// <summary>
        /// Builds an md5 from a given product key.
        /// </summary>
        /// <param name="prodKey">Product identifier, e.g. name of the product + salt</param>
        /// <returns>MD5 hash</returns>
        private static string GetMd5Sum(string prodKey)
        {
            
            Encoder enc = Encoding.Unicode.GetEncoder();
            // Each UTF-16 char takes two bytes, so the buffer is sized Length * 2; for "AB" that
            // is 4 bytes.
            byte[] unicodeText = new byte[prodKey.Length * 2];
            enc.GetBytes(prodKey.ToCharArray(), 0, prodKey.Length, unicodeText, 0, true);

            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(unicodeText);

            StringBuilder sb = new StringBuilder();

            // Each of the 16 hash bytes becomes two lowercase hex digits, for example 0x0A gives
            // "0a", which makes a 32-character string.
            for (int i = 0; i < result.Length; i++)
                sb.Append(result[i].ToString("x2"));

            return sb.ToString();
        }

        /// <summary>
        /// Formats an md5 hash to a 23 character string of four groups separated by 3 dashes.
        /// </summary>
        /// <param name="prodKey">MD5 hash</param>
        /// <returns>Formated license Key</returns>
        private static string FormatLicenseKey(string prodKey)
        {
            // Only the first 20 hex digits are kept; the 32-digit string from GetMd5Sum is always
            // long enough for Substring.
            prodKey = prodKey.Substring(0, 20).ToUpper();
            char[] keyArray = prodKey.ToCharArray();

            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < 20; i++)
            {
                int j;

                // Copies five characters starting at i; after the fourth group j reaches 20 and
                // the loop breaks, so no trailing dash is added.
                for (j = i; j < 5 + i; j++)
                {
                    sb.Append(keyArray[j]);
                }

                if (j == 20)
                {
                    break;
                }

                // Setting i to j - 1 makes the outer i++ resume at j, so groups start at 0, 5, 10
                // and 15, giving a 23-character key such as ABCDE-FGHIJ-KLMNO-PQRST.
                i = j - 1;
                sb.Append("-");
            }

            return sb.ToString();
        }
    }
}
