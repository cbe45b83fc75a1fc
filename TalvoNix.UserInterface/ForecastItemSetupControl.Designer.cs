namespace TalvoNix.UserInterface
{
    public partial class ForecastItemSetupControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ForecastItemSetupControl()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
                {
            if (disposing && (components != null))
                        {
                components.Dispose();
                        }
            base.Dispose( disposing );
                }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
                {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForecastItemSetupControl));
            this.labelHoursWorked = new System.Windows.Forms.Label();
            this.labelForEvery = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtScale3Composite = new TalvoNix.UserInterface.TextBoxEx();
            this.txtScale2Composite = new TalvoNix.UserInterface.TextBoxEx();
            this.txtScale1Composite = new TalvoNix.UserInterface.TextBoxEx();
            this.labelScale3 = new System.Windows.Forms.Label();
            this.labelScale2 = new System.Windows.Forms.Label();
            this.labelScale1 = new System.Windows.Forms.Label();
            this.labelCompWageScales = new System.Windows.Forms.Label();
            this.txtPayHours = new TalvoNix.UserInterface.TextBoxEx();
            this.txtWorkHours = new TalvoNix.UserInterface.TextBoxEx();
            this.labelHours = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lkupWorkersComp = new TalvoNix.UserInterface.LookUpEditEx();
            this.labelWorkersComp = new System.Windows.Forms.Label();
            this.radioChangeDays = new System.Windows.Forms.RadioButton();
            this.radioChangeUMPer = new System.Windows.Forms.RadioButton();
            this.labelWhenManCountChanges = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelLastChangedOn = new System.Windows.Forms.Label();
            this.lblLastChanged = new System.Windows.Forms.Label();
            this.labelLastChangedBy = new System.Windows.Forms.Label();
            this.lblLastChangedBy = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtDaysPerWeek = new TalvoNix.UserInterface.TextBoxEx();
            this.txtShiftsPerDay = new TalvoNix.UserInterface.TextBoxEx();
            this.txtWorkHrsPerShift = new TalvoNix.UserInterface.TextBoxEx();
            this.labelDaysPerWeek = new System.Windows.Forms.Label();
            this.labelShiftsPerDay = new System.Windows.Forms.Label();
            this.labelWorkHoursPerShift = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.lkupWorkersComp.Properties).BeginInit();
            this.pnlMain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelHoursWorked
            // 
            resources.ApplyResources(this.labelHoursWorked, "labelHoursWorked");
            this.labelHoursWorked.Name = "labelHoursWorked";
            // 
            // labelForEvery
            // 
            resources.ApplyResources(this.labelForEvery, "labelForEvery");
            this.labelForEvery.Name = "labelForEvery";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtScale3Composite);
            this.groupBox3.Controls.Add(this.txtScale2Composite);
            this.groupBox3.Controls.Add(this.txtScale1Composite);
            this.groupBox3.Controls.Add(this.labelScale3);
            this.groupBox3.Controls.Add(this.labelScale2);
            this.groupBox3.Controls.Add(this.labelScale1);
            this.groupBox3.Controls.Add(this.labelCompWageScales);
            this.groupBox3.Controls.Add(this.txtPayHours);
            this.groupBox3.Controls.Add(this.labelHoursWorked);
            this.groupBox3.Controls.Add(this.txtWorkHours);
            this.groupBox3.Controls.Add(this.labelHours);
            this.groupBox3.Controls.Add(this.labelForEvery);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // txtScale3Composite
            // 
            this.txtScale3Composite.CustomBackColor = System.Drawing.Color.Empty;
            this.txtScale3Composite.CustomForeColor = System.Drawing.Color.Empty;
            this.txtScale3Composite.CustomImage = null;
            resources.ApplyResources(this.txtScale3Composite, "txtScale3Composite");
            this.txtScale3Composite.Name = "txtScale3Composite";
            // 
            // txtScale2Composite
            // 
            this.txtScale2Composite.CustomBackColor = System.Drawing.Color.Empty;
            this.txtScale2Composite.CustomForeColor = System.Drawing.Color.Empty;
            this.txtScale2Composite.CustomImage = null;
            resources.ApplyResources(this.txtScale2Composite, "txtScale2Composite");
            this.txtScale2Composite.Name = "txtScale2Composite";
            // 
            // txtScale1Composite
            // 
            this.txtScale1Composite.CustomBackColor = System.Drawing.Color.Empty;
            this.txtScale1Composite.CustomForeColor = System.Drawing.Color.Empty;
            this.txtScale1Composite.CustomImage = null;
            resources.ApplyResources(this.txtScale1Composite, "txtScale1Composite");
            this.txtScale1Composite.Name = "txtScale1Composite";
            // 
            // labelScale3
            // 
            resources.ApplyResources(this.labelScale3, "labelScale3");
            this.labelScale3.Name = "labelScale3";
            // 
            // labelScale2
            // 
            resources.ApplyResources(this.labelScale2, "labelScale2");
            this.labelScale2.Name = "labelScale2";
            // 
            // labelScale1
            // 
            resources.ApplyResources(this.labelScale1, "labelScale1");
            this.labelScale1.Name = "labelScale1";
            // 
            // labelCompWageScales
            // 
            resources.ApplyResources(this.labelCompWageScales, "labelCompWageScales");
            this.labelCompWageScales.Name = "labelCompWageScales";
            // 
            // txtPayHours
            // 
            this.txtPayHours.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPayHours.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPayHours.CustomImage = null;
            resources.ApplyResources(this.txtPayHours, "txtPayHours");
            this.txtPayHours.Name = "txtPayHours";
            // 
            // txtWorkHours
            // 
            this.txtWorkHours.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWorkHours.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWorkHours.CustomImage = null;
            resources.ApplyResources(this.txtWorkHours, "txtWorkHours");
            this.txtWorkHours.Name = "txtWorkHours";
            // 
            // labelHours
            // 
            resources.ApplyResources(this.labelHours, "labelHours");
            this.labelHours.Name = "labelHours";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lkupWorkersComp);
            this.groupBox4.Controls.Add(this.labelWorkersComp);
            this.groupBox4.Controls.Add(this.radioChangeDays);
            this.groupBox4.Controls.Add(this.radioChangeUMPer);
            this.groupBox4.Controls.Add(this.labelWhenManCountChanges);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // lkupWorkersComp
            // 
            resources.ApplyResources(this.lkupWorkersComp, "lkupWorkersComp");
            this.lkupWorkersComp.Name = "lkupWorkersComp";
            this.lkupWorkersComp.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.lkupWorkersComp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupWorkersComp.Properties.Buttons"))))});
            this.lkupWorkersComp.Properties.NullText = resources.GetString("lkupWorkersComp.Properties.NullText");
            this.lkupWorkersComp.Properties.UseCtrlScroll = true;
            // 
            // labelWorkersComp
            // 
            resources.ApplyResources(this.labelWorkersComp, "labelWorkersComp");
            this.labelWorkersComp.Name = "labelWorkersComp";
            // 
            // radioChangeDays
            // 
            resources.ApplyResources(this.radioChangeDays, "radioChangeDays");
            this.radioChangeDays.Name = "radioChangeDays";
            // 
            // radioChangeUMPer
            // 
            resources.ApplyResources(this.radioChangeUMPer, "radioChangeUMPer");
            this.radioChangeUMPer.Name = "radioChangeUMPer";
            // 
            // labelWhenManCountChanges
            // 
            resources.ApplyResources(this.labelWhenManCountChanges, "labelWhenManCountChanges");
            this.labelWhenManCountChanges.Name = "labelWhenManCountChanges";
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pnlMain.Controls.Add(this.groupBox2);
            this.pnlMain.Controls.Add(this.groupBox1);
            this.pnlMain.Controls.Add(this.groupBox3);
            this.pnlMain.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labelLastChangedOn);
            this.groupBox2.Controls.Add(this.lblLastChanged);
            this.groupBox2.Controls.Add(this.labelLastChangedBy);
            this.groupBox2.Controls.Add(this.lblLastChangedBy);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDaysPerWeek);
            this.groupBox1.Controls.Add(this.txtShiftsPerDay);
            this.groupBox1.Controls.Add(this.txtWorkHrsPerShift);
            this.groupBox1.Controls.Add(this.labelDaysPerWeek);
            this.groupBox1.Controls.Add(this.labelShiftsPerDay);
            this.groupBox1.Controls.Add(this.labelWorkHoursPerShift);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtDaysPerWeek
            // 
            this.txtDaysPerWeek.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDaysPerWeek.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDaysPerWeek.CustomImage = null;
            resources.ApplyResources(this.txtDaysPerWeek, "txtDaysPerWeek");
            this.txtDaysPerWeek.Name = "txtDaysPerWeek";
            // 
            // txtShiftsPerDay
            // 
            this.txtShiftsPerDay.CustomBackColor = System.Drawing.Color.Empty;
            this.txtShiftsPerDay.CustomForeColor = System.Drawing.Color.Empty;
            this.txtShiftsPerDay.CustomImage = null;
            resources.ApplyResources(this.txtShiftsPerDay, "txtShiftsPerDay");
            this.txtShiftsPerDay.Name = "txtShiftsPerDay";
            // 
            // txtWorkHrsPerShift
            // 
            this.txtWorkHrsPerShift.CustomBackColor = System.Drawing.Color.Empty;
            this.txtWorkHrsPerShift.CustomForeColor = System.Drawing.Color.Empty;
            this.txtWorkHrsPerShift.CustomImage = null;
            resources.ApplyResources(this.txtWorkHrsPerShift, "txtWorkHrsPerShift");
            this.txtWorkHrsPerShift.Name = "txtWorkHrsPerShift";
            // 
            // labelDaysPerWeek
            // 
            resources.ApplyResources(this.labelDaysPerWeek, "labelDaysPerWeek");
            this.labelDaysPerWeek.Name = "labelDaysPerWeek";
            // 
            // labelShiftsPerDay
            // 
            resources.ApplyResources(this.labelShiftsPerDay, "labelShiftsPerDay");
            this.labelShiftsPerDay.Name = "labelShiftsPerDay";
            // 
            // labelWorkHoursPerShift
            // 
            resources.ApplyResources(this.labelWorkHoursPerShift, "labelWorkHoursPerShift");
            this.labelWorkHoursPerShift.Name = "labelWorkHoursPerShift";
            // 
            // ForecastItemSetupControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pnlMain);
            this.Name = "ForecastItemSetupControl";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkupWorkersComp.Properties)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.Panel pnlMain;
        public TextBoxEx txtPayHours;
        public TextBoxEx txtWorkHours;
        public TextBoxEx txtScale3Composite;
        public TextBoxEx txtScale2Composite;
        public TextBoxEx txtScale1Composite;
        public System.Windows.Forms.RadioButton radioChangeDays;
        public System.Windows.Forms.RadioButton radioChangeUMPer;
        public System.Windows.Forms.GroupBox groupBox1;
        public TextBoxEx txtDaysPerWeek;
        public TextBoxEx txtShiftsPerDay;
        public TextBoxEx txtWorkHrsPerShift;
        public System.Windows.Forms.Label lblLastChangedBy;
        public System.Windows.Forms.Label lblLastChanged;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Label labelHoursWorked;
        public System.Windows.Forms.Label labelForEvery;
        public System.Windows.Forms.Label labelScale3;
        public System.Windows.Forms.Label labelScale2;
        public System.Windows.Forms.Label labelScale1;
        public System.Windows.Forms.Label labelCompWageScales;
        public System.Windows.Forms.Label labelHours;
        public System.Windows.Forms.Label labelWhenManCountChanges;
        public System.Windows.Forms.Label labelLastChangedOn;
        public System.Windows.Forms.Label labelLastChangedBy;
        private System.Windows.Forms.Label labelDaysPerWeek;
        private System.Windows.Forms.Label labelShiftsPerDay;
        private System.Windows.Forms.Label labelWorkHoursPerShift;
        public LookUpEditEx lkupWorkersComp;
        public System.Windows.Forms.Label labelWorkersComp;
    }
}
