namespace TalvoNix.UserInterface
{
    partial class OptionsDecimalPrecisionControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDecimalPrecisionControl));
            this.gbDecimalPrecision = new System.Windows.Forms.GroupBox();
            this.txtCurrencyRatePrecision = new TalvoNix.UserInterface.TextBoxEx();
            this.lblCurrencyRatePrecision = new System.Windows.Forms.Label();
            this.txtLongPercentPrecision = new TalvoNix.UserInterface.TextBoxEx();
            this.lblLongPercentPrecision = new System.Windows.Forms.Label();
            this.lblShortPercentPrecision = new System.Windows.Forms.Label();
            this.lblQuantityPrecision = new System.Windows.Forms.Label();
            this.lblUnitCostPrecision = new System.Windows.Forms.Label();
            this.lblCostPrecision = new System.Windows.Forms.Label();
            this.txtShortPercentPrecision = new TalvoNix.UserInterface.TextBoxEx();
            this.txtQuantityPrecision = new TalvoNix.UserInterface.TextBoxEx();
            this.txtUnitCostPrecision = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCostSummaryPrecision = new TalvoNix.UserInterface.TextBoxEx();
            this.gbDecimalPrecision.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDecimalPrecision
            // 
            this.gbDecimalPrecision.Controls.Add(this.txtCurrencyRatePrecision);
            this.gbDecimalPrecision.Controls.Add(this.lblCurrencyRatePrecision);
            this.gbDecimalPrecision.Controls.Add(this.txtLongPercentPrecision);
            this.gbDecimalPrecision.Controls.Add(this.lblLongPercentPrecision);
            this.gbDecimalPrecision.Controls.Add(this.lblShortPercentPrecision);
            this.gbDecimalPrecision.Controls.Add(this.lblQuantityPrecision);
            this.gbDecimalPrecision.Controls.Add(this.lblUnitCostPrecision);
            this.gbDecimalPrecision.Controls.Add(this.lblCostPrecision);
            this.gbDecimalPrecision.Controls.Add(this.txtShortPercentPrecision);
            this.gbDecimalPrecision.Controls.Add(this.txtQuantityPrecision);
            this.gbDecimalPrecision.Controls.Add(this.txtUnitCostPrecision);
            this.gbDecimalPrecision.Controls.Add(this.txtCostSummaryPrecision);
            resources.ApplyResources(this.gbDecimalPrecision, "gbDecimalPrecision");
            this.gbDecimalPrecision.Name = "gbDecimalPrecision";
            this.gbDecimalPrecision.TabStop = false;
            // 
            // txtCurrencyRatePrecision
            // 
            this.txtCurrencyRatePrecision.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCurrencyRatePrecision.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCurrencyRatePrecision.CustomImage = null;
            resources.ApplyResources(this.txtCurrencyRatePrecision, "txtCurrencyRatePrecision");
            this.txtCurrencyRatePrecision.Name = "txtCurrencyRatePrecision";
            // 
            // lblCurrencyRatePrecision
            // 
            resources.ApplyResources(this.lblCurrencyRatePrecision, "lblCurrencyRatePrecision");
            this.lblCurrencyRatePrecision.Name = "lblCurrencyRatePrecision";
            // 
            // txtLongPercentPrecision
            // 
            this.txtLongPercentPrecision.CustomBackColor = System.Drawing.Color.Empty;
            this.txtLongPercentPrecision.CustomForeColor = System.Drawing.Color.Empty;
            this.txtLongPercentPrecision.CustomImage = null;
            resources.ApplyResources(this.txtLongPercentPrecision, "txtLongPercentPrecision");
            this.txtLongPercentPrecision.Name = "txtLongPercentPrecision";
            // 
            // lblLongPercentPrecision
            // 
            resources.ApplyResources(this.lblLongPercentPrecision, "lblLongPercentPrecision");
            this.lblLongPercentPrecision.Name = "lblLongPercentPrecision";
            // 
            // lblShortPercentPrecision
            // 
            resources.ApplyResources(this.lblShortPercentPrecision, "lblShortPercentPrecision");
            this.lblShortPercentPrecision.Name = "lblShortPercentPrecision";
            // 
            // lblQuantityPrecision
            // 
            resources.ApplyResources(this.lblQuantityPrecision, "lblQuantityPrecision");
            this.lblQuantityPrecision.Name = "lblQuantityPrecision";
            // 
            // lblUnitCostPrecision
            // 
            resources.ApplyResources(this.lblUnitCostPrecision, "lblUnitCostPrecision");
            this.lblUnitCostPrecision.Name = "lblUnitCostPrecision";
            // 
            // lblCostPrecision
            // 
            resources.ApplyResources(this.lblCostPrecision, "lblCostPrecision");
            this.lblCostPrecision.Name = "lblCostPrecision";
            // 
            // txtShortPercentPrecision
            // 
            this.txtShortPercentPrecision.CustomBackColor = System.Drawing.Color.Empty;
            this.txtShortPercentPrecision.CustomForeColor = System.Drawing.Color.Empty;
            this.txtShortPercentPrecision.CustomImage = null;
            resources.ApplyResources(this.txtShortPercentPrecision, "txtShortPercentPrecision");
            this.txtShortPercentPrecision.Name = "txtShortPercentPrecision";
            // 
            // txtQuantityPrecision
            // 
            this.txtQuantityPrecision.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQuantityPrecision.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQuantityPrecision.CustomImage = null;
            resources.ApplyResources(this.txtQuantityPrecision, "txtQuantityPrecision");
            this.txtQuantityPrecision.Name = "txtQuantityPrecision";
            // 
            // txtUnitCostPrecision
            // 
            this.txtUnitCostPrecision.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUnitCostPrecision.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUnitCostPrecision.CustomImage = null;
            resources.ApplyResources(this.txtUnitCostPrecision, "txtUnitCostPrecision");
            this.txtUnitCostPrecision.Name = "txtUnitCostPrecision";
            // 
            // txtCostSummaryPrecision
            // 
            this.txtCostSummaryPrecision.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCostSummaryPrecision.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCostSummaryPrecision.CustomImage = null;
            resources.ApplyResources(this.txtCostSummaryPrecision, "txtCostSummaryPrecision");
            this.txtCostSummaryPrecision.Name = "txtCostSummaryPrecision";
            // 
            // OptionsDecimalPrecisionControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gbDecimalPrecision);
            this.Name = "OptionsDecimalPrecisionControl";
            this.gbDecimalPrecision.ResumeLayout(false);
            this.gbDecimalPrecision.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public System.Windows.Forms.GroupBox gbDecimalPrecision;
        public TextBoxEx txtLongPercentPrecision;
        public System.Windows.Forms.Label lblLongPercentPrecision;
        public System.Windows.Forms.Label lblShortPercentPrecision;
        public System.Windows.Forms.Label lblQuantityPrecision;
        public System.Windows.Forms.Label lblUnitCostPrecision;
        public System.Windows.Forms.Label lblCostPrecision;
        public TextBoxEx txtShortPercentPrecision;
        public TextBoxEx txtQuantityPrecision;
        public TextBoxEx txtUnitCostPrecision;
        public TextBoxEx txtCostSummaryPrecision;
        public TextBoxEx txtCurrencyRatePrecision;
        public System.Windows.Forms.Label lblCurrencyRatePrecision;
    }
}
