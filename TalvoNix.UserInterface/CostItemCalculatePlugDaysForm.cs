/*
 * Runs a fixed dialog that asks whether to calculate superior plug days, subordinate plug days or
 * both for the selected cost items. The constructor first builds the controls. It then sets the
 * info text and which options are enabled, and loads each checkbox's default from UserPreferences.
 * Only after that does it wire the change handlers and set the OK button's state once by hand.
 * After the dialog closes, the caller reads the two Calculate properties. It can also call
 * SaveUserPreferences, passing the same enable flags it gave the constructor.
 */
using System;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class CostItemCalculatePlugDaysForm : HDBaseForm
    {
        Button btnCancel;
        protected CheckBox chkCalculateSuperiorPlugDays;
        protected CheckBox chkCalculateSubordinatePlugDays;
        Label lblSuperior;
        Label lblSubordinate;
        Label lblInfo;
        TableLayoutPanel tlpForm;
        TableLayoutPanel tableLayoutPanel2;
        Button btnOK;


        public bool CalculateSuperiorPlugDays
        {
            get { return chkCalculateSuperiorPlugDays.Checked; }
        }

        public bool CalculateSubordinatePlugDays
        {
            get { return chkCalculateSubordinatePlugDays.Checked; }
        }

        public CostItemCalculatePlugDaysForm(int numberSelected, bool enableSuperior, bool enableSubordinate)
        {
            InitializeComponent();
            AssignUIProperties(numberSelected, enableSuperior, enableSubordinate);
            LoadUserPreferences(enableSuperior, enableSubordinate);
            AssignUIEvents();
            // The CheckedChanged handlers are attached only after the preferences are loaded, so
            // this explicit call sets OK's state for the loaded values.
            UpdateOKButtonEnabled();
        }

        void AssignUIProperties(int numberSelected, bool enableSuperior, bool enableSubordinate)
        {
            this.lblInfo.Text = GetSelectedCostItemText(numberSelected);
            // Each label is enabled or disabled together with its checkbox through a chained
            // assignment.
            this.lblSuperior.Enabled = this.chkCalculateSuperiorPlugDays.Enabled = enableSuperior;
            this.lblSubordinate.Enabled = this.chkCalculateSubordinatePlugDays.Enabled = enableSubordinate;
        }

        void AssignUIEvents()
        {
            this.chkCalculateSubordinatePlugDays.CheckedChanged += new System.EventHandler(this.chkCalculateSubordinatePlugDays_CheckedChanged);
            this.chkCalculateSuperiorPlugDays.CheckedChanged += new System.EventHandler(this.chkCalculateSuperiorPlugDays_CheckedChanged);
        }

        void chkCalculateSubordinatePlugDays_CheckedChanged(object sender, EventArgs e)
        {            
            UpdateOKButtonEnabled();
        }

        void chkCalculateSuperiorPlugDays_CheckedChanged(object sender, EventArgs e)
        {
            UpdateOKButtonEnabled();
        }

        void UpdateOKButtonEnabled()
        { 
            // OK is enabled only while at least one box is checked. With both unchecked the dialog
            // cannot be accepted, and checking either box re-enables OK.
            this.btnOK.Enabled = this.chkCalculateSuperiorPlugDays.Checked || this.chkCalculateSubordinatePlugDays.Checked;
        }

        void LoadUserPreferences(bool enableSuperior, bool enableSubordinate)
        {
            chkCalculateSuperiorPlugDays.Checked = UserPreferences.IsCheckedByDefault("CalculateSuperiorPlugDays", enableSuperior);
            chkCalculateSubordinatePlugDays.Checked = UserPreferences.IsCheckedByDefault("CalculateSubordinatePlugDays", enableSubordinate);
        }

        /// <summary>
        /// Writes the current checked states under the same keys that LoadUserPreferences reads, so
        /// the next dialog opens with these choices.
        /// </summary>
        public void SaveUserPreferences(bool enableSuperior, bool enableSubordinate)
        {
            UserPreferences.SaveBooleanSetting(chkCalculateSuperiorPlugDays.Checked, "CalculateSuperiorPlugDays",
                enableSuperior);
            UserPreferences.SaveBooleanSetting(chkCalculateSubordinatePlugDays.Checked, "CalculateSubordinatePlugDays",
                enableSubordinate);
        }

        static string GetSelectedCostItemText(int numberSelected)
        {
            // A count of exactly 1 uses the singular text. Any other count, including 0, is passed
            // to the plural format string, so 3 selected items gives the plural text filled with
            // 3.
            return numberSelected == 1 ? UIContent.CostItemCalculatePlugDaysForm_SingleSelectedCostItem :
                                        String.Format(UIContent.CostItemCalculatePlugDaysForm_PluralOrZeroSelectedCostItems, numberSelected);
        }

        /// <summary>
        /// OK and Cancel carry DialogResult values, so clicking either closes the dialog with that
        /// result. AcceptButton and CancelButton map Enter and Escape to them.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemCalculatePlugDaysForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkCalculateSuperiorPlugDays = new System.Windows.Forms.CheckBox();
            this.chkCalculateSubordinatePlugDays = new System.Windows.Forms.CheckBox();
            this.lblSuperior = new System.Windows.Forms.Label();
            this.lblSubordinate = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpForm.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // chkCalculateSuperiorPlugDays
            // 
            resources.ApplyResources(this.chkCalculateSuperiorPlugDays, "chkCalculateSuperiorPlugDays");
            this.chkCalculateSuperiorPlugDays.Name = "chkCalculateSuperiorPlugDays";
            this.chkCalculateSuperiorPlugDays.UseVisualStyleBackColor = false;
            // 
            // chkCalculateSubordinatePlugDays
            // 
            resources.ApplyResources(this.chkCalculateSubordinatePlugDays, "chkCalculateSubordinatePlugDays");
            this.chkCalculateSubordinatePlugDays.Name = "chkCalculateSubordinatePlugDays";
            this.chkCalculateSubordinatePlugDays.UseVisualStyleBackColor = false;
            // 
            // lblSuperior
            // 
            resources.ApplyResources(this.lblSuperior, "lblSuperior");
            this.lblSuperior.Name = "lblSuperior";
            // 
            // lblSubordinate
            // 
            resources.ApplyResources(this.lblSubordinate, "lblSubordinate");
            this.lblSubordinate.Name = "lblSubordinate";
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.lblInfo, 0, 0);
            this.tlpForm.Controls.Add(this.chkCalculateSubordinatePlugDays, 0, 4);
            this.tlpForm.Controls.Add(this.lblSubordinate, 0, 3);
            this.tlpForm.Controls.Add(this.lblSuperior, 0, 1);
            this.tlpForm.Controls.Add(this.chkCalculateSuperiorPlugDays, 0, 2);
            this.tlpForm.Controls.Add(this.tableLayoutPanel2, 0, 6);
            this.tlpForm.Name = "tlpForm";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // CostItemCalculatePlugDaysForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.tlpForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CostItemCalculatePlugDaysForm";
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
