using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// A register that is one grid filling the form (above the selection buttons); the register
	/// dialogs bind their controller to <see cref="gridControl"/>.
	/// </summary>
	public class StandardRegisterForm : SelectionRegister
	{
		protected GridControlEx gridControl;
		private Panel pnlGrid;

		public StandardRegisterForm()
		{
			// The buttons take the bottom edge before the grid fills the rest (docking lays out higher indexes first).
			pnlGrid = new Panel { Dock = DockStyle.Fill, Name = "pnlGrid" };
			pnlButtons.Dock = DockStyle.Bottom;
			Controls.Add(pnlGrid);
			Controls.SetChildIndex(pnlGrid, 0);

			Utility.AddGridControl("Register", pnlGrid, ref gridControl);
			pnlGrid.Controls.SetChildIndex(gridControl, 0);
		}
	}
}
