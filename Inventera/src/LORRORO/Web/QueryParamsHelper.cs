using System;
using System.Collections.Specialized;
using System.Web;

namespace LORRORO.Web
{
	/// <summary>
	/// https://stackoverflow.com/questions/2130444/update-a-query-string
	/// </summary>
	public static class QueryParamsHelper
	{
		/// <summary>
		/// Returns a single encoded "name=value" pair, or an empty string when the value is null,
		/// empty or whitespace, so callers can concatenate without checking.
		/// </summary>
		public static string AsQueryString(this string value, string paramName)
		{
			if(string.IsNullOrWhiteSpace(value))
			{
				return string.Empty;
			}

			// Parsing an empty string yields the collection type whose ToString URL-encodes its
			// entries; a plain NameValueCollection would not encode.
			NameValueCollection queryParameters = HttpUtility.ParseQueryString("");
			queryParameters[paramName] = value;
			return queryParameters.ToString();
		}
		  /// <summary>
        /// Adds the query value only if value is not empty
        /// </summary>
        /// <param name="queryString"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string AddIfNotEmpty(this string queryString, string name, string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                return queryString;
            }

            // Existing parameters are kept, and one with the same name is overwritten rather than
            // duplicated.
            NameValueCollection queryParameters = HttpUtility.ParseQueryString(queryString);
            queryParameters[name] = value;

            return queryParameters.ToString();
        }
		 /// <summary>
        /// Adds the query value only if value is not null, is not empty and is not white spaces
        /// </summary>
        /// <param name="queryString"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string AddIfNotWhiteSpace(this string queryString, string name, string value)
        {
            // Unlike AddIfNotEmpty, a value of only spaces is also skipped here.
            if (String.IsNullOrWhiteSpace(value))
            {
                return queryString;
            }

            NameValueCollection queryParameters = HttpUtility.ParseQueryString(queryString);
            queryParameters[name] = value;

            return queryParameters.ToString();
        }
	}
}
