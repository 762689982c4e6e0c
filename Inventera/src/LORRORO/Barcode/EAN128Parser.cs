/*
 * The static constructor fills one table of known AIs, keyed by their digits, before any Parse
 * call, and the table is only read afterwards. Parse walks the data once from the left. It skips
 * group separators, finds the AI at the current position by trying two, three and then four
 * characters, and cuts its value. Fail decides between throwing and handing back the partial
 * result.
 */
using System;
using System.Collections.Generic;

namespace LORRORO.Barcode
{
    /// <summary>
    /// Splits GS1-128 / GS1 DataMatrix data into its application identifiers (AIs). A fixed-length
    /// value ends after its length; a variable-length one ends at the group separator (FNC1, GS) or
    /// at the end of the data.
    /// </summary>
    public static class EAN128Parser
    {
        /// <summary>
        /// ASCII GS, the character that FNC1 arrives as inside the data. Parse skips it wherever it
        /// stands between elements.
        /// </summary>
        public const char GroupSeparator = (char)29;

        public class AII
        {
            public AII(string ai, string description, int length, bool variableLength)
            {
                AI = ai;
                Description = description;
                Length = length;
                VariableLength = variableLength;
            }

            public string AI { get; }
            public string Description { get; }
            /// <summary>The length of a fixed value, or the longest a variable one may be.</summary>
            public int Length { get; }
            public bool VariableLength { get; }

            public override string ToString() => AI;
        }

        private static readonly Dictionary<string, AII> _ais = new Dictionary<string, AII>();

        static EAN128Parser()
        {
            Add("00", "SSCC", 18, false);
            Add("01", "GTIN", 14, false);
            Add("02", "CONTENT", 14, false);
            Add("10", "BATCH/LOT", 20, true);
            Add("11", "PROD DATE", 6, false);
            Add("12", "DUE DATE", 6, false);
            Add("13", "PACK DATE", 6, false);
            Add("15", "BEST BEFORE", 6, false);
            Add("16", "SELL BY", 6, false);
            Add("17", "USE BY", 6, false);
            Add("20", "VARIANT", 2, false);
            Add("21", "SERIAL", 20, true);
            Add("22", "CPV", 20, true);
            Add("240", "ADDITIONAL ID", 30, true);
            Add("241", "CUST. PART NO.", 30, true);
            Add("250", "SECONDARY SERIAL", 30, true);
            Add("251", "REF. TO SOURCE", 30, true);
            Add("30", "VAR. COUNT", 8, true);
            Add("37", "COUNT", 8, true);
            // Measures: the fourth digit tells the number of decimals.
            for (int group = 310; group <= 369; group++)
            {
                // Gives the four-digit AIs 3100 to 3699, and below that 3900 to 3939. The
                // three-digit groups are not in the table themselves, so "3103" is found only at
                // the four-character try.
                AddWithDecimals(group.ToString(), "MEASURE", 6, false);
            }
            AddWithDecimals("390", "AMOUNT", 15, true);
            AddWithDecimals("391", "AMOUNT ISO", 18, true);
            AddWithDecimals("392", "PRICE", 15, true);
            AddWithDecimals("393", "PRICE ISO", 18, true);
            Add("400", "ORDER NUMBER", 30, true);
            Add("401", "GINC", 30, true);
            Add("402", "GSIN", 17, false);
            Add("403", "ROUTE", 30, true);
            for (int ai = 410; ai <= 417; ai++)
            {
                Add(ai.ToString(), "GLN", 13, false);
            }
            Add("420", "SHIP TO POST", 20, true);
            Add("421", "SHIP TO POST ISO", 12, true);
            Add("422", "ORIGIN", 3, false);
            Add("7003", "EXPIRY TIME", 10, false);
            Add("8005", "PRICE PER UNIT", 6, false);
        }

        private static void Add(string ai, string description, int length, bool variableLength)
        {
            _ais[ai] = new AII(ai, description, length, variableLength);
        }

        private static void AddWithDecimals(string group, string description, int length, bool variableLength)
        {
            // Appends the digits 0 to 9, so one group yields ten AIs that share the same length
            // and description.
            for (int decimals = 0; decimals <= 9; decimals++)
            {
                Add(group + decimals, description, length, variableLength);
            }
        }

        /// <summary>
        /// An unknown AI or a value cut short throws when throwException is set; otherwise parsing
        /// stops there and the AIs read so far are returned.
        /// </summary>
        public static Dictionary<AII, string> Parse(string data, bool throwException)
        {
            var result = new Dictionary<AII, string>();
            int index = 0;
            // Null is read as empty data, which skips the loop and gives an empty dictionary.
            data = data ?? string.Empty;
            while (index < data.Length)
            {
                if (data[index] == GroupSeparator)
                {
                    index++;
                    continue;
                }
                AII ai = null;
                // Shortest first: "3103…" tries "31" and "310", neither of which is in the table,
                // and then matches "3103". No AI of two or three digits in this table is the start
                // of a longer one, so the order never picks a wrong AI. Adding such a prefix would
                // make the shorter one win. The bound stops the tries at the data's end, so a lone
                // "0" finds nothing.
                for (int aiLength = 2; aiLength <= 4 && ai == null && index + aiLength <= data.Length; aiLength++)
                {
                    _ais.TryGetValue(data.Substring(index, aiLength), out ai);
                }
                if (ai == null)
                {
                    return Fail(result, throwException, $"Okänd AI vid position {index} i \"{data}\".");
                }
                index += ai.AI.Length;
                int end;
                if (ai.VariableLength)
                {
                    end = data.IndexOf(GroupSeparator, index);
                    // For "10ABC" GS "21X", the value starts at 2 and the GS is at 5, so end =
                    // min(5, 22) = 5 and the batch is "ABC". The GS is then skipped and "21" gives
                    // "X".
                    end = Math.Min(end < 0 ? data.Length : end, index + ai.Length);
                }
                else
                {
                    // The fixed value is taken as it stands, without looking for a separator
                    // inside it: "0107311234567890" gives GTIN "07311234567890".
                    end = index + ai.Length;
                    if (end > data.Length)
                    {
                        return Fail(result, throwException, $"AI {ai.AI} ska ha {ai.Length} tecken i \"{data}\".");
                    }
                }
                // Keys are the table's own AII instances, so an AI that repeats in the data keeps
                // only its last value.
                result[ai] = data.Substring(index, end - index);
                // When a variable value was cut at its maximum, the next pass reads the remaining
                // characters as a new AI, and it fails there if they start no known AI.
                index = end;
            }
            return result;
        }

        private static Dictionary<AII, string> Fail(Dictionary<AII, string> result, bool throwException, string message)
        {
            if (throwException)
            {
                throw new FormatException(message);
            }
            return result;
        }
    }
}
