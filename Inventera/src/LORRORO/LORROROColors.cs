/*
 * Hex RGB color strings; logo text and cloud outline each have a _Contrast alternative, white and
 * black.
 */
using Xamarin.Forms;

namespace LORRORO
{
	public static class LORROROColors
	{
		public const string LogoText = "#004899";
		public const string LogoText_Contrast = "#ffffff";

		public const string CloudOutline = "#ACFFFF";
		public const string CloudOutline_Contrast = "#000000";

		public const string ButtonGreenBackColor = "#99AF3E";
	}
}
