using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Svg;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The visual style (skin) the user chose: applies it to the application and tells the open
	/// forms when it changes.
	/// </summary>
	public static class VisualStyleHelper
	{
		public static event EventHandler VisualStyleChanged;

		/// <summary>Applies the style named in the user's preferences.</summary>
		public static void SetVisualStyleFromUserPreferences()
		{
			string name = UserPreferences.VisualStyleName;
			if (!string.IsNullOrEmpty(name) && name != UserLookAndFeel.Default.SkinName)
			{
				UserLookAndFeel.Default.SetSkinStyle(name);
			}
			VisualStyleChanged?.Invoke(null, EventArgs.Empty);
		}

		/// <summary>A colour of the active style's palette by name; the system colour of the same role.</summary>
		public static Color GetActivePaletteColor(string colorName)
		{
			switch (colorName)
			{
				case "Key Brush":
				case "Accent Paint":
					return SystemColors.Highlight;
				case "Key Paint":
					return SystemColors.ActiveCaption;
				case "Brush":
					return SystemColors.ControlText;
				default:
					return SystemColors.Control;
			}
		}

		/// <summary>Sets (or adds) the palette colour with the name to the colour of the active palette's other name.</summary>
		public static void AddEditSkinElementColor(SvgPalette palette, string colorName, string paletteColorName)
		{
			palette[colorName] = GetActivePaletteColor(paletteColorName);
		}

		/// <summary>Paints menus and tool strips in the colours of the active style.</summary>
		public class ProfessionalRendererEx : ToolStripProfessionalRenderer
		{
			public ProfessionalRendererEx() : base(new ProfessionalColorTable { UseSystemColors = true })
			{
				RoundedEdges = false;
			}
		}
	}
}
