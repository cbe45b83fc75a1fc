namespace TalvoNix.UserInterface
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;

    public class TimesheetJobFilterForm : HDBaseForm
    {
        private IContainer components;
        private Button btnCancel;
        private Button btnOK;
        protected ListView lvJobs;
        private ColumnHeader colCode;
        private ColumnHeader colDescription;
        protected GroupBox grpJobs;
        protected GroupBox grpDates;
        protected Label lblDateStart;
        protected Label lblDateEnd;
        protected DateEditEx deSubmitted;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        protected TextBox txtLastDays;
        protected RadioButton rbShowDateRange;
        protected RadioButton rbShowLast;
        protected DateEditEx deStart;
        protected DateEditEx deEnd;
        private TableLayoutPanel tableLayoutPanel2;
        protected Label lblForeman;
        protected Label lblActualResource;
        protected Label lblStatus;
        protected Label lblRevised;
        protected Label lblPreparedBy;
        protected Label lblApprovedBy;
        protected Label lblDateSubmitted;
        protected Label lblLastChangedBy;
        protected Label lblWeather;
        protected Label lblTag1;
        protected Label lblTag2;
        protected Label lblTag3;
        protected CheckBox chkSaveDefault;
        private ComboBoxEdit cmbPreparedBy;        
        private ComboBoxEdit cmbApprovedBy;
        private ComboBoxEdit cmbLastChangedBy;
        protected Label lblTag4;
        protected Label lblTag5;
        protected Label lblTag6;
        protected Label lblTag7;
        protected Label lblTag8;
        protected Label lblTag9;
        protected Label lbltag10;
        protected Label lblTag11;
        protected Label lbltag12;
        protected Label lbltag13;
        protected Label lblTag14;
        protected Label lblTag15;
        private Panel panel1;
        protected GroupBox grpOptions;
        protected CheckBox chkShowLastRevision;
        protected TextBox txtMaxNumTimesheets;
        private Label label2;
        private LookUpEditEx lkupForeman;
        private LookUpEditEx lkupActualResource;
        private LookUpEditEx lkupTag1;
        private LookUpEditEx lkupStatus;
        private LookUpEditEx lkupWeather;
        private LookUpEditEx lkupTag2;
        private LookUpEditEx lkupTag3;
        private LookUpEditEx lkupTag4;
        private LookUpEditEx lkupTag5;
        private LookUpEditEx lkupTag6;
        private LookUpEditEx lkupTag7;
        private LookUpEditEx lkupTag8;
        private LookUpEditEx lkupTag9;
        private LookUpEditEx lkupTag10;
        private LookUpEditEx lkupTag11;
        private LookUpEditEx lkupTag12;
        private LookUpEditEx lkupTag13;
        private LookUpEditEx lkupTag14;
        private LookUpEditEx lkupTag15;

        public TimesheetJobFilterForm()
        {
            this.InitializeComponent();
            this.SuspendLayout();

            this.tableLayoutPanel2.SuspendLayout();

            this.SetUpControl(this.lkupForeman, 160, 3);
            this.SetUpControl(this.lkupActualResource, 160, 28);
            this.SetUpControl(this.lkupStatus, 160, 53);

            this.SetUpControl(this.cmbPreparedBy, 160, 103);
            this.SetUpControl(this.cmbApprovedBy, 160, 128);
            this.SetUpControl(this.deSubmitted, 160, 153);
            this.SetUpControl(this.cmbLastChangedBy, 160, 178);

            this.SetUpControl(this.lkupWeather, 160, 203);
            this.SetUpControl(this.lkupTag1, 160, 228);
            this.SetUpControl(this.lkupTag2, 160, 253);
            this.SetUpControl(this.lkupTag3, 160, 278);

            this.SetUpControl(this.lkupTag4, 550, 3);
            this.SetUpControl(this.lkupTag5, 550, 28);
            this.SetUpControl(this.lkupTag6, 550, 53);
            this.SetUpControl(this.lkupTag7, 550, 78);
            this.SetUpControl(this.lkupTag8, 550, 103);
            this.SetUpControl(this.lkupTag9, 550, 103);

            this.SetUpControl(this.lkupTag10, 550, 128);
            this.SetUpControl(this.lkupTag11, 550, 153);
            this.SetUpControl(this.lkupTag12, 550, 178);
            this.SetUpControl(this.lkupTag13, 550, 203);
            this.SetUpControl(this.lkupTag14, 550, 228);
            this.SetUpControl(this.lkupTag15, 550, 278);

            this.tableLayoutPanel2.Controls.Add(this.lkupForeman, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lkupActualResource, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lkupStatus, 1, 2);

            this.tableLayoutPanel2.Controls.Add(this.cmbPreparedBy, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.cmbApprovedBy, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.deSubmitted, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.cmbLastChangedBy, 1, 7);

            this.tableLayoutPanel2.Controls.Add(this.lkupWeather, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag1, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag2, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag3, 1, 11);

            this.tableLayoutPanel2.Controls.Add(this.lkupTag4, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag5, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag6, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag7, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag8, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag9, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag10, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag11, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag12, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag13, 3, 9);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag14, 3, 10);
            this.tableLayoutPanel2.Controls.Add(this.lkupTag15, 3, 11);

            this.deStart.Enabled = this.deEnd.Enabled = false;
            this.tableLayoutPanel2.ResumeLayout();
            this.ResumeLayout();
        }

        public override bool ShowMenus
        {
            get
            {
                return false;
            }
        }

        private void SetUpControl(LookUpEdit lkupEdit, int x, int y)
        {
            lkupEdit.Location = new Point(x, y);
            lkupEdit.Properties.NullText = string.Empty;
            lkupEdit.Size = new Size(136, 19);
        }

        private void SetUpControl(ComboBoxEdit cmbEdit, int x, int y)
        {
            cmbEdit.Location = new Point(x, y);
            cmbEdit.Size = new Size(136, 19);
        }

        private void SetUpControl(DateEdit dateEdit, int x, int y)
        {
            dateEdit.EditValue = null;
            dateEdit.Location = new Point(x, y);
            dateEdit.Size = new Size(136, 19);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(TimesheetJobFilterForm));
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.lvJobs = new ListView();
            this.colCode = new ColumnHeader();
            this.colDescription = new ColumnHeader();
            this.grpJobs = new GroupBox();
            this.grpDates = new GroupBox();
            this.txtMaxNumTimesheets = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txtLastDays = new TextBox();
            this.rbShowDateRange = new RadioButton();
            this.rbShowLast = new RadioButton();
            this.lblDateEnd = new Label();
            this.lblDateStart = new Label();
            this.deEnd = new DateEditEx();
            this.deStart = new DateEditEx();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.grpOptions = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();            
            this.lblForeman = new Label();
            this.lblActualResource = new Label();
            this.lblStatus = new Label();
            this.lblRevised = new Label();
            this.lblPreparedBy = new Label();
            this.lblApprovedBy = new Label();
            this.lblDateSubmitted = new Label();
            this.lblLastChangedBy = new Label();
            this.lblWeather = new Label();
            this.lblTag1 = new Label();
            this.lblTag2 = new Label();
            this.lblTag3 = new Label();
            this.lblTag4 = new Label();
            this.lblTag5 = new Label();
            this.lblTag6 = new Label();
            this.lblTag7 = new Label();
            this.lblTag8 = new Label();
            this.lblTag9 = new Label();
            this.lbltag10 = new Label();
            this.lblTag11 = new Label();
            this.lbltag12 = new Label();
            this.lbltag13 = new Label();
            this.lblTag14 = new Label();
            this.lblTag15 = new Label();
            this.chkShowLastRevision = new CheckBox();
            this.panel1 = new Panel();
            this.chkSaveDefault = new CheckBox();

            this.lkupForeman = new LookUpEditEx();
            this.lkupActualResource = new LookUpEditEx();
            this.lkupStatus = new LookUpEditEx();

            this.cmbPreparedBy = new ComboBoxEdit();           
            this.cmbApprovedBy = new ComboBoxEdit();
            this.deSubmitted = new DateEditEx();
            this.cmbLastChangedBy = new ComboBoxEdit();

            this.lkupWeather = new LookUpEditEx();
            this.lkupTag1 = new LookUpEditEx();
            this.lkupTag2 = new LookUpEditEx();
            this.lkupTag3 = new LookUpEditEx();

            this.lkupTag4 = new LookUpEditEx();
            this.lkupTag5 = new LookUpEditEx();
            this.lkupTag6 = new LookUpEditEx();
            this.lkupTag7 = new LookUpEditEx();
            this.lkupTag8 = new LookUpEditEx();
            this.lkupTag9 = new LookUpEditEx();
            this.lkupTag10 = new LookUpEditEx();
            this.lkupTag11 = new LookUpEditEx();
            this.lkupTag12 = new LookUpEditEx();
            this.lkupTag13 = new LookUpEditEx();
            this.lkupTag14 = new LookUpEditEx();
            this.lkupTag15 = new LookUpEditEx();

            this.grpJobs.SuspendLayout();
            this.grpDates.SuspendLayout();
            this.deEnd.Properties.VistaTimeProperties.BeginInit();
            this.deEnd.Properties.BeginInit();
            this.deStart.Properties.VistaTimeProperties.BeginInit();
            this.deStart.Properties.BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();

            this.lkupForeman.Properties.BeginInit();
            this.lkupActualResource.Properties.BeginInit();
            this.lkupStatus.Properties.BeginInit();

            this.cmbPreparedBy.Properties.BeginInit();            
            this.cmbApprovedBy.Properties.BeginInit();            
            this.deSubmitted.Properties.VistaTimeProperties.BeginInit();
            this.deSubmitted.Properties.BeginInit();            
            this.cmbLastChangedBy.Properties.BeginInit();
            
            this.lkupWeather.Properties.BeginInit();
            this.lkupTag1.Properties.BeginInit();
            this.lkupTag2.Properties.BeginInit();
            this.lkupTag3.Properties.BeginInit();

            this.lkupTag4.Properties.BeginInit();
            this.lkupTag5.Properties.BeginInit();
            this.lkupTag6.Properties.BeginInit();
            this.lkupTag7.Properties.BeginInit();
            this.lkupTag8.Properties.BeginInit();
            this.lkupTag9.Properties.BeginInit();
            this.lkupTag10.Properties.BeginInit();
            this.lkupTag11.Properties.BeginInit();
            this.lkupTag12.Properties.BeginInit();
            this.lkupTag13.Properties.BeginInit();
            this.lkupTag14.Properties.BeginInit();
            this.lkupTag15.Properties.BeginInit();

            this.SuspendLayout();
            manager.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            manager.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            manager.ApplyResources(this.lvJobs, "lvJobs");
            this.lvJobs.CheckBoxes = true;
            this.lvJobs.Columns.AddRange(new ColumnHeader[] { this.colCode, this.colDescription });
            this.lvJobs.Name = "lvJobs";
            this.lvJobs.UseCompatibleStateImageBehavior = false;
            this.lvJobs.View = View.Details;
            manager.ApplyResources(this.colCode, "colCode");
            manager.ApplyResources(this.colDescription, "colDescription");
            this.grpJobs.Controls.Add(this.lvJobs);
            manager.ApplyResources(this.grpJobs, "grpJobs");
            this.grpJobs.Name = "grpJobs";
            this.grpJobs.TabStop = false;
            this.grpDates.Controls.Add(this.txtMaxNumTimesheets);
            this.grpDates.Controls.Add(this.label2);
            this.grpDates.Controls.Add(this.label1);
            this.grpDates.Controls.Add(this.txtLastDays);
            this.grpDates.Controls.Add(this.rbShowDateRange);
            this.grpDates.Controls.Add(this.rbShowLast);
            this.grpDates.Controls.Add(this.lblDateEnd);
            this.grpDates.Controls.Add(this.lblDateStart);
            this.grpDates.Controls.Add(this.deEnd);
            this.grpDates.Controls.Add(this.deStart);
            manager.ApplyResources(this.grpDates, "grpDates");
            this.grpDates.Name = "grpDates";
            this.grpDates.TabStop = false;
            manager.ApplyResources(this.txtMaxNumTimesheets, "txtMaxNumTimesheets");
            this.txtMaxNumTimesheets.Name = "txtMaxNumTimesheets";
            manager.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            manager.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            manager.ApplyResources(this.txtLastDays, "txtLastDays");
            this.txtLastDays.Name = "txtLastDays";
            manager.ApplyResources(this.rbShowDateRange, "rbShowDateRange");
            this.rbShowDateRange.Name = "rbShowDateRange";
            this.rbShowDateRange.TabStop = true;
            this.rbShowDateRange.UseVisualStyleBackColor = false;
            manager.ApplyResources(this.rbShowLast, "rbShowLast");
            this.rbShowLast.Checked = true;
            this.rbShowLast.Name = "rbShowLast";
            this.rbShowLast.TabStop = true;
            this.rbShowLast.UseVisualStyleBackColor = false;
            manager.ApplyResources(this.lblDateEnd, "lblDateEnd");
            this.lblDateEnd.Name = "lblDateEnd";
            manager.ApplyResources(this.lblDateStart, "lblDateStart");
            this.lblDateStart.Name = "lblDateStart";
            this.deEnd.EditValue = null;
            manager.ApplyResources(this.deEnd, "deEnd");
            this.deEnd.Name = "deEnd";
            this.deEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("deEnd.Properties.Buttons"))))});
            this.deEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deStart.EditValue = null;
            manager.ApplyResources(this.deStart, "deStart");
            this.deStart.Name = "deStart";
            this.deStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("deStart.Properties.Buttons"))))});
            this.deStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            manager.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.grpOptions, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grpJobs, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grpDates, 0, 0);            
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkSaveDefault, 0, 3);            
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.grpOptions.Controls.Add(this.tableLayoutPanel2);
            manager.ApplyResources(this.grpOptions, "grpOptions");
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.TabStop = false;
            manager.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lblForeman, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblActualResource, 0, 1);

            this.tableLayoutPanel2.Controls.Add(this.lblStatus, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblRevised, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblPreparedBy, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblApprovedBy, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblDateSubmitted, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblLastChangedBy, 0, 7);

            this.tableLayoutPanel2.Controls.Add(this.lblWeather, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblTag1, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblTag2, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblTag3, 0, 11);

            this.tableLayoutPanel2.Controls.Add(this.lblTag4, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblTag5, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblTag6, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblTag7, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblTag8, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblTag9, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lbltag10, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblTag11, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.lbltag12, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.lbltag13, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblTag14, 2, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblTag15, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.chkShowLastRevision, 1, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            manager.ApplyResources(this.lblForeman, "lblForeman");
            this.lblForeman.Name = "lblForeman";
            manager.ApplyResources(this.lblActualResource, "lblActualResource");
            this.lblActualResource.Name = "lblActualResource";
            manager.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            manager.ApplyResources(this.lblRevised, "lblRevised");
            this.lblRevised.Name = "lblRevised";
            manager.ApplyResources(this.lblPreparedBy, "lblPreparedBy");
            this.lblPreparedBy.Name = "lblPreparedBy";
            manager.ApplyResources(this.lblApprovedBy, "lblApprovedBy");
            this.lblApprovedBy.Name = "lblApprovedBy";
            manager.ApplyResources(this.lblDateSubmitted, "lblDateSubmitted");
            this.lblDateSubmitted.Name = "lblDateSubmitted";
            manager.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
            this.lblLastChangedBy.Name = "lblLastChangedBy";
            manager.ApplyResources(this.lblWeather, "lblWeather");
            this.lblWeather.Name = "lblWeather";
            manager.ApplyResources(this.lblTag1, "lblTag1");
            this.lblTag1.Name = "lblTag1";
            manager.ApplyResources(this.lblTag2, "lblTag2");
            this.lblTag2.Name = "lblTag2";
            manager.ApplyResources(this.lblTag3, "lblTag3");
            this.lblTag3.Name = "lblTag3";
            manager.ApplyResources(this.lblTag4, "lblTag4");
            this.lblTag4.Name = "lblTag4";
            manager.ApplyResources(this.lblTag5, "lblTag5");
            this.lblTag5.Name = "lblTag5";
            manager.ApplyResources(this.lblTag6, "lblTag6");
            this.lblTag6.Name = "lblTag6";
            manager.ApplyResources(this.lblTag7, "lblTag7");
            this.lblTag7.Name = "lblTag7";
            manager.ApplyResources(this.lblTag8, "lblTag8");
            this.lblTag8.Name = "lblTag8";
            manager.ApplyResources(this.lblTag9, "lblTag9");
            this.lblTag9.Name = "lblTag9";
            manager.ApplyResources(this.lbltag10, "lbltag10");
            this.lbltag10.Name = "lbltag10";
            manager.ApplyResources(this.lblTag11, "lblTag11");
            this.lblTag11.Name = "lblTag11";
            manager.ApplyResources(this.lbltag12, "lbltag12");
            this.lbltag12.Name = "lbltag12";
            manager.ApplyResources(this.lbltag13, "lbltag13");
            this.lbltag13.Name = "lbltag13";
            manager.ApplyResources(this.lblTag14, "lblTag14");
            this.lblTag14.Name = "lblTag14";
            manager.ApplyResources(this.lblTag15, "lblTag15");
            this.lblTag15.Name = "lblTag15";
            manager.ApplyResources(this.chkShowLastRevision, "chkShowLastRevision");
            this.chkShowLastRevision.Name = "chkShowLastRevision";
            this.chkShowLastRevision.UseVisualStyleBackColor = false;            
            this.panel1.Controls.Add(this.btnOK);
            this.panel1.Controls.Add(this.btnCancel); 
            manager.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            manager.ApplyResources(this.chkSaveDefault, "chkSaveDefault");
            this.chkSaveDefault.Name = "chkSaveDefault";
            this.chkSaveDefault.UseVisualStyleBackColor = false;

            manager.ApplyResources(this.lkupForeman, "lkupForeman");
            this.lkupForeman.Name = "lkupForeman";
            this.lkupForeman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupForeman.Properties.Buttons"))) });
            this.lkupForeman.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupActualResource, "lkupActualResource");
            this.lkupActualResource.Name = "lkupActualResource";
            this.lkupActualResource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupActualResource.Properties.Buttons"))) });
            this.lkupActualResource.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupStatus, "lkupStatus");
            this.lkupStatus.Name = "lkupStatus";
            this.lkupStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupStatus.Properties.Buttons"))) });
            this.lkupStatus.Properties.UseCtrlScroll = true;

            manager.ApplyResources(this.cmbPreparedBy, "cmbPreparedBy");
            this.cmbPreparedBy.Name = "cmbPreparedBy";
            this.cmbPreparedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("cmbPreparedBy.Properties.Buttons"))) });            
            manager.ApplyResources(this.cmbApprovedBy, "cmbApprovedBy");
            this.cmbApprovedBy.Name = "cmbApprovedBy";
            this.cmbApprovedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("cmbApprovedBy.Properties.Buttons"))) });
            manager.ApplyResources(this.deSubmitted, "deSubmitted");
            this.deSubmitted.Name = "deSubmitted";
            this.deSubmitted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("deSubmitted.Properties.Buttons"))) });
            this.deSubmitted.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            manager.ApplyResources(this.cmbLastChangedBy, "cmbLastChangedBy");
            this.cmbLastChangedBy.Name = "cmbLastChangedBy";
            this.cmbLastChangedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("cmbLastChangedBy.Properties.Buttons"))) });
            manager.ApplyResources(this.lkupWeather, "lkupWeather");
            this.lkupWeather.Name = "lkupWeather";
            this.lkupWeather.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupWeather.Properties.Buttons"))) });
            this.lkupWeather.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag1, "lkupTag1");
            this.lkupTag1.Name = "lkupTag1";
            this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag1.Properties.Buttons"))) });
            this.lkupTag1.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag2, "lkupTag2");
            this.lkupTag2.Name = "lkupTag2";
            this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag2.Properties.Buttons"))) });
            this.lkupTag2.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag3, "lkupTag3");
            this.lkupTag3.Name = "lkupTag3";
            this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag3.Properties.Buttons"))) });
            this.lkupTag3.Properties.UseCtrlScroll = true;

            manager.ApplyResources(this.lkupTag4, "lkupTag4");
            this.lkupTag4.Name = "lkupTag4";
            this.lkupTag4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag4.Properties.Buttons"))) });
            this.lkupTag4.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag5, "lkupTag5");
            this.lkupTag5.Name = "lkupTag5";
            this.lkupTag5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag5.Properties.Buttons"))) });
            this.lkupTag5.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag6, "lkupTag6");
            this.lkupTag6.Name = "lkupTag6";
            this.lkupTag6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag6.Properties.Buttons"))) });
            this.lkupTag6.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag7, "lkupTag7");
            this.lkupTag7.Name = "lkupTag7";
            this.lkupTag7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag7.Properties.Buttons"))) });
            this.lkupTag7.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag8, "lkupTag8");
            this.lkupTag8.Name = "lkupTag8";
            this.lkupTag8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag8.Properties.Buttons"))) });
            this.lkupTag8.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag9, "lkupTag9");
            this.lkupTag9.Name = "lkupTag9";
            this.lkupTag9.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag9.Properties.Buttons"))) });
            this.lkupTag9.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag10, "lkupTag10");
            this.lkupTag10.Name = "lkupTag10";
            this.lkupTag10.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag10.Properties.Buttons"))) });
            this.lkupTag10.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag11, "lkupTag11");
            this.lkupTag11.Name = "lkupTag11";
            this.lkupTag11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag11.Properties.Buttons"))) });
            this.lkupTag11.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag12, "lkupTag12");
            this.lkupTag12.Name = "lkupTag12";
            this.lkupTag12.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag12.Properties.Buttons"))) });
            this.lkupTag12.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag13, "lkupTag13");
            this.lkupTag13.Name = "lkupTag13";
            this.lkupTag13.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag13.Properties.Buttons"))) });
            this.lkupTag13.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag14, "lkupTag14");
            this.lkupTag14.Name = "lkupTag14";
            this.lkupTag14.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag14.Properties.Buttons"))) });
            this.lkupTag14.Properties.UseCtrlScroll = true;
            manager.ApplyResources(this.lkupTag15, "lkupTag15");
            this.lkupTag15.Name = "lkupTag15";
            this.lkupTag15.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(manager.GetObject("lkupTag15.Properties.Buttons"))) });
            this.lkupTag15.Properties.UseCtrlScroll = true;

            this.AcceptButton = this.btnOK;
            manager.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TimesheetJobFilterForm";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.grpJobs.ResumeLayout(false);
            this.grpDates.ResumeLayout(false);
            this.grpDates.PerformLayout();
            this.deEnd.Properties.VistaTimeProperties.EndInit();
            this.deEnd.Properties.EndInit();
            this.deStart.Properties.VistaTimeProperties.EndInit();
            this.deStart.Properties.EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grpOptions.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            
            this.lkupForeman.Properties.EndInit();
            this.lkupActualResource.Properties.EndInit();
            this.lkupStatus.Properties.EndInit();
            
            this.cmbPreparedBy.Properties.EndInit();            
            this.cmbApprovedBy.Properties.EndInit();            
            this.deSubmitted.Properties.VistaTimeProperties.EndInit();
            this.deSubmitted.Properties.EndInit();            
            this.cmbLastChangedBy.Properties.EndInit();
            
            this.lkupWeather.Properties.EndInit();
            this.lkupTag1.Properties.EndInit();
            this.lkupTag2.Properties.EndInit();
            this.lkupTag3.Properties.EndInit();

            this.lkupTag4.Properties.EndInit();
            this.lkupTag5.Properties.EndInit();
            this.lkupTag6.Properties.EndInit();
            this.lkupTag7.Properties.EndInit();
            this.lkupTag8.Properties.EndInit();
            this.lkupTag9.Properties.EndInit();
            this.lkupTag10.Properties.EndInit();
            this.lkupTag11.Properties.EndInit();
            this.lkupTag12.Properties.EndInit();
            this.lkupTag13.Properties.EndInit();
            this.lkupTag14.Properties.EndInit();
            this.lkupTag15.Properties.EndInit();

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
