using System;
using System.Text;

namespace Calmeto.Common
{
    /// <summary>
    /// Base32 encoding of RFC 4648 (alphabet A-Z, 2-7, padded with '=' to a multiple of eight
    /// characters).
    /// </summary>
    public static class Base32
    {
        private const string ALPHABET = "ABCDEFGHIJKLMNOPQRSTUVWXYZ234567";

        /// <summary>
        /// Encodes the bytes; null or no bytes give an empty string.
        /// </summary>
        public static string ToBase32String(byte[] data)
        {
            if (data == null || data.Length == 0)
                return "";

            StringBuilder result = new StringBuilder((data.Length + 4) / 5 * 8);
            int buffer = 0;
            int bitsLeft = 0;
            foreach (byte b in data)
            {
                buffer = (buffer << 8) | b;
                bitsLeft += 8;
                while (bitsLeft >= 5)
                {
                    result.Append(ALPHABET[(buffer >> (bitsLeft - 5)) & 0x1F]);
                    bitsLeft -= 5;
                }
            }
            // The last group is filled up with zero bits.
            if (bitsLeft > 0)
                result.Append(ALPHABET[(buffer << (5 - bitsLeft)) & 0x1F]);
            while (result.Length % 8 != 0)
                result.Append('=');
            return result.ToString();
        }
    }
}
