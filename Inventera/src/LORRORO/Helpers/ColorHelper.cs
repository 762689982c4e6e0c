using System;
using System.Drawing;

namespace LORRORO.Helpers
{
    /// <summary>
    /// Set of static helpers for strings values
    /// </summary>
    public static class ColorHelper
	{
		/// <summary>
		/// Converts the RGB string value to a System.Drawing.Color object, if fails returns Black color, 
		/// for string with value #ff0000 it returns the color Red.
		/// https://stackoverflow.com/questions/4571026/is-there-method-in-c-to-convert-hex-string-to-type-color
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public static Color ToColor(this string str)
		{
			// Black is both the fallback and the result for a null or blank value.
			Color c = Color.Black;
			if (string.IsNullOrWhiteSpace(str))
			{
				return c;
			}
			try
			{
				// Assumes a leading character such as '#', which is skipped, and reads six hex
				// digits after it; "#ff0000" gives R=255, G=0, B=0.
				int R = Convert.ToInt32(str.Substring(1, 2), 16);
				int G = Convert.ToInt32(str.Substring(3, 2), 16);
				int B = Convert.ToInt32(str.Substring(5, 2), 16);
				c = Color.FromArgb(R, G, B);

			}
			catch
			{
			}
			// A short or non-hex string ends up here as Black, because the exception is swallowed.
			return c;
		}
	}
}
