/*
 * Shows a dialog for one cost item. A header and a percent-complete panel sit above a split view:
 * the top half has eight tab pages, each holding a detail control, and the bottom half gets a grid
 * at run time. OK and Cancel close the dialog with matching DialogResult values and are also
 * triggered by Enter and Escape. The constructor builds the layout, labels the two hour controls,
 * adds the grid, moves the inherited toolbar and menu to the back, and then sets the icon.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TalvoNix;
using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Shows one cost item's progress across eight detail tabs, with next, previous, OK and cancel
	/// buttons.
	/// </summary>
	public class JobProgressRecordForm : HDBaseForm
	{
		protected System.Windows.Forms.Panel pnlButtons;
		protected System.Windows.Forms.Button btnNext;
		protected System.Windows.Forms.Button btnPrev;
		protected System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Button btnOK;
		protected GridControlEx gridDetails;
		protected System.Windows.Forms.SplitContainer splitMain;
		protected TabControlEx tabControl;
		protected TabPageEx tpCurrentStatus;
		protected JobProgressStatusControl mProgressStatusControl;
		protected TabPageEx tpProductionDetails;
		protected TabPageEx tpManHourDetails;
		protected TabPageEx tpEquipHourDetails;
		protected TabPageEx tpTotalCostDetails;
		protected TabPageEx tpUnitCostDetails;
		protected TabPageEx tpForecastSummary;
		protected TabPageEx tpForecastDetails;
		protected ProductionDetailsControl mProductionDetailsControl;
		protected HourDetailsControl mManHourDetailsControl;
		protected HourDetailsControl mEquipHourDetailsControl;
		protected CostTreeControl mTotalCostDetailsControl;
		protected CostTreeControl mUnitCostDetailsControl;
		protected CostTreeControl mForecastCostSummaryControl;
		private System.Windows.Forms.TableLayoutPanel tlpForm;
		protected CostItemHeaderControl mCostItemHeaderControl;
		private System.Windows.Forms.Panel pnlPercentComplete;
		/// <summary>
		/// Public, unlike the caption labels beside it, so code outside the form can set the
		/// completed quantity.
		/// </summary>
		public System.Windows.Forms.Label lblQtyCompleted;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Also public, so the percent text can be set from outside the form.
		/// </summary>
		public System.Windows.Forms.Label lblPercentComplete;
		private System.Windows.Forms.Label label2;
		protected ForecastDetailsControl mForecastDetailsControl;

		public JobProgressRecordForm()
		{
			// Must run first, because the controls set up below are created inside it.
			InitializeComponent();

			// The two HourDetailsControl instances differ only by these labels, so each must be
			// set before showing hours.
			mManHourDetailsControl.SetLabels(UIContent.Planned, UIContent.Man);
			mEquipHourDetailsControl.SetLabels(UIContent.Planned, UIContent.Equip);
			// gridDetails is null until this call adds it to the lower split panel; code touching
			// it earlier would fail.
			Utility.AddGridControl("Details", (Control)splitMain.Panel2, ref gridDetails);
			// Sending the toolbar and menu to the back lets them dock first, so the form's own
			// panels fill the space left below them.
			MainToolBar.SendToBack();
			MenuControlEx.SendToBack();
			// Hiding the Today button prevents one-click entry of the current date in the grid's
			// date cells.
			gridDetails.DateTimeEditor.ShowToday = false;

			HandleVisualStyleChanged();
		}

		/// <summary>
		/// Uses the same icon as JobProgressForm.
		/// </summary>
		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon("JobTracking.svg");
		}

		/// <summary>
		/// tlpForm puts the header in cell (0,0) and the percent panel in (1,0), and spans
		/// splitMain across both columns of row 1. tlpForm is moved to the front after pnlButtons,
		/// so it docks after the button panel and fills the rest of the form. The forecast details
		/// control is set to read-only here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JobProgressRecordForm));
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnPrev = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.splitMain = new System.Windows.Forms.SplitContainer();
			this.tabControl = new TalvoNix.UserInterface.TabControlEx();
			this.tpCurrentStatus = new TalvoNix.UserInterface.TabPageEx();
			this.mProgressStatusControl = new TalvoNix.UserInterface.JobProgressStatusControl();
			this.tpProductionDetails = new TalvoNix.UserInterface.TabPageEx();
			this.mProductionDetailsControl = new TalvoNix.UserInterface.ProductionDetailsControl();
			this.tpManHourDetails = new TalvoNix.UserInterface.TabPageEx();
			this.mManHourDetailsControl = new TalvoNix.UserInterface.HourDetailsControl();
			this.tpEquipHourDetails = new TalvoNix.UserInterface.TabPageEx();
			this.mEquipHourDetailsControl = new TalvoNix.UserInterface.HourDetailsControl();
			this.tpTotalCostDetails = new TalvoNix.UserInterface.TabPageEx();
			this.mTotalCostDetailsControl = new TalvoNix.UserInterface.CostTreeControl();
			this.tpUnitCostDetails = new TalvoNix.UserInterface.TabPageEx();
			this.mUnitCostDetailsControl = new TalvoNix.UserInterface.CostTreeControl();
			this.tpForecastSummary = new TalvoNix.UserInterface.TabPageEx();
			this.mForecastCostSummaryControl = new TalvoNix.UserInterface.CostTreeControl();
			this.tpForecastDetails = new TalvoNix.UserInterface.TabPageEx();
			this.mForecastDetailsControl = new TalvoNix.UserInterface.ForecastDetailsControl();
			this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
			this.mCostItemHeaderControl = new TalvoNix.UserInterface.CostItemHeaderControl();
			this.pnlPercentComplete = new System.Windows.Forms.Panel();
			this.lblQtyCompleted = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblPercentComplete = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
			this.splitMain.Panel1.SuspendLayout();
			this.splitMain.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tpCurrentStatus.SuspendLayout();
			this.tpProductionDetails.SuspendLayout();
			this.tpManHourDetails.SuspendLayout();
			this.tpEquipHourDetails.SuspendLayout();
			this.tpTotalCostDetails.SuspendLayout();
			this.tpUnitCostDetails.SuspendLayout();
			this.tpForecastSummary.SuspendLayout();
			this.tpForecastDetails.SuspendLayout();
			this.tlpForm.SuspendLayout();
			this.pnlPercentComplete.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnNext);
			this.pnlButtons.Controls.Add(this.btnPrev);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOK);
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Name = "pnlButtons";
			// 
			// btnNext
			// 
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			// 
			// btnPrev
			// 
			resources.ApplyResources(this.btnPrev, "btnPrev");
			this.btnPrev.Name = "btnPrev";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
			// 
			// splitMain
			// 
			this.tlpForm.SetColumnSpan(this.splitMain, 2);
			resources.ApplyResources(this.splitMain, "splitMain");
			this.splitMain.Name = "splitMain";
			// 
			// splitMain.Panel1
			// 
			this.splitMain.Panel1.Controls.Add(this.tabControl);
			// 
			// tabControl
			// 
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.tpCurrentStatus,
			this.tpProductionDetails,
			this.tpManHourDetails,
			this.tpEquipHourDetails,
			this.tpTotalCostDetails,
			this.tpUnitCostDetails,
			this.tpForecastSummary,
			this.tpForecastDetails});
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPageIndex = 0;
			// 
			// tpCurrentStatus
			// 
			this.tpCurrentStatus.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tpCurrentStatus.Controls.Add(this.mProgressStatusControl);
			resources.ApplyResources(this.tpCurrentStatus, "tpCurrentStatus");
			this.tpCurrentStatus.Name = "tpCurrentStatus";
			// 
			// mProgressStatusControl
			// 
			this.mProgressStatusControl.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this.mProgressStatusControl, "mProgressStatusControl");
			this.mProgressStatusControl.Name = "mProgressStatusControl";
			// 
			// tpProductionDetails
			// 
			this.tpProductionDetails.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tpProductionDetails.Controls.Add(this.mProductionDetailsControl);
			resources.ApplyResources(this.tpProductionDetails, "tpProductionDetails");
			this.tpProductionDetails.Name = "tpProductionDetails";
			// 
			// mProductionDetailsControl
			// 
			this.mProductionDetailsControl.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this.mProductionDetailsControl, "mProductionDetailsControl");
			this.mProductionDetailsControl.Name = "mProductionDetailsControl";
			// 
			// tpManHourDetails
			// 
			this.tpManHourDetails.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tpManHourDetails.Controls.Add(this.mManHourDetailsControl);
			resources.ApplyResources(this.tpManHourDetails, "tpManHourDetails");
			this.tpManHourDetails.Name = "tpManHourDetails";
			// 
			// mManHourDetailsControl
			// 
			this.mManHourDetailsControl.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this.mManHourDetailsControl, "mManHourDetailsControl");
			this.mManHourDetailsControl.Name = "mManHourDetailsControl";
			// 
			// tpEquipHourDetails
			// 
			this.tpEquipHourDetails.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tpEquipHourDetails.Controls.Add(this.mEquipHourDetailsControl);
			resources.ApplyResources(this.tpEquipHourDetails, "tpEquipHourDetails");
			this.tpEquipHourDetails.Name = "tpEquipHourDetails";
			// 
			// mEquipHourDetailsControl
			// 
			this.mEquipHourDetailsControl.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this.mEquipHourDetailsControl, "mEquipHourDetailsControl");
			this.mEquipHourDetailsControl.Name = "mEquipHourDetailsControl";
			// 
			// tpTotalCostDetails
			// 
			this.tpTotalCostDetails.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tpTotalCostDetails.Controls.Add(this.mTotalCostDetailsControl);
			resources.ApplyResources(this.tpTotalCostDetails, "tpTotalCostDetails");
			this.tpTotalCostDetails.Name = "tpTotalCostDetails";
			// 
			// mTotalCostDetailsControl
			// 
			this.mTotalCostDetailsControl.ColumnPanelRowHeight = -1;
			resources.ApplyResources(this.mTotalCostDetailsControl, "mTotalCostDetailsControl");
			this.mTotalCostDetailsControl.Name = "mTotalCostDetailsControl";
			// 
			// tpUnitCostDetails
			// 
			this.tpUnitCostDetails.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tpUnitCostDetails.Controls.Add(this.mUnitCostDetailsControl);
			resources.ApplyResources(this.tpUnitCostDetails, "tpUnitCostDetails");
			this.tpUnitCostDetails.Name = "tpUnitCostDetails";
			// 
			// mUnitCostDetailsControl
			// 
			this.mUnitCostDetailsControl.ColumnPanelRowHeight = -1;
			resources.ApplyResources(this.mUnitCostDetailsControl, "mUnitCostDetailsControl");
			this.mUnitCostDetailsControl.Name = "mUnitCostDetailsControl";
			// 
			// tpForecastSummary
			// 
			this.tpForecastSummary.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tpForecastSummary.Controls.Add(this.mForecastCostSummaryControl);
			resources.ApplyResources(this.tpForecastSummary, "tpForecastSummary");
			this.tpForecastSummary.Name = "tpForecastSummary";
			// 
			// mForecastCostSummaryControl
			// 
			this.mForecastCostSummaryControl.ColumnPanelRowHeight = -1;
			resources.ApplyResources(this.mForecastCostSummaryControl, "mForecastCostSummaryControl");
			this.mForecastCostSummaryControl.Name = "mForecastCostSummaryControl";
			// 
			// tpForecastDetails
			// 
			this.tpForecastDetails.BackColor = System.Drawing.SystemColors.ControlLight;
			this.tpForecastDetails.Controls.Add(this.mForecastDetailsControl);
			resources.ApplyResources(this.tpForecastDetails, "tpForecastDetails");
			this.tpForecastDetails.Name = "tpForecastDetails";
			// 
			// mForecastDetailsControl
			// 
			resources.ApplyResources(this.mForecastDetailsControl, "mForecastDetailsControl");
			this.mForecastDetailsControl.IsEditable = false;
			this.mForecastDetailsControl.Name = "mForecastDetailsControl";
			// 
			// tlpForm
			// 
			resources.ApplyResources(this.tlpForm, "tlpForm");
			this.tlpForm.Controls.Add(this.mCostItemHeaderControl, 0, 0);
			this.tlpForm.Controls.Add(this.splitMain, 0, 1);
			this.tlpForm.Controls.Add(this.pnlPercentComplete, 1, 0);
			this.tlpForm.Name = "tlpForm";
			// 
			// mCostItemHeaderControl
			// 
			resources.ApplyResources(this.mCostItemHeaderControl, "mCostItemHeaderControl");
			this.mCostItemHeaderControl.Name = "mCostItemHeaderControl";
			// 
			// pnlPercentComplete
			// 
			resources.ApplyResources(this.pnlPercentComplete, "pnlPercentComplete");
			this.pnlPercentComplete.Controls.Add(this.lblQtyCompleted);
			this.pnlPercentComplete.Controls.Add(this.label3);
			this.pnlPercentComplete.Controls.Add(this.label1);
			this.pnlPercentComplete.Controls.Add(this.lblPercentComplete);
			this.pnlPercentComplete.Controls.Add(this.label2);
			this.pnlPercentComplete.Name = "pnlPercentComplete";
			// 
			// lblQtyCompleted
			// 
			resources.ApplyResources(this.lblQtyCompleted, "lblQtyCompleted");
			this.lblQtyCompleted.Name = "lblQtyCompleted";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// lblPercentComplete
			// 
			resources.ApplyResources(this.lblPercentComplete, "lblPercentComplete");
			this.lblPercentComplete.Name = "lblPercentComplete";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// JobProgressRecordForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tlpForm);
			this.Controls.Add(this.pnlButtons);
			this.Name = "JobProgressRecordForm";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.tlpForm, 0);
			this.pnlButtons.ResumeLayout(false);
			this.splitMain.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
			this.splitMain.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tpCurrentStatus.ResumeLayout(false);
			this.tpProductionDetails.ResumeLayout(false);
			this.tpManHourDetails.ResumeLayout(false);
			this.tpEquipHourDetails.ResumeLayout(false);
			this.tpTotalCostDetails.ResumeLayout(false);
			this.tpUnitCostDetails.ResumeLayout(false);
			this.tpForecastSummary.ResumeLayout(false);
			this.tpForecastDetails.ResumeLayout(false);
			this.tlpForm.ResumeLayout(false);
			this.tlpForm.PerformLayout();
			this.pnlPercentComplete.ResumeLayout(false);
			this.pnlPercentComplete.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
