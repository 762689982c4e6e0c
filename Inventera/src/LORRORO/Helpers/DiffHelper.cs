namespace LORRORO.Helpers
{
	/// <summary>
	/// Set of static helpers for checking for difference between values
	/// </summary>
	public static class DiffHelper
	{
		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this bool value, bool compareTo)
		{
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this bool? value, bool? compareTo)
		{
			// Lifted comparison: two nulls are equal, and null against any value differs.
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this System.DateTime value, System.DateTime compareTo)
		{
			// Compares Ticks only, so equal ticks with a different Kind (Utc or Local) are not
			// treated as different.
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this System.DateTime? value, System.DateTime? compareTo)
		{
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this decimal value, decimal compareTo)
		{
			// Scale is ignored, so 1.0m and 1.00m do not differ.
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this decimal? value, decimal? compareTo)
		{
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this double value, double compareTo)
		{
			// NaN always differs, even from NaN; 0.0 and -0.0 do not.
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this double? value, double? compareTo)
		{
			// A null value and null compareTo do not differ; NaN against NaN still differs.
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this short value, short compareTo)
		{
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this short? value, short? compareTo)
		{
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this int value, int compareTo)
		{
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this int? value, int? compareTo)
		{
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this long value, long compareTo)
		{
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this long? value, long? compareTo)
		{
			return value != compareTo;
		}

		/// <summary>
		/// Compares and returns true if different
		/// </summary>
		/// <param name="value"></param>
		/// <param name="compareTo"></param>
		/// <returns></returns>
		public static bool Differs(this string value, string compareTo)
		{
			// Ordinal and case-sensitive, and null differs from "".
			return value != compareTo;
		}
	}
}
