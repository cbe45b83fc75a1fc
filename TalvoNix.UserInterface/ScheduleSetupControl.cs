/*
 * Builds a Windows Forms panel for editing an item's schedule settings. InitializeComponent
 * creates every control except the logic grid, nests them in group boxes and applies properties
 * from the class's resource file. The constructor then places the grid into grpLogic. The control
 * fields are public, so other code reads and writes the editors directly. AddUberEnterHandler
 * walks the whole control tree to attach one MouseEnter handler everywhere.
 */
using System;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Panel for an item's schedule: the schedule flags, plug days, schedule ID, four start and
    /// finish date pairs, and a logic grid.
    /// </summary>
    public class ScheduleSetupControl : PanelEx
    {
        #region Private Fields
        /// <summary>
        /// pnlMain is the only control added directly to this panel; grpSetup, grpLogic and
        /// groupBox2 all sit inside it.
        /// </summary>
        public System.Windows.Forms.Panel pnlMain;
        public System.Windows.Forms.GroupBox grpSetup;
        public System.Windows.Forms.GroupBox groupBox2;
        public DateEditEx dtStart;
        private System.Windows.Forms.Label labelStartFinish;
        public DateEditEx dtFinish;
        private System.Windows.Forms.Label labelEarlyStartFinish;
        public DateEditEx dtEarlyFinish;
        public DateEditEx dtEarlyStart;
        public DateEditEx dtLateStart;
        public DateEditEx dtLateFinish;
        private System.Windows.Forms.Label labelLateStartFinish;
        public DateEditEx dtActualStart;
        private System.Windows.Forms.Label labelActualStartFinish;
        public DateEditEx dtActualFinish;
        private System.Windows.Forms.Label labelPlugDays;
        public System.Windows.Forms.CheckBox chkSchedule;
        public System.Windows.Forms.CheckBox chkSchedulePlugDays;
        private System.Windows.Forms.Label lblDash1;
        private System.Windows.Forms.Label lblDash2;
        private System.Windows.Forms.Label lblDash3;
        private System.Windows.Forms.Label lblDash4;
        public TextBoxEx txtPlugDays;
        public System.Windows.Forms.CheckBox chkIsScheduleRolledUp;
        public TextBoxEx txtScheduleID;
        private System.Windows.Forms.Label lblScheduleID;
        public System.Windows.Forms.CheckBox chkIsScheduleWBS;
        private System.Windows.Forms.GroupBox grpLogic;
        /// <summary>
        /// InitializeComponent never creates this grid; it is only passed by ref to
        /// Utility.AddGridControl in the constructor.
        /// </summary>
        public TalvoNix.UserInterface.GridControlEx gridLogic;
        #endregion
        private System.ComponentModel.Container components = null;
        public ScheduleSetupControl()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because grpLogic only exists once that method
            // has built it. gridLogic is passed by ref, so the call can replace the field.
            Utility.AddGridControl("Logic",       grpLogic, ref gridLogic);
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalvoNix.UserInterface.ScheduleSetupControl));
			this.grpSetup = new System.Windows.Forms.GroupBox();
			this.txtScheduleID = new TalvoNix.UserInterface.TextBoxEx();
			this.txtPlugDays = new TalvoNix.UserInterface.TextBoxEx();
			this.chkIsScheduleWBS = new System.Windows.Forms.CheckBox();
			this.chkIsScheduleRolledUp = new System.Windows.Forms.CheckBox();
			this.lblScheduleID = new System.Windows.Forms.Label();
			this.chkSchedule = new System.Windows.Forms.CheckBox();
			this.labelPlugDays = new System.Windows.Forms.Label();
			this.chkSchedulePlugDays = new System.Windows.Forms.CheckBox();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.grpLogic = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dtStart = new TalvoNix.UserInterface.DateEditEx();
			this.labelStartFinish = new System.Windows.Forms.Label();
			this.dtFinish = new TalvoNix.UserInterface.DateEditEx();
			this.lblDash1 = new System.Windows.Forms.Label();
			this.labelEarlyStartFinish = new System.Windows.Forms.Label();
			this.dtEarlyFinish = new TalvoNix.UserInterface.DateEditEx();
			this.lblDash2 = new System.Windows.Forms.Label();
			this.dtEarlyStart = new TalvoNix.UserInterface.DateEditEx();
			this.dtLateStart = new TalvoNix.UserInterface.DateEditEx();
			this.dtLateFinish = new TalvoNix.UserInterface.DateEditEx();
			this.lblDash3 = new System.Windows.Forms.Label();
			this.labelLateStartFinish = new System.Windows.Forms.Label();
			this.dtActualStart = new TalvoNix.UserInterface.DateEditEx();
			this.labelActualStartFinish = new System.Windows.Forms.Label();
			this.lblDash4 = new System.Windows.Forms.Label();
			this.dtActualFinish = new TalvoNix.UserInterface.DateEditEx();
			this.grpSetup.SuspendLayout();
			this.pnlMain.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFinish.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFinish.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEarlyFinish.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEarlyFinish.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEarlyStart.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEarlyStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLateStart.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLateStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLateFinish.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLateFinish.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtActualStart.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtActualStart.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtActualFinish.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtActualFinish.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grpSetup
			// 
			resources.ApplyResources(this.grpSetup, "grpSetup");
			this.grpSetup.Controls.Add(this.txtScheduleID);
			this.grpSetup.Controls.Add(this.txtPlugDays);
			this.grpSetup.Controls.Add(this.chkIsScheduleWBS);
			this.grpSetup.Controls.Add(this.chkIsScheduleRolledUp);
			this.grpSetup.Controls.Add(this.lblScheduleID);
			this.grpSetup.Controls.Add(this.chkSchedule);
			this.grpSetup.Controls.Add(this.labelPlugDays);
			this.grpSetup.Controls.Add(this.chkSchedulePlugDays);
			this.grpSetup.Name = "grpSetup";
			this.grpSetup.TabStop = false;
			// 
			// txtScheduleID
			// 
			this.txtScheduleID.CustomBackColor = System.Drawing.Color.Empty;
			this.txtScheduleID.CustomForeColor = System.Drawing.Color.Empty;
			this.txtScheduleID.CustomImage = null;
			resources.ApplyResources(this.txtScheduleID, "txtScheduleID");
			this.txtScheduleID.Name = "txtScheduleID";
			// 
			// txtPlugDays
			// 
			this.txtPlugDays.CustomBackColor = System.Drawing.Color.Empty;
			this.txtPlugDays.CustomForeColor = System.Drawing.Color.Empty;
			this.txtPlugDays.CustomImage = null;
			resources.ApplyResources(this.txtPlugDays, "txtPlugDays");
			this.txtPlugDays.Name = "txtPlugDays";
			// 
			// chkIsScheduleWBS
			// 
			resources.ApplyResources(this.chkIsScheduleWBS, "chkIsScheduleWBS");
			this.chkIsScheduleWBS.Name = "chkIsScheduleWBS";
			// 
			// chkIsScheduleRolledUp
			// 
			resources.ApplyResources(this.chkIsScheduleRolledUp, "chkIsScheduleRolledUp");
			this.chkIsScheduleRolledUp.Name = "chkIsScheduleRolledUp";
			// 
			// lblScheduleID
			// 
			resources.ApplyResources(this.lblScheduleID, "lblScheduleID");
			this.lblScheduleID.Name = "lblScheduleID";
			// 
			// chkSchedule
			// 
			resources.ApplyResources(this.chkSchedule, "chkSchedule");
			this.chkSchedule.Name = "chkSchedule";
			// 
			// labelPlugDays
			// 
			resources.ApplyResources(this.labelPlugDays, "labelPlugDays");
			this.labelPlugDays.Name = "labelPlugDays";
			// 
			// chkSchedulePlugDays
			// 
			resources.ApplyResources(this.chkSchedulePlugDays, "chkSchedulePlugDays");
			this.chkSchedulePlugDays.Name = "chkSchedulePlugDays";
			// 
			// pnlMain
			// 
			this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pnlMain.Controls.Add(this.grpLogic);
			this.pnlMain.Controls.Add(this.grpSetup);
			this.pnlMain.Controls.Add(this.groupBox2);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// grpLogic
			// 
			resources.ApplyResources(this.grpLogic, "grpLogic");
			this.grpLogic.Name = "grpLogic";
			this.grpLogic.TabStop = false;
			// 
			// groupBox2
			// 
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Controls.Add(this.dtStart);
			this.groupBox2.Controls.Add(this.labelStartFinish);
			this.groupBox2.Controls.Add(this.dtFinish);
			this.groupBox2.Controls.Add(this.lblDash1);
			this.groupBox2.Controls.Add(this.labelEarlyStartFinish);
			this.groupBox2.Controls.Add(this.dtEarlyFinish);
			this.groupBox2.Controls.Add(this.lblDash2);
			this.groupBox2.Controls.Add(this.dtEarlyStart);
			this.groupBox2.Controls.Add(this.dtLateStart);
			this.groupBox2.Controls.Add(this.dtLateFinish);
			this.groupBox2.Controls.Add(this.lblDash3);
			this.groupBox2.Controls.Add(this.labelLateStartFinish);
			this.groupBox2.Controls.Add(this.dtActualStart);
			this.groupBox2.Controls.Add(this.labelActualStartFinish);
			this.groupBox2.Controls.Add(this.lblDash4);
			this.groupBox2.Controls.Add(this.dtActualFinish);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// dtStart
			// 
			resources.ApplyResources(this.dtStart, "dtStart");
			this.dtStart.Name = "dtStart";
			this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtStart.Properties.Buttons"))))});
			this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// labelStartFinish
			// 
			resources.ApplyResources(this.labelStartFinish, "labelStartFinish");
			this.labelStartFinish.Name = "labelStartFinish";
			// 
			// dtFinish
			// 
			resources.ApplyResources(this.dtFinish, "dtFinish");
			this.dtFinish.Name = "dtFinish";
			this.dtFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtFinish.Properties.Buttons"))))});
			this.dtFinish.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// lblDash1
			// 
			resources.ApplyResources(this.lblDash1, "lblDash1");
			this.lblDash1.Name = "lblDash1";
			// 
			// labelEarlyStartFinish
			// 
			resources.ApplyResources(this.labelEarlyStartFinish, "labelEarlyStartFinish");
			this.labelEarlyStartFinish.Name = "labelEarlyStartFinish";
			// 
			// dtEarlyFinish
			// 
			resources.ApplyResources(this.dtEarlyFinish, "dtEarlyFinish");
			this.dtEarlyFinish.Name = "dtEarlyFinish";
			this.dtEarlyFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtEarlyFinish.Properties.Buttons"))))});
			this.dtEarlyFinish.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// lblDash2
			// 
			resources.ApplyResources(this.lblDash2, "lblDash2");
			this.lblDash2.Name = "lblDash2";
			// 
			// dtEarlyStart
			// 
			resources.ApplyResources(this.dtEarlyStart, "dtEarlyStart");
			this.dtEarlyStart.Name = "dtEarlyStart";
			this.dtEarlyStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtEarlyStart.Properties.Buttons"))))});
			this.dtEarlyStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// dtLateStart
			// 
			resources.ApplyResources(this.dtLateStart, "dtLateStart");
			this.dtLateStart.Name = "dtLateStart";
			this.dtLateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtLateStart.Properties.Buttons"))))});
			this.dtLateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// dtLateFinish
			// 
			resources.ApplyResources(this.dtLateFinish, "dtLateFinish");
			this.dtLateFinish.Name = "dtLateFinish";
			this.dtLateFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtLateFinish.Properties.Buttons"))))});
			this.dtLateFinish.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// lblDash3
			// 
			resources.ApplyResources(this.lblDash3, "lblDash3");
			this.lblDash3.Name = "lblDash3";
			// 
			// labelLateStartFinish
			// 
			resources.ApplyResources(this.labelLateStartFinish, "labelLateStartFinish");
			this.labelLateStartFinish.Name = "labelLateStartFinish";
			// 
			// dtActualStart
			// 
			resources.ApplyResources(this.dtActualStart, "dtActualStart");
			this.dtActualStart.Name = "dtActualStart";
			this.dtActualStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtActualStart.Properties.Buttons"))))});
			this.dtActualStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// labelActualStartFinish
			// 
			resources.ApplyResources(this.labelActualStartFinish, "labelActualStartFinish");
			this.labelActualStartFinish.Name = "labelActualStartFinish";
			// 
			// lblDash4
			// 
			resources.ApplyResources(this.lblDash4, "lblDash4");
			this.lblDash4.Name = "lblDash4";
			// 
			// dtActualFinish
			// 
			resources.ApplyResources(this.dtActualFinish, "dtActualFinish");
			this.dtActualFinish.Name = "dtActualFinish";
			this.dtActualFinish.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtActualFinish.Properties.Buttons"))))});
			this.dtActualFinish.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// ScheduleSetupControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlMain);
			this.Name = "ScheduleSetupControl";
			this.grpSetup.ResumeLayout(false);
			this.grpSetup.PerformLayout();
			this.pnlMain.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFinish.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFinish.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEarlyFinish.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEarlyFinish.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEarlyStart.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtEarlyStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLateStart.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLateStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLateFinish.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtLateFinish.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtActualStart.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtActualStart.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtActualFinish.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtActualFinish.Properties)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Hooks MouseEnter on this control and every control inside it, including the group
        /// boxes and editors inside pnlMain. Each call adds the handler again, so calling this
        /// twice runs it twice per entry.
        /// </summary>
        public void AddUberEnterHandler(EventHandler e)
        {
            this.MouseEnter += e;
            // Each direct child starts a recursive walk, so controls nested at any depth get the
            // handler.
            foreach (Control c in this.Controls)
                AddEnterHandlerToChildren(c, e);
        }

        /// <summary>
        /// Hooks the control first and then descends into its children, depth first. Controls added
        /// after this runs are not hooked.
        /// </summary>
        private static void AddEnterHandlerToChildren(Control control, EventHandler e)
        {
            control.MouseEnter += e;
            foreach (Control c in control.Controls)
                AddEnterHandlerToChildren(c, e);
        }
        #endregion
    }
}
