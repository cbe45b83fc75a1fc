using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>Lists the saved filters of a table (and the filters of every table) to load one.</summary>
	public class LoadCustomFilterDialog : Form
	{
		private readonly ListBox mFilters = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

		public LoadCustomFilterDialog(string tableName)
		{
			Text = "Load Filter";
			ShowInTaskbar = false;
			MinimizeBox = false;
			MaximizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(300, 260);
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
			var cancel = new Button { Text = DefaultActionCaptions.HDYesNoForm_Cancel, DialogResult = DialogResult.Cancel };
			// OK stays disabled until a filter is selected.
			var ok = new Button { Text = DefaultActionCaptions.HDYesNoForm_Ok, DialogResult = DialogResult.OK, Enabled = false };
			// Right-to-left flow puts Cancel, added first, at the right edge and OK to its left.
			buttons.Controls.Add(cancel);
			buttons.Controls.Add(ok);
			// The button strip has the higher index and is docked first, at the bottom, so the
			// list fills the space above it.
			Controls.Add(mFilters);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
			// AddRange takes object[], hence the Cast.
			mFilters.Items.AddRange(Utility.GetAllFilterNames(tableName).Cast<object>().ToArray());
			mFilters.SelectedIndexChanged += (s, e) => ok.Enabled = mFilters.SelectedItem != null;
			// A double-click with no selection does nothing.
			mFilters.DoubleClick += (s, e) => { if (mFilters.SelectedItem != null) DialogResult = DialogResult.OK; };
		}

		/// <summary>The chosen filter.</summary>
		public Utility.FilterNameItem FilterName => mFilters.SelectedItem as Utility.FilterNameItem;
	}
}
