/*
 * Builds a panel of editors for a dependent cost item from localized resources. Most editors are
 * public fields, so the hosting code loads and reads their values itself, and the panel holds no
 * data logic. The editors sit in four groups stacked in tlpForm inside pnlMain.
 * AddUberEnterHandler later walks the finished control tree to attach one MouseEnter handler to
 * every control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Setup panel for a dependent cost item.
	/// </summary>
	public class DependentCostItemSetupControl : PanelEx
	{
		public GroupBox grpProperties;
		private TableLayoutPanel tableLayoutPanel1;
		public Label labelAccountCode;
		public Label labelCostCurve;
		public Label labelUserTag1;
		public Label labelUserTag2;
		public Label labelUserTag3;
		public Label labelLastChangedOn;
		public Label labelLastChangedBy;
		private Label labelSuspend;
		public GroupBox grpSecurity;
		public Label lblLastChanged;
		public Label lblLastChangedBy;
		public GroupBox grpDetailMethod;
		public TableLayoutPanel tblDetailMethod;
		/// <summary>
		/// rbCostBreakdown, rbLayeredTable, rbManHours, rbEquipHours and rbResourceUtilization have
		/// AutoCheck off, so a click does not change Checked; the code hosting this panel must set
		/// it.
		/// </summary>
		public RadioButton rbCostBreakdown;
		public RadioButton rbLayeredTable;
		/// <summary>
		/// These two keep the default AutoCheck and share flowLayoutPanel2, so checking one
		/// unchecks the other without any hosting code; the five buttons in flowLayoutPanel1 form a
		/// separate group.
		/// </summary>
		public RadioButton rbUsePayCosts;
		public RadioButton rbUseTakeoffCosts;
		private FlowLayoutPanel flowLayoutPanel2;
		private FlowLayoutPanel flowLayoutPanel1;
		public Label lblPhaseCode;
		public Panel pnlMain;
		/// <summary>
		/// Unlike the other groups this one is protected, so only derived classes reach the group
		/// itself, while cmbAllowAsBuilt and lblAllowAsBuilt stay public.
		/// </summary>
		protected GroupBox grpJobTracking;
		public RadioButton rbManHours;
		public RadioButton rbEquipHours;
		public RadioButton rbResourceUtilization;
		public DevExpress.XtraEditors.ComboBoxEdit cmbAllowAsBuilt;
		public Label lblAllowAsBuilt;
		public LookUpEditEx lkupUserTag3;
		public LookUpEditEx lkupUserTag2;
		public LookUpEditEx lkupUserTag1;
		public LookUpEditEx lkupCostCurve;
		public LookUpEditEx lkupAccountCode;
		public CheckBox chkIsSuspended;
		public TextBoxEx txtPhaseCode;
		public Label lblSubjectCostType;
		public DevExpress.XtraEditors.ComboBoxEdit cmbSubjectCostType;
		private Panel panel1;
		/// <summary>
		/// Rows from the top are 0 grpProperties, 1 grpJobTracking, 2 grpDetailMethod and 3
		/// grpSecurity; the Controls.Add calls run in a different order from the rows.
		/// </summary>
		private TableLayoutPanel tlpForm;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor for the dependent cost item setup control
		/// </summary>
		public DependentCostItemSetupControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true; the base call runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(DependentCostItemSetupControl));
			this.grpProperties = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.labelAccountCode = new System.Windows.Forms.Label();
			this.lkupAccountCode = new LookUpEditEx();
			this.labelCostCurve = new System.Windows.Forms.Label();
			this.lkupCostCurve = new LookUpEditEx();
			this.labelUserTag1 = new System.Windows.Forms.Label();
			this.lkupUserTag1 = new LookUpEditEx();
			this.labelUserTag2 = new System.Windows.Forms.Label();
			this.lkupUserTag2 = new LookUpEditEx();
			this.labelUserTag3 = new System.Windows.Forms.Label();
			this.lkupUserTag3 = new LookUpEditEx();
			this.lblPhaseCode = new System.Windows.Forms.Label();
			this.txtPhaseCode = new TalvoNix.UserInterface.TextBoxEx();
			this.labelSuspend = new System.Windows.Forms.Label();
			this.chkIsSuspended = new System.Windows.Forms.CheckBox();
			this.grpDetailMethod = new System.Windows.Forms.GroupBox();
			this.tblDetailMethod = new System.Windows.Forms.TableLayoutPanel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.rbUsePayCosts = new System.Windows.Forms.RadioButton();
			this.rbUseTakeoffCosts = new System.Windows.Forms.RadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblSubjectCostType = new System.Windows.Forms.Label();
			this.cmbSubjectCostType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.rbCostBreakdown = new System.Windows.Forms.RadioButton();
			this.rbLayeredTable = new System.Windows.Forms.RadioButton();
			this.rbManHours = new System.Windows.Forms.RadioButton();
			this.rbEquipHours = new System.Windows.Forms.RadioButton();
			this.rbResourceUtilization = new System.Windows.Forms.RadioButton();
			this.grpSecurity = new System.Windows.Forms.GroupBox();
			this.labelLastChangedOn = new System.Windows.Forms.Label();
			this.lblLastChanged = new System.Windows.Forms.Label();
			this.labelLastChangedBy = new System.Windows.Forms.Label();
			this.lblLastChangedBy = new System.Windows.Forms.Label();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
			this.grpJobTracking = new System.Windows.Forms.GroupBox();
			this.cmbAllowAsBuilt = new DevExpress.XtraEditors.ComboBoxEdit();
			this.lblAllowAsBuilt = new System.Windows.Forms.Label();
			this.grpProperties.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupAccountCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupCostCurve.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).BeginInit();
			this.grpDetailMethod.SuspendLayout();
			this.tblDetailMethod.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbSubjectCostType.Properties)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.grpSecurity.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.tlpForm.SuspendLayout();
			this.grpJobTracking.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbAllowAsBuilt.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grpProperties
			// 
			resources.ApplyResources(this.grpProperties, "grpProperties");
			this.grpProperties.Controls.Add(this.tableLayoutPanel1);
			this.grpProperties.Name = "grpProperties";
			this.grpProperties.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.labelAccountCode, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lkupAccountCode, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.labelCostCurve, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lkupCostCurve, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelUserTag1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lkupUserTag1, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelUserTag2, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lkupUserTag2, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelUserTag3, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.lkupUserTag3, 1, 4);
			this.tableLayoutPanel1.Controls.Add(this.lblPhaseCode, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.txtPhaseCode, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.labelSuspend, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.chkIsSuspended, 1, 6);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// labelAccountCode
			// 
			resources.ApplyResources(this.labelAccountCode, "labelAccountCode");
			this.labelAccountCode.Name = "labelAccountCode";
			// 
			// lkupAccountCode
			// 
			resources.ApplyResources(this.lkupAccountCode, "lkupAccountCode");
			this.lkupAccountCode.Name = "lkupAccountCode";
			this.lkupAccountCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAccountCode.Properties.Buttons"))))});
			this.lkupAccountCode.Properties.UseCtrlScroll = true;
			// 
			// labelCostCurve
			// 
			resources.ApplyResources(this.labelCostCurve, "labelCostCurve");
			this.labelCostCurve.Name = "labelCostCurve";
			// 
			// lkupCostCurve
			// 
			resources.ApplyResources(this.lkupCostCurve, "lkupCostCurve");
			this.lkupCostCurve.Name = "lkupCostCurve";
			this.lkupCostCurve.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCostCurve.Properties.Buttons"))))});
			this.lkupCostCurve.Properties.UseCtrlScroll = true;
			// 
			// labelUserTag1
			// 
			resources.ApplyResources(this.labelUserTag1, "labelUserTag1");
			this.labelUserTag1.Name = "labelUserTag1";
			// 
			// lkupUserTag1
			// 
			resources.ApplyResources(this.lkupUserTag1, "lkupUserTag1");
			this.lkupUserTag1.Name = "lkupUserTag1";
			this.lkupUserTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag1.Properties.Buttons"))))});
			this.lkupUserTag1.Properties.UseCtrlScroll = true;
			// 
			// labelUserTag2
			// 
			resources.ApplyResources(this.labelUserTag2, "labelUserTag2");
			this.labelUserTag2.Name = "labelUserTag2";
			// 
			// lkupUserTag2
			// 
			resources.ApplyResources(this.lkupUserTag2, "lkupUserTag2");
			this.lkupUserTag2.Name = "lkupUserTag2";
			this.lkupUserTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag2.Properties.Buttons"))))});
			this.lkupUserTag2.Properties.UseCtrlScroll = true;
			// 
			// labelUserTag3
			// 
			resources.ApplyResources(this.labelUserTag3, "labelUserTag3");
			this.labelUserTag3.Name = "labelUserTag3";
			// 
			// lkupUserTag3
			// 
			resources.ApplyResources(this.lkupUserTag3, "lkupUserTag3");
			this.lkupUserTag3.Name = "lkupUserTag3";
			this.lkupUserTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag3.Properties.Buttons"))))});
			this.lkupUserTag3.Properties.UseCtrlScroll = true;
			// 
			// lblPhaseCode
			// 
			resources.ApplyResources(this.lblPhaseCode, "lblPhaseCode");
			this.lblPhaseCode.Name = "lblPhaseCode";
			// 
			// txtPhaseCode
			// 
			this.txtPhaseCode.CustomBackColor = System.Drawing.Color.Empty;
			this.txtPhaseCode.CustomForeColor = System.Drawing.Color.Empty;
			this.txtPhaseCode.CustomImage = null;
			resources.ApplyResources(this.txtPhaseCode, "txtPhaseCode");
			this.txtPhaseCode.Name = "txtPhaseCode";
			// 
			// labelSuspend
			// 
			resources.ApplyResources(this.labelSuspend, "labelSuspend");
			this.labelSuspend.Name = "labelSuspend";
			// 
			// chkIsSuspended
			// 
			resources.ApplyResources(this.chkIsSuspended, "chkIsSuspended");
			this.chkIsSuspended.Name = "chkIsSuspended";
			// 
			// grpDetailMethod
			// 
			resources.ApplyResources(this.grpDetailMethod, "grpDetailMethod");
			this.grpDetailMethod.Controls.Add(this.tblDetailMethod);
			this.grpDetailMethod.Name = "grpDetailMethod";
			this.grpDetailMethod.TabStop = false;
			// 
			// tblDetailMethod
			// 
			resources.ApplyResources(this.tblDetailMethod, "tblDetailMethod");
			this.tblDetailMethod.Controls.Add(this.flowLayoutPanel2, 1, 0);
			this.tblDetailMethod.Controls.Add(this.flowLayoutPanel1, 0, 0);
			this.tblDetailMethod.Name = "tblDetailMethod";
			// 
			// flowLayoutPanel2
			// 
			resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
			this.flowLayoutPanel2.Controls.Add(this.rbUsePayCosts);
			this.flowLayoutPanel2.Controls.Add(this.rbUseTakeoffCosts);
			this.flowLayoutPanel2.Controls.Add(this.panel1);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.tblDetailMethod.SetRowSpan(this.flowLayoutPanel2, 5);
			// 
			// rbUsePayCosts
			// 
			resources.ApplyResources(this.rbUsePayCosts, "rbUsePayCosts");
			this.rbUsePayCosts.Name = "rbUsePayCosts";
			// 
			// rbUseTakeoffCosts
			// 
			resources.ApplyResources(this.rbUseTakeoffCosts, "rbUseTakeoffCosts");
			this.rbUseTakeoffCosts.Name = "rbUseTakeoffCosts";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblSubjectCostType);
			this.panel1.Controls.Add(this.cmbSubjectCostType);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// lblSubjectCostType
			// 
			resources.ApplyResources(this.lblSubjectCostType, "lblSubjectCostType");
			this.lblSubjectCostType.Name = "lblSubjectCostType";
			// 
			// cmbSubjectCostType
			// 
			resources.ApplyResources(this.cmbSubjectCostType, "cmbSubjectCostType");
			this.cmbSubjectCostType.Name = "cmbSubjectCostType";
			this.cmbSubjectCostType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSubjectCostType.Properties.Buttons"))))});
			// 
			// flowLayoutPanel1
			// 
			resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
			this.flowLayoutPanel1.Controls.Add(this.rbCostBreakdown);
			this.flowLayoutPanel1.Controls.Add(this.rbLayeredTable);
			this.flowLayoutPanel1.Controls.Add(this.rbManHours);
			this.flowLayoutPanel1.Controls.Add(this.rbEquipHours);
			this.flowLayoutPanel1.Controls.Add(this.rbResourceUtilization);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.tblDetailMethod.SetRowSpan(this.flowLayoutPanel1, 5);
			// 
			// rbCostBreakdown
			// 
			this.rbCostBreakdown.AutoCheck = false;
			resources.ApplyResources(this.rbCostBreakdown, "rbCostBreakdown");
			this.rbCostBreakdown.Name = "rbCostBreakdown";
			// 
			// rbLayeredTable
			// 
			this.rbLayeredTable.AutoCheck = false;
			resources.ApplyResources(this.rbLayeredTable, "rbLayeredTable");
			this.rbLayeredTable.Name = "rbLayeredTable";
			// 
			// rbManHours
			// 
			this.rbManHours.AutoCheck = false;
			resources.ApplyResources(this.rbManHours, "rbManHours");
			this.rbManHours.Name = "rbManHours";
			this.rbManHours.TabStop = true;
			this.rbManHours.UseVisualStyleBackColor = false;
			// 
			// rbEquipHours
			// 
			this.rbEquipHours.AutoCheck = false;
			resources.ApplyResources(this.rbEquipHours, "rbEquipHours");
			this.rbEquipHours.Name = "rbEquipHours";
			this.rbEquipHours.TabStop = true;
			this.rbEquipHours.UseVisualStyleBackColor = false;
			// 
			// rbResourceUtilization
			// 
			this.rbResourceUtilization.AutoCheck = false;
			resources.ApplyResources(this.rbResourceUtilization, "rbResourceUtilization");
			this.rbResourceUtilization.Name = "rbResourceUtilization";
			this.rbResourceUtilization.TabStop = true;
			this.rbResourceUtilization.UseVisualStyleBackColor = false;
			// 
			// grpSecurity
			// 
			resources.ApplyResources(this.grpSecurity, "grpSecurity");
			this.grpSecurity.Controls.Add(this.labelLastChangedOn);
			this.grpSecurity.Controls.Add(this.lblLastChanged);
			this.grpSecurity.Controls.Add(this.labelLastChangedBy);
			this.grpSecurity.Controls.Add(this.lblLastChangedBy);
			this.grpSecurity.Name = "grpSecurity";
			this.grpSecurity.TabStop = false;
			// 
			// labelLastChangedOn
			// 
			resources.ApplyResources(this.labelLastChangedOn, "labelLastChangedOn");
			this.labelLastChangedOn.Name = "labelLastChangedOn";
			// 
			// lblLastChanged
			// 
			resources.ApplyResources(this.lblLastChanged, "lblLastChanged");
			this.lblLastChanged.Name = "lblLastChanged";
			// 
			// labelLastChangedBy
			// 
			resources.ApplyResources(this.labelLastChangedBy, "labelLastChangedBy");
			this.labelLastChangedBy.Name = "labelLastChangedBy";
			// 
			// lblLastChangedBy
			// 
			resources.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
			this.lblLastChangedBy.Name = "lblLastChangedBy";
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.tlpForm);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// tlpForm
			// 
			resources.ApplyResources(this.tlpForm, "tlpForm");
			this.tlpForm.Controls.Add(this.grpProperties, 0, 0);
			this.tlpForm.Controls.Add(this.grpSecurity, 0, 3);
			this.tlpForm.Controls.Add(this.grpDetailMethod, 0, 2);
			this.tlpForm.Controls.Add(this.grpJobTracking, 0, 1);
			this.tlpForm.Name = "tlpForm";
			// 
			// grpJobTracking
			// 
			resources.ApplyResources(this.grpJobTracking, "grpJobTracking");
			this.grpJobTracking.Controls.Add(this.cmbAllowAsBuilt);
			this.grpJobTracking.Controls.Add(this.lblAllowAsBuilt);
			this.grpJobTracking.Name = "grpJobTracking";
			this.grpJobTracking.TabStop = false;
			// 
			// cmbAllowAsBuilt
			// 
			resources.ApplyResources(this.cmbAllowAsBuilt, "cmbAllowAsBuilt");
			this.cmbAllowAsBuilt.Name = "cmbAllowAsBuilt";
			this.cmbAllowAsBuilt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAllowAsBuilt.Properties.Buttons"))))});
			// 
			// lblAllowAsBuilt
			// 
			resources.ApplyResources(this.lblAllowAsBuilt, "lblAllowAsBuilt");
			this.lblAllowAsBuilt.Name = "lblAllowAsBuilt";
			// 
			// DependentCostItemSetupControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlMain);
			this.Name = "DependentCostItemSetupControl";
			this.grpProperties.ResumeLayout(false);
			this.grpProperties.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupAccountCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupCostCurve.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).EndInit();
			this.grpDetailMethod.ResumeLayout(false);
			this.tblDetailMethod.ResumeLayout(false);
			this.tblDetailMethod.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbSubjectCostType.Properties)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.grpSecurity.ResumeLayout(false);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.tlpForm.ResumeLayout(false);
			this.grpJobTracking.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbAllowAsBuilt.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Adds the uber entering handler to all contained controls.
		/// </summary>
		/// <param name="e">The handler to add.</param>
		public void AddUberEnterHandler(EventHandler e)
		{
			// The panel itself is hooked as well, so entering the panel raises the handler too,
			// not only entering its children.
			this.MouseEnter += e;
			foreach (Control c in this.Controls)
			{
				// Every control in the tree is hooked, including those nested inside pnlMain
				// and its groups. Calling this twice attaches the handler twice.
				c.MouseEnter += e;
				AddEnterHandlerToChildren(c, e);
			}
		}

		/// <summary>
		/// Recurses to any depth, but each level is walked only once at call time, so controls
		/// added to the tree after the call are not hooked.
		/// </summary>
		private static void AddEnterHandlerToChildren(Control parent, EventHandler e)
		{
			foreach (Control c in parent.Controls)
			{
				c.MouseEnter += e;
				AddEnterHandlerToChildren(c, e);
			}
		}
	}
}
