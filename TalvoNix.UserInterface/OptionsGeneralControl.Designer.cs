using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
    public partial class OptionsGeneralControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.CheckBox chkEmployedAssembliesCollapsed;

        public System.Windows.Forms.Label lblShow;

        public System.Windows.Forms.Label lblRegisterRows;

        public System.Windows.Forms.NumericUpDown udDetailViewRowCount;

        public System.Windows.Forms.NumericUpDown udIntervalMinutes;

        public System.Windows.Forms.Label lblMinutes;

        public System.Windows.Forms.CheckBox chkAutoSave;

        public System.Windows.Forms.CheckBox chkLiveRegisterScrolling;

        public System.Windows.Forms.CheckBox chkAlignMatchColumns;

        public System.Windows.Forms.GroupBox gbGeneral;

        public System.Windows.Forms.GroupBox gbTitleBars;

        public System.Windows.Forms.RadioButton rbShowCodeAndDescription;

        public System.Windows.Forms.RadioButton rbShowDescription;

        public System.Windows.Forms.RadioButton rbJobCode;

        private System.Windows.Forms.GroupBox gbLanguage;

        private System.Windows.Forms.Label lblLanguageSelect;

        private System.Windows.Forms.GroupBox gbNavigation;

        private System.Windows.Forms.Label lblNavWhenRecordClosed;

        public System.Windows.Forms.RadioButton rbNavOpenedBy;

        public System.Windows.Forms.RadioButton rbNavMostRecent;

        public ComboBoxEdit cboLanguage;

        public System.Windows.Forms.GroupBox gbVisualStyle;

        private System.Windows.Forms.Label lblVisualStyle;

        public ComboBoxEdit cboVisualStyle;

        private System.Windows.Forms.TableLayoutPanel tlpGeneral;

        private System.Windows.Forms.TableLayoutPanel tlpTitleBars;

        private System.Windows.Forms.TableLayoutPanel tlpVisualStyle;

        private System.Windows.Forms.TableLayoutPanel tlpGeneralOptions;

        private System.Windows.Forms.TableLayoutPanel tlpNavBar;

        private System.Windows.Forms.TableLayoutPanel tlpLanguage;

        public System.Windows.Forms.CheckBox cbGroupSummaryInGroupRow;

        private System.Windows.Forms.TableLayoutPanel tlpDefaultForm;

        private System.Windows.Forms.Label lblDefaultForm;

        private System.Windows.Forms.GroupBox gbForm;

        public ComboBoxEdit cboDefaultForm;

        public OptionsGeneralControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsGeneralControl));
            chkEmployedAssembliesCollapsed = new System.Windows.Forms.CheckBox();
            lblShow = new System.Windows.Forms.Label();
            lblRegisterRows = new System.Windows.Forms.Label();
            udDetailViewRowCount = new System.Windows.Forms.NumericUpDown();
            udIntervalMinutes = new System.Windows.Forms.NumericUpDown();
            lblMinutes = new System.Windows.Forms.Label();
            chkAutoSave = new System.Windows.Forms.CheckBox();
            chkLiveRegisterScrolling = new System.Windows.Forms.CheckBox();
            chkAlignMatchColumns = new System.Windows.Forms.CheckBox();
            gbGeneral = new System.Windows.Forms.GroupBox();
            tlpGeneralOptions = new System.Windows.Forms.TableLayoutPanel();
            cbGroupSummaryInGroupRow = new System.Windows.Forms.CheckBox();
            gbTitleBars = new System.Windows.Forms.GroupBox();
            tlpTitleBars = new System.Windows.Forms.TableLayoutPanel();
            rbShowCodeAndDescription = new System.Windows.Forms.RadioButton();
            rbJobCode = new System.Windows.Forms.RadioButton();
            rbShowDescription = new System.Windows.Forms.RadioButton();
            gbLanguage = new System.Windows.Forms.GroupBox();
            tlpLanguage = new System.Windows.Forms.TableLayoutPanel();
            cboLanguage = new DevExpress.XtraEditors.ComboBoxEdit();
            lblLanguageSelect = new System.Windows.Forms.Label();
            gbNavigation = new System.Windows.Forms.GroupBox();
            tlpNavBar = new System.Windows.Forms.TableLayoutPanel();
            rbNavOpenedBy = new System.Windows.Forms.RadioButton();
            lblNavWhenRecordClosed = new System.Windows.Forms.Label();
            rbNavMostRecent = new System.Windows.Forms.RadioButton();
            gbVisualStyle = new System.Windows.Forms.GroupBox();
            tlpVisualStyle = new System.Windows.Forms.TableLayoutPanel();
            cboVisualStyle = new DevExpress.XtraEditors.ComboBoxEdit();
            lblVisualStyle = new System.Windows.Forms.Label();
            tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            gbForm = new System.Windows.Forms.GroupBox();
            tlpDefaultForm = new System.Windows.Forms.TableLayoutPanel();
            cboDefaultForm = new DevExpress.XtraEditors.ComboBoxEdit();
            lblDefaultForm = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)udDetailViewRowCount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udIntervalMinutes).BeginInit();
            gbGeneral.SuspendLayout();
            tlpGeneralOptions.SuspendLayout();
            gbTitleBars.SuspendLayout();
            tlpTitleBars.SuspendLayout();
            gbLanguage.SuspendLayout();
            tlpLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboLanguage.Properties).BeginInit();
            gbNavigation.SuspendLayout();
            tlpNavBar.SuspendLayout();
            gbVisualStyle.SuspendLayout();
            tlpVisualStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboVisualStyle.Properties).BeginInit();
            tlpGeneral.SuspendLayout();
            gbForm.SuspendLayout();
            tlpDefaultForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboDefaultForm.Properties).BeginInit();
            SuspendLayout();
            // chkEmployedAssembliesCollapsed
            resources.ApplyResources(chkEmployedAssembliesCollapsed, "chkEmployedAssembliesCollapsed");
            tlpGeneralOptions.SetColumnSpan(chkEmployedAssembliesCollapsed, 6);
            chkEmployedAssembliesCollapsed.Name = "chkEmployedAssembliesCollapsed";
            // lblShow
            resources.ApplyResources(lblShow, "lblShow");
            lblShow.Name = "lblShow";
            // lblRegisterRows
            resources.ApplyResources(lblRegisterRows, "lblRegisterRows");
            tlpGeneralOptions.SetColumnSpan(lblRegisterRows, 4);
            lblRegisterRows.Name = "lblRegisterRows";
            // udDetailViewRowCount
            resources.ApplyResources(udDetailViewRowCount, "udDetailViewRowCount");
            udDetailViewRowCount.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            udDetailViewRowCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            udDetailViewRowCount.Name = "udDetailViewRowCount";
            udDetailViewRowCount.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // udIntervalMinutes
            resources.ApplyResources(udIntervalMinutes, "udIntervalMinutes");
            udIntervalMinutes.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            udIntervalMinutes.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            udIntervalMinutes.Name = "udIntervalMinutes";
            udIntervalMinutes.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // lblMinutes
            resources.ApplyResources(lblMinutes, "lblMinutes");
            tlpGeneralOptions.SetColumnSpan(lblMinutes, 2);
            lblMinutes.Name = "lblMinutes";
            // chkAutoSave
            resources.ApplyResources(chkAutoSave, "chkAutoSave");
            tlpGeneralOptions.SetColumnSpan(chkAutoSave, 3);
            chkAutoSave.Name = "chkAutoSave";
            // chkLiveRegisterScrolling
            resources.ApplyResources(chkLiveRegisterScrolling, "chkLiveRegisterScrolling");
            chkLiveRegisterScrolling.Checked = true;
            chkLiveRegisterScrolling.CheckState = System.Windows.Forms.CheckState.Checked;
            tlpGeneralOptions.SetColumnSpan(chkLiveRegisterScrolling, 6);
            chkLiveRegisterScrolling.Name = "chkLiveRegisterScrolling";
            // chkAlignMatchColumns
            resources.ApplyResources(chkAlignMatchColumns, "chkAlignMatchColumns");
            chkAlignMatchColumns.Checked = true;
            chkAlignMatchColumns.CheckState = System.Windows.Forms.CheckState.Checked;
            tlpGeneralOptions.SetColumnSpan(chkAlignMatchColumns, 6);
            chkAlignMatchColumns.Name = "chkAlignMatchColumns";
            // gbGeneral
            resources.ApplyResources(gbGeneral, "gbGeneral");
            gbGeneral.Controls.Add(tlpGeneralOptions);
            gbGeneral.Name = "gbGeneral";
            tlpGeneral.SetRowSpan(gbGeneral, 3);
            gbGeneral.TabStop = false;
            // tlpGeneralOptions
            resources.ApplyResources(tlpGeneralOptions, "tlpGeneralOptions");
            tlpGeneralOptions.Controls.Add(cbGroupSummaryInGroupRow, 0, 4);
            tlpGeneralOptions.Controls.Add(lblShow, 0, 5);
            tlpGeneralOptions.Controls.Add(chkEmployedAssembliesCollapsed, 0, 3);
            tlpGeneralOptions.Controls.Add(chkLiveRegisterScrolling, 0, 1);
            tlpGeneralOptions.Controls.Add(chkAlignMatchColumns, 0, 2);
            tlpGeneralOptions.Controls.Add(lblRegisterRows, 2, 5);
            tlpGeneralOptions.Controls.Add(udDetailViewRowCount, 1, 5);
            tlpGeneralOptions.Controls.Add(chkAutoSave, 0, 0);
            tlpGeneralOptions.Controls.Add(udIntervalMinutes, 3, 0);
            tlpGeneralOptions.Controls.Add(lblMinutes, 4, 0);
            tlpGeneralOptions.Name = "tlpGeneralOptions";
            // cbGroupSummaryInGroupRow
            resources.ApplyResources(cbGroupSummaryInGroupRow, "cbGroupSummaryInGroupRow");
            tlpGeneralOptions.SetColumnSpan(cbGroupSummaryInGroupRow, 6);
            cbGroupSummaryInGroupRow.Name = "cbGroupSummaryInGroupRow";
            // gbTitleBars
            resources.ApplyResources(gbTitleBars, "gbTitleBars");
            gbTitleBars.Controls.Add(tlpTitleBars);
            gbTitleBars.Name = "gbTitleBars";
            tlpGeneral.SetRowSpan(gbTitleBars, 3);
            gbTitleBars.TabStop = false;
            // tlpTitleBars
            resources.ApplyResources(tlpTitleBars, "tlpTitleBars");
            tlpTitleBars.Controls.Add(rbShowCodeAndDescription, 0, 2);
            tlpTitleBars.Controls.Add(rbJobCode, 0, 0);
            tlpTitleBars.Controls.Add(rbShowDescription, 0, 1);
            tlpTitleBars.Name = "tlpTitleBars";
            // rbShowCodeAndDescription
            resources.ApplyResources(rbShowCodeAndDescription, "rbShowCodeAndDescription");
            rbShowCodeAndDescription.Name = "rbShowCodeAndDescription";
            rbShowCodeAndDescription.TabStop = true;
            rbShowCodeAndDescription.UseVisualStyleBackColor = false;
            // rbJobCode
            resources.ApplyResources(rbJobCode, "rbJobCode");
            rbJobCode.Name = "rbJobCode";
            rbJobCode.TabStop = true;
            rbJobCode.UseVisualStyleBackColor = false;
            // rbShowDescription
            resources.ApplyResources(rbShowDescription, "rbShowDescription");
            rbShowDescription.Name = "rbShowDescription";
            rbShowDescription.TabStop = true;
            rbShowDescription.UseVisualStyleBackColor = false;
            // gbLanguage
            resources.ApplyResources(gbLanguage, "gbLanguage");
            gbLanguage.Controls.Add(tlpLanguage);
            gbLanguage.Name = "gbLanguage";
            gbLanguage.TabStop = false;
            // tlpLanguage
            resources.ApplyResources(tlpLanguage, "tlpLanguage");
            tlpLanguage.Controls.Add(cboLanguage, 1, 0);
            tlpLanguage.Controls.Add(lblLanguageSelect, 0, 0);
            tlpLanguage.Name = "tlpLanguage";
            // cboLanguage
            resources.ApplyResources(cboLanguage, "cboLanguage");
            cboLanguage.Name = "cboLanguage";
            cboLanguage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cboLanguage.Properties.Buttons")) });
            // lblLanguageSelect
            resources.ApplyResources(lblLanguageSelect, "lblLanguageSelect");
            lblLanguageSelect.Name = "lblLanguageSelect";
            // gbNavigation
            resources.ApplyResources(gbNavigation, "gbNavigation");
            gbNavigation.Controls.Add(tlpNavBar);
            gbNavigation.Name = "gbNavigation";
            gbNavigation.TabStop = false;
            // tlpNavBar
            resources.ApplyResources(tlpNavBar, "tlpNavBar");
            tlpNavBar.Controls.Add(rbNavOpenedBy, 1, 2);
            tlpNavBar.Controls.Add(lblNavWhenRecordClosed, 0, 0);
            tlpNavBar.Controls.Add(rbNavMostRecent, 1, 1);
            tlpNavBar.Name = "tlpNavBar";
            // rbNavOpenedBy
            resources.ApplyResources(rbNavOpenedBy, "rbNavOpenedBy");
            rbNavOpenedBy.Name = "rbNavOpenedBy";
            rbNavOpenedBy.TabStop = true;
            rbNavOpenedBy.UseVisualStyleBackColor = false;
            // lblNavWhenRecordClosed
            resources.ApplyResources(lblNavWhenRecordClosed, "lblNavWhenRecordClosed");
            tlpNavBar.SetColumnSpan(lblNavWhenRecordClosed, 2);
            lblNavWhenRecordClosed.Name = "lblNavWhenRecordClosed";
            // rbNavMostRecent
            resources.ApplyResources(rbNavMostRecent, "rbNavMostRecent");
            rbNavMostRecent.Name = "rbNavMostRecent";
            rbNavMostRecent.TabStop = true;
            rbNavMostRecent.UseVisualStyleBackColor = false;
            // gbVisualStyle
            resources.ApplyResources(gbVisualStyle, "gbVisualStyle");
            gbVisualStyle.Controls.Add(tlpVisualStyle);
            gbVisualStyle.Name = "gbVisualStyle";
            tlpGeneral.SetRowSpan(gbVisualStyle, 3);
            gbVisualStyle.TabStop = false;
            // tlpVisualStyle
            resources.ApplyResources(tlpVisualStyle, "tlpVisualStyle");
            tlpVisualStyle.Controls.Add(cboVisualStyle, 1, 0);
            tlpVisualStyle.Controls.Add(lblVisualStyle, 0, 0);
            tlpVisualStyle.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            tlpVisualStyle.Name = "tlpVisualStyle";
            // cboVisualStyle
            resources.ApplyResources(cboVisualStyle, "cboVisualStyle");
            cboVisualStyle.Name = "cboVisualStyle";
            cboVisualStyle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cboVisualStyle.Properties.Buttons")) });
            // lblVisualStyle
            resources.ApplyResources(lblVisualStyle, "lblVisualStyle");
            lblVisualStyle.Name = "lblVisualStyle";
            // tlpGeneral
            resources.ApplyResources(tlpGeneral, "tlpGeneral");
            tlpGeneral.Controls.Add(gbGeneral, 0, 0);
            tlpGeneral.Controls.Add(gbTitleBars, 0, 4);
            tlpGeneral.Controls.Add(gbForm, 2, 2);
            tlpGeneral.Controls.Add(gbNavigation, 2, 0);
            tlpGeneral.Controls.Add(gbVisualStyle, 2, 6);
            tlpGeneral.Controls.Add(gbLanguage, 2, 4);
            tlpGeneral.Name = "tlpGeneral";
            // gbForm
            resources.ApplyResources(gbForm, "gbForm");
            gbForm.Controls.Add(tlpDefaultForm);
            gbForm.Name = "gbForm";
            gbForm.TabStop = false;
            // tlpDefaultForm
            resources.ApplyResources(tlpDefaultForm, "tlpDefaultForm");
            tlpDefaultForm.Controls.Add(cboDefaultForm, 1, 0);
            tlpDefaultForm.Controls.Add(lblDefaultForm, 0, 0);
            tlpDefaultForm.Name = "tlpDefaultForm";
            // cboDefaultForm
            resources.ApplyResources(cboDefaultForm, "cboDefaultForm");
            cboDefaultForm.Name = "cboDefaultForm";
            cboDefaultForm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cboDefaultForm.Properties.Buttons")) });
            // lblDefaultForm
            resources.ApplyResources(lblDefaultForm, "lblDefaultForm");
            lblDefaultForm.Name = "lblDefaultForm";
            // $this
            resources.ApplyResources(this, "$this");
            Controls.Add(tlpGeneral);
            Name = "OptionsGeneralControl";
            ((System.ComponentModel.ISupportInitialize)udDetailViewRowCount).EndInit();
            ((System.ComponentModel.ISupportInitialize)udIntervalMinutes).EndInit();
            gbGeneral.ResumeLayout(false);
            gbGeneral.PerformLayout();
            tlpGeneralOptions.ResumeLayout(false);
            tlpGeneralOptions.PerformLayout();
            gbTitleBars.ResumeLayout(false);
            gbTitleBars.PerformLayout();
            tlpTitleBars.ResumeLayout(false);
            tlpTitleBars.PerformLayout();
            gbLanguage.ResumeLayout(false);
            gbLanguage.PerformLayout();
            tlpLanguage.ResumeLayout(false);
            tlpLanguage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboLanguage.Properties).EndInit();
            gbNavigation.ResumeLayout(false);
            gbNavigation.PerformLayout();
            tlpNavBar.ResumeLayout(false);
            tlpNavBar.PerformLayout();
            gbVisualStyle.ResumeLayout(false);
            gbVisualStyle.PerformLayout();
            tlpVisualStyle.ResumeLayout(false);
            tlpVisualStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboVisualStyle.Properties).EndInit();
            tlpGeneral.ResumeLayout(false);
            tlpGeneral.PerformLayout();
            gbForm.ResumeLayout(false);
            gbForm.PerformLayout();
            tlpDefaultForm.ResumeLayout(false);
            tlpDefaultForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboDefaultForm.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
