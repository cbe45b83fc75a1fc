using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// A list to include objects from: a caption, the source job to take them from, a button that
	/// includes or excludes them all, and the grid (added by <see cref="AddGridControl"/>) where each
	/// row is ticked in or out.
	/// </summary>
	public class IncludeControl : UserControl, IIncludeControl
	{
		private Label lblCaption;
		private Label lblSourceJob;
		private LookUpEdit lookUpSourceJob;
		private Button btnToggleIncludeAll;
		private TableLayoutPanel tlpSourceJob;
		private Panel pnlGrid;
		private GridControlEx mGridControl;

		public event EventHandler ToggleIncludeAll;

		public IncludeControl()
		{
			SuspendLayout();
			lblCaption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, Name = "lblCaption" };
			tlpSourceJob = new TableLayoutPanel { Dock = DockStyle.Top, Height = 29, ColumnCount = 3, RowCount = 1, Name = "tlpSourceJob" };
			tlpSourceJob.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			tlpSourceJob.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
			tlpSourceJob.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			lblSourceJob = new Label { Anchor = AnchorStyles.Left, AutoSize = true, Text = UIContent.IncludeControlLabelSourceJob, Name = "lblSourceJob" };
			lookUpSourceJob = new LookUpEdit { Dock = DockStyle.Fill, Name = "lookUpSourceJob" };
			btnToggleIncludeAll = new Button { AutoSize = true, Text = "Include All", Name = "btnToggleIncludeAll" };
			btnToggleIncludeAll.Click += delegate { ToggleIncludeAll?.Invoke(this, EventArgs.Empty); };
			tlpSourceJob.Controls.Add(lblSourceJob, 0, 0);
			tlpSourceJob.Controls.Add(lookUpSourceJob, 1, 0);
			tlpSourceJob.Controls.Add(btnToggleIncludeAll, 2, 0);
			pnlGrid = new Panel { Dock = DockStyle.Fill, Name = "pnlGrid" };
			Controls.Add(pnlGrid);
			Controls.Add(tlpSourceJob);
			Controls.Add(lblCaption);
			Name = "IncludeControl";
			ResumeLayout(false);
		}

		/// <summary>The caption above the list.</summary>
		[Browsable(true)]
		public override string Text
		{
			get { return lblCaption.Text; }
			set { lblCaption.Text = value; }
		}

		public GridControlEx GridControl
		{
			get { return mGridControl; }
		}

		/// <summary>The source job's selector.</summary>
		public LookUpEdit LookUpSelector
		{
			get { return lookUpSourceJob; }
		}

		/// <summary>Adds the grid, named after the descriptor (its saved views are kept under that name).</summary>
		public void AddGridControl(string descriptor)
		{
			Utility.AddGridControl(descriptor, pnlGrid, ref mGridControl);
		}

		/// <summary>Whether the grid shows its filter row, its footer and its group panel.</summary>
		public void SetGridViewStandardOptions(bool showAutoFilterRow, bool showFooter, bool showGroupPanel)
		{
			GridViewEx view = mGridControl.PrimaryView;
			view.OptionsView.ShowAutoFilterRow = showAutoFilterRow;
			view.OptionsView.ShowFooter = showFooter;
			view.OptionsView.ShowGroupPanel = showGroupPanel;
		}

		/// <summary>The objects come from one job: no source job is chosen.</summary>
		public void HideSourceJob()
		{
			lblSourceJob.Visible = false;
			lookUpSourceJob.Visible = false;
		}

		public void HideToggleAll()
		{
			btnToggleIncludeAll.Visible = false;
		}
	}
}
