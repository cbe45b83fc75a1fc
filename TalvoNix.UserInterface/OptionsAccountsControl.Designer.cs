namespace TalvoNix.UserInterface
{
    partial class OptionsAccountsControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsAccountsControl));
            this.grpAccountCodeSettings = new System.Windows.Forms.GroupBox();
            this.lblCostPrecision = new System.Windows.Forms.Label();
            this.txtAccountCodeSeparator = new TalvoNix.UserInterface.TextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.grpAccountCodeSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAccountCodeSettings
            // 
            this.grpAccountCodeSettings.Controls.Add(this.label1);
            this.grpAccountCodeSettings.Controls.Add(this.lblCostPrecision);
            this.grpAccountCodeSettings.Controls.Add(this.txtAccountCodeSeparator);
            resources.ApplyResources(this.grpAccountCodeSettings, "grpAccountCodeSettings");
            this.grpAccountCodeSettings.Name = "grpAccountCodeSettings";
            this.grpAccountCodeSettings.TabStop = false;
            // 
            // lblCostPrecision
            // 
            resources.ApplyResources(this.lblCostPrecision, "lblCostPrecision");
            this.lblCostPrecision.Name = "lblCostPrecision";
            // 
            // txtAccountCodeSeparator
            // 
            this.txtAccountCodeSeparator.CustomBackColor = System.Drawing.Color.Empty;
            this.txtAccountCodeSeparator.CustomForeColor = System.Drawing.Color.Empty;
            this.txtAccountCodeSeparator.CustomImage = null;
            resources.ApplyResources(this.txtAccountCodeSeparator, "txtAccountCodeSeparator");
            this.txtAccountCodeSeparator.Name = "txtAccountCodeSeparator";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // OptionsAccountsControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpAccountCodeSettings);
            this.Name = "OptionsAccountsControl";
            this.grpAccountCodeSettings.ResumeLayout(false);
            this.grpAccountCodeSettings.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public System.Windows.Forms.GroupBox grpAccountCodeSettings;
        public System.Windows.Forms.Label lblCostPrecision;
        public TextBoxEx txtAccountCodeSeparator;
        public System.Windows.Forms.Label label1;
    }
}
