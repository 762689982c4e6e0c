/*
 * Extension methods convert between text or bytes and Base64 strings, reading and writing text as
 * UTF-8 so that a string passed through EncodeBase64 and then DecodeBase64 comes back unchanged.
 */
using System;
using System.Text;

namespace LORRORO.Helpers
{
    /// <summary>
    /// https://stackoverflow.com/questions/11743160/how-do-i-encode-and-decode-a-base64-string
    /// </summary>
    public static class Base64Helper
    {
        public static string EncodeBase64(this string text)
        {
            if (text == null) return null;

            var plainTextBytes = Encoding.UTF8.GetBytes(text);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        public static string EncodeBase64FromBytes(this byte[] value)
        {
            // An empty byte array gives null here, while EncodeBase64 turns an empty string into
            // an empty Base64 string.
            if (value == null || value.Length == 0)
                return null;

            return System.Convert.ToBase64String(value);

        }

        public static string DecodeBase64(this string encodedText)
        {
            if (encodedText == null) return null;

            // Only null is screened out, so input that is not valid Base64 makes
            // Convert.FromBase64String throw a FormatException.
            var data = Convert.FromBase64String(encodedText);
            return Encoding.UTF8.GetString(data);
        }

        public static byte[] DecodeBase64ToBytes(this string encodedText)
        {
            if (encodedText == null) return null;

            return System.Convert.FromBase64String(encodedText);
        }
    }
}
