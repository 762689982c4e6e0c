/*
 * Maps the one-letter codes E, F and A to DetailFieldRequired values in both directions and parses
 * codes with a fallback.
 */
using System.Collections.Generic;

namespace StockKeeper.Models
{
    public static class ArticleDetailRequired
    {

        public static readonly Dictionary<string, DetailFieldRequired> ValueToDetailFieldRequiredDictionary = new Dictionary<string, DetailFieldRequired>()
        {
            { "E", DetailFieldRequired.NotAllowed },
            { "F", DetailFieldRequired.Optional },
            { "A", DetailFieldRequired.Always},
        };

        /// <summary>
        /// Reverse table; it must stay in step with the one above whenever a value is added.
        /// </summary>
        public static readonly Dictionary<DetailFieldRequired, string> DetailFieldRequiredToValueDictionary = new Dictionary<DetailFieldRequired, string>()
        {
            {DetailFieldRequired.NotAllowed , "E" },
            { DetailFieldRequired.Optional, "F" },
            {DetailFieldRequired.Always , "A" },

        };

        /// <summary>
        /// Lookup is exact and case-sensitive, so null, blank or unknown text such as "a" or " A"
        /// yields NotAllowed, the same result as "E".
        /// </summary>
        public static DetailFieldRequired ToDetailRequired(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return DetailFieldRequired.NotAllowed;
            if (ValueToDetailFieldRequiredDictionary.TryGetValue(value, out DetailFieldRequired detailFieldRequired))
                return detailFieldRequired;

            return DetailFieldRequired.NotAllowed;
        }

    }
}
