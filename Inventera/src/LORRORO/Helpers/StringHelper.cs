using System.Text.RegularExpressions;

namespace LORRORO.Helpers
{
    public static class StringHelper
    {
        /// <summary>
        /// Writes line breaks as \r and \n (and a backslash as \\), so that they survive XML, which
        /// turns every line break into \n when it is read.
        /// </summary>
        public static string EncodeLineBreaks(this string text)
        {
            return text?.Replace("\\", "\\\\").Replace("\r", "\\r").Replace("\n", "\\n");
        }

        public static string DecodeLineBreaks(this string text)
        {
            return text == null ? null : Regex.Replace(text, @"\\([\\rn])", m => m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value == "n" ? "\n" : "\\");
        }
    }
}
