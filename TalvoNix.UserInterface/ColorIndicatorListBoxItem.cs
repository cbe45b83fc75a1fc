using System.Drawing;

namespace TalvoNix.UserInterface
{
	/// <summary>An item of a list box that shows a square of its colour before its text.</summary>
	public class ColorIndicatorListBoxItem
	{
		/// <summary>The indicator's colour; empty shows none.</summary>
		public Color Color { get; set; } = Color.Empty;
	}
}
