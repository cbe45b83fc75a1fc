using System.Drawing;

namespace TalvoNix.UserInterface
{
	/// <summary>The colours that mark where a compared item's value comes from: a quote, a detail or a plug.</summary>
	public static class Variation
	{
		/// <summary>The lowest quote that may be split from the others.</summary>
		public static Color ColorLowestSplittableQuote { get; set; } = Color.PaleGreen;

		/// <summary>The quote the item is awarded to, when it may be split.</summary>
		public static Color ColorAwardedSplittableQuote { get; set; } = Color.LightSkyBlue;

		public static Color ColorDetail { get; set; } = Color.Khaki;

		public static Color ColorPlug { get; set; } = Color.LightSalmon;
	}
}
