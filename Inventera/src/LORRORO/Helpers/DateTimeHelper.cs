/*
 * Parses dates from free text or from six-digit year-month-day strings, returning null instead of
 * throwing when the input cannot form a valid date.
 */
using System;
namespace LORRORO.Helpers
{
    /// <summary>
    /// Helper for DateTime objects
    /// </summary>
    public static class DateTimeHelper
    {
        public static DateTime? TryParse(string text)
        {
            if (!DateTime.TryParse(text, out DateTime dt))
            {
                return null;
            }

            return dt;
        }

        public static DateTime? FromYYMMDD(this string val)
        {
            DateTime? dt = null;
            if(string.IsNullOrWhiteSpace(val))
            {
                return dt;
            }

            var onlyNumbers = RegexHelper.NumbersOnly(val);
            // Any result other than exactly six characters gives null, so the int.Parse calls
            // below only ever see two-character slices of digits.
            if(onlyNumbers.Length != 6)
            {
                return dt;
            }

            var year = int.Parse(onlyNumbers.Substring(0, 2));
            // Two-digit years pivot at 70: "23" becomes 2023, while "70" becomes 1970 and "99"
            // becomes 1999.
            year = year + (year < 70 ? 2000 : 1900);
            var month = int.Parse(onlyNumbers.Substring(2, 2));
            var day = int.Parse(onlyNumbers.Substring(4, 2));
            // An invalid month or day such as "231340" gives null, as other invalid input does.
            if (month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
            {
                return dt;
            }
            dt = new DateTime(year, month, day);

            return dt;
        }
    }
}
