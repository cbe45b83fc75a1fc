namespace TalvoNix.UserInterface
{
    public class CostItemDaysConfirmationForm : HDBaseForm
    {
        protected System.Windows.Forms.Label lblMainText;
        protected System.Windows.Forms.GroupBox gbDays;
        protected System.Windows.Forms.RadioButton rbUsePlugDays;
        protected System.Windows.Forms.RadioButton rbUseEstimateDays;
        private System.Windows.Forms.Label lblPlugDaysExplanation;
        private System.Windows.Forms.Label lblEstimateDaysExplanation;
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.CheckBox chkNeverAskAgain;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public CostItemDaysConfirmationForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemDaysConfirmationForm));
            this.lblMainText = new System.Windows.Forms.Label();
            this.gbDays = new System.Windows.Forms.GroupBox();
            this.lblPlugDaysExplanation = new System.Windows.Forms.Label();
            this.rbUsePlugDays = new System.Windows.Forms.RadioButton();
            this.rbUseEstimateDays = new System.Windows.Forms.RadioButton();
            this.lblEstimateDaysExplanation = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkNeverAskAgain = new System.Windows.Forms.CheckBox();
            this.gbDays.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMainText
            // 
            resources.ApplyResources(this.lblMainText, "lblMainText");
            this.lblMainText.Name = "lblMainText";
            // 
            // gbDays
            // 
            this.gbDays.Controls.Add(this.lblPlugDaysExplanation);
            this.gbDays.Controls.Add(this.rbUsePlugDays);
            this.gbDays.Controls.Add(this.rbUseEstimateDays);
            this.gbDays.Controls.Add(this.lblEstimateDaysExplanation);
            resources.ApplyResources(this.gbDays, "gbDays");
            this.gbDays.Name = "gbDays";
            this.gbDays.TabStop = false;
            // 
            // lblPlugDaysExplanation
            // 
            resources.ApplyResources(this.lblPlugDaysExplanation, "lblPlugDaysExplanation");
            this.lblPlugDaysExplanation.Name = "lblPlugDaysExplanation";
            // 
            // rbUsePlugDays
            // 
            resources.ApplyResources(this.rbUsePlugDays, "rbUsePlugDays");
            this.rbUsePlugDays.Name = "rbUsePlugDays";
            // 
            // rbUseEstimateDays
            // 
            this.rbUseEstimateDays.Checked = true;
            resources.ApplyResources(this.rbUseEstimateDays, "rbUseEstimateDays");
            this.rbUseEstimateDays.Name = "rbUseEstimateDays";
            this.rbUseEstimateDays.TabStop = true;
            // 
            // lblEstimateDaysExplanation
            // 
            resources.ApplyResources(this.lblEstimateDaysExplanation, "lblEstimateDaysExplanation");
            this.lblEstimateDaysExplanation.Name = "lblEstimateDaysExplanation";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // chkNeverAskAgain
            // 
            resources.ApplyResources(this.chkNeverAskAgain, "chkNeverAskAgain");
            this.chkNeverAskAgain.Name = "chkNeverAskAgain";
            // 
            // CostItemDaysConfirmationForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.chkNeverAskAgain);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbDays);
            this.Controls.Add(this.lblMainText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CostItemDaysConfirmationForm";
            this.Controls.SetChildIndex(this.lblMainText, 0);
            this.Controls.SetChildIndex(this.gbDays, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.chkNeverAskAgain, 0);
            this.gbDays.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
