using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace LORRORO.Helpers
{
    public static class RegexHelper
    {
        /// <summary>
        /// Keeps the digits only: "23-05-17" gives "230517".
        /// </summary>
        public static string NumbersOnly(string value)
        {
            return Regex.Replace(value ?? string.Empty, "[^0-9]", string.Empty);
        }

        /// <summary>
        /// Replaces each [key] with the value the tags hold under that key; a key that the tags
        /// don't hold is left as it is.
        /// </summary>
        public static string ReplaceParams(string text, Dictionary<string, string> tags)
        {
            if (text == null || tags == null)
            {
                return text;
            }
            return Regex.Replace(text, @"\[([^\[\]]+)\]", m => tags.TryGetValue(m.Groups[1].Value, out string value) ? value : m.Value);
        }
    }
}
