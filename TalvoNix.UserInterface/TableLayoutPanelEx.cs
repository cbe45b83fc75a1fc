using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>A table layout that paints its cells (CellPaint) double-buffered, so they do not flicker.</summary>
	public class TableLayoutPanelEx : TableLayoutPanel
	{
		public TableLayoutPanelEx()
		{
			DoubleBuffered = true;
		}
	}
}
