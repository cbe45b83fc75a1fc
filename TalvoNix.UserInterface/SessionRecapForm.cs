/*
 * Shows one read-only grid filling the form's main panel. The constructor runs designer setup,
 * sets the icon, then builds the grid in code with CreateGridControl and adds it to the panel. The
 * grid field is protected, for derived forms to fill with data and columns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class SessionRecapForm : HDBaseForm
	{
		private System.ComponentModel.Container components = null;
		protected GridControlEx gridItems;
		protected DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository3;
		protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
		private Panel pnlMain;

		public SessionRecapForm()
		{
			InitializeComponent();
			Icon = Utility.GetIcon("AwardQuote.svg");
			SuspendLayout();
			// The grid is created after InitializeComponent, which creates pnlMain, and added
			// while layout is suspended.
			gridItems = CreateGridControl("gridCostItems");
			this.pnlMain.Controls.Add(this.gridItems);
			ResumeLayout(false);
		}
		
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SessionRecapForm));
            this.pnlMain = new Panel();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // SessionRecapForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlMain);
            this.MinimizeBox = false;
            this.Name = "SessionRecapForm";
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// The primary view cannot be edited but can be grouped, sorted and filtered. It shows a
        /// footer whose totals update automatically and detail buttons with zoom, and its
        /// horizontal scrollbar always shows.
        /// </summary>
        private GridControlEx CreateGridControl(string name)
        {
            var gridControl = new GridControlEx();
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.Name = name;
            gridControl.OwnsDataTable = true;
            gridControl.PrimaryView.OptionsBehavior.AutoUpdateTotalSummary = true;
            gridControl.PrimaryView.OptionsBehavior.Editable = false;
            gridControl.PrimaryView.OptionsBehavior.SmartVertScrollBar = true;
            gridControl.PrimaryView.OptionsCustomization.AllowGroup = true;
            gridControl.PrimaryView.OptionsCustomization.AllowSort = true;
            gridControl.PrimaryView.OptionsCustomization.AllowFilter = true;
            gridControl.PrimaryView.OptionsDetail.AllowZoomDetail = true;
            gridControl.PrimaryView.OptionsDetail.EnableMasterViewMode = true;
            gridControl.PrimaryView.OptionsView.ShowColumnHeaders = true;
            gridControl.PrimaryView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
            gridControl.PrimaryView.OptionsView.ShowFooter = true;
            gridControl.PrimaryView.OptionsView.ShowGroupedColumns = true;
            gridControl.PrimaryView.OptionsView.ShowGroupPanel = true;
            gridControl.PrimaryView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            gridControl.PrimaryView.OptionsView.ShowIndicator = true;
            gridControl.PrimaryView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.True;
            gridControl.PrimaryView.OptionsView.ShowDetailButtons = true;
            gridControl.PrimaryView.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            return gridControl;
        }
	}
}
