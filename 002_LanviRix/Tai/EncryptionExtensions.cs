using System;
using System.Linq;
using System.Text;

namespace Tai
{
    /// <summary>
    /// The encodings of stored data: EncryptBase64/DecryptBase64 (settings.txt, passwords, gift-card
    /// codes, licence keys, some config values) and EncryptPhone/DecryptPhone (customer phones).
    /// </summary>
    public static class EncryptionExtensions
    {
        /// <summary>
        /// Base64 of the UTF-8 text.
        /// </summary>
        public static string EncryptBase64(this string value)
        {
            if (value == null) return "";
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(value));
        }

        /// <summary>
        /// The text EncryptBase64 was given; "" when the value is not Base64.
        /// </summary>
        public static string DecryptBase64(this string value)
        {
            if (value.IsEmpty()) return "";
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(value.Trim()));
            }
            catch (FormatException)
            {
                return "";
            }
        }

        /// <summary>
        /// Each digit replaced by another one (d -> (7d + 3) mod 10), other characters kept, so the
        /// encoded digits of a part of a number are a part of the encoded digits of the number.
        /// </summary>
        public static string EncryptPhone(this string value)
        {
            if (string.IsNullOrEmpty(value)) return value ?? "";
            return new string(value.Select(c => char.IsDigit(c) && c <= '9' ? (char)('0' + ((c - '0') * 7 + 3) % 10) : c).ToArray());
        }

        /// <summary>
        /// The phone EncryptPhone was given (d -> 3(d - 3) mod 10).
        /// </summary>
        public static string DecryptPhone(this string value)
        {
            if (string.IsNullOrEmpty(value)) return value ?? "";
            return new string(value.Select(c => char.IsDigit(c) && c <= '9' ? (char)('0' + ((c - '0' + 7) * 3) % 10) : c).ToArray());
        }
    }
}
