/*
 * Shows two tabbed grids, one for accounts and one for cost items, above a bordered panel with two
 * date-range labels, the first drawn in maroon. The constructor builds the designer controls
 * first, then adds a grid to each tab page, tints the date panel gray and sets the icon through
 * the style-change hook.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TalvoNix;
using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Lists accounts and cost items in two tabbed grids above a panel showing the recorded date
	/// range.
	/// </summary>
	public class JobProgressForm : HDBaseForm, IRegisterForm
	{
		private System.ComponentModel.Container components = null;
		protected TabControlEx tabs;
		protected TabPageEx tabAccounts;
		protected TabPageEx tabCostItems;
		protected GridControlEx gridAccounts;
		protected System.Windows.Forms.Panel panelAsBuiltDateRange;
		protected System.Windows.Forms.Label lblAsBuiltDateRange;
		protected System.Windows.Forms.Label lblActualDateRange;
		private System.Windows.Forms.Panel panel1;
		protected GridControlEx gridCostItems;

		public JobProgressForm()
		{
			// Must run first, because the tab pages and date panel used below are created inside
			// it.
			InitializeComponent();

			// The grids are created here, not in InitializeComponent, so gridAccounts and
			// gridCostItems stay null until these calls run.
			Utility.AddGridControl("Accounts", (Control)tabAccounts, ref gridAccounts);
			Utility.AddGridControl("CostItems", (Control)tabCostItems, ref gridCostItems);
			// Set after InitializeComponent, so it overrides any back color the resources give
			// this panel.
			panelAsBuiltDateRange.BackColor = System.Drawing.Color.Gainsboro;

			HandleVisualStyleChanged();
		}

		/// <summary>
		/// Runs from the constructor and again on each style change, so the icon always matches the
		/// current visual style.
		/// </summary>
		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon("JobTracking.svg");
		}

		protected override void Dispose(bool disposing)
		{
			// components is never assigned, so this branch stays idle unless designer components
			// are added.
			if (disposing && components != null) {
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Puts the tabs and the date panel inside panel1. SetChildIndex(panel1, 0) moves panel1 to
		/// the front of the z-order, so it docks after the base form's other controls and takes the
		/// space they leave.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobProgressForm));
			this.tabs = new TalvoNix.UserInterface.TabControlEx();
			this.tabAccounts = new TalvoNix.UserInterface.TabPageEx();
			this.tabCostItems = new TalvoNix.UserInterface.TabPageEx();
			this.panelAsBuiltDateRange = new System.Windows.Forms.Panel();
			this.lblAsBuiltDateRange = new System.Windows.Forms.Label();
			this.lblActualDateRange = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tabs.SuspendLayout();
			this.panelAsBuiltDateRange.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabs
			// 
			resources.ApplyResources(this.tabs, "tabs");
			this.tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tabAccounts,
			this.tabCostItems});
			this.tabs.Name = "tabs";
			this.tabs.SelectedTabPageIndex = 0;
			// 
			// tabAccounts
			// 
			resources.ApplyResources(this.tabAccounts, "tabAccounts");
			this.tabAccounts.Name = "tabAccounts";
			// 
			// tabCostItems
			// 
			resources.ApplyResources(this.tabCostItems, "tabCostItems");
			this.tabCostItems.Name = "tabCostItems";
			// 
			// panelAsBuiltDateRange
			// 
			resources.ApplyResources(this.panelAsBuiltDateRange, "panelAsBuiltDateRange");
			this.panelAsBuiltDateRange.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAsBuiltDateRange.Controls.Add(this.lblAsBuiltDateRange);
			this.panelAsBuiltDateRange.Controls.Add(this.lblActualDateRange);
			this.panelAsBuiltDateRange.Name = "panelAsBuiltDateRange";
			// 
			// lblAsBuiltDateRange
			// 
			this.lblAsBuiltDateRange.ForeColor = System.Drawing.Color.Maroon;
			resources.ApplyResources(this.lblAsBuiltDateRange, "lblAsBuiltDateRange");
			this.lblAsBuiltDateRange.Name = "lblAsBuiltDateRange";
			// 
			// lblActualDateRange
			// 
			resources.ApplyResources(this.lblActualDateRange, "lblActualDateRange");
			this.lblActualDateRange.Name = "lblActualDateRange";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panelAsBuiltDateRange);
			this.panel1.Controls.Add(this.tabs);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// JobProgressForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.panel1);
			this.Name = "JobProgressForm";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.tabs.ResumeLayout(false);
			this.panelAsBuiltDateRange.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
