namespace TalvoNix.UserInterface
{
    partial class ProductionControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionControl));
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.gridProduction = new TalvoNix.UserInterface.GridControlEx();
            this.lblProductivityFactorAsteriskExplanation = new System.Windows.Forms.Label();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProduction)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.CausesValidation = false;
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.gridProduction, 0, 1);
            this.tlpMain.Controls.Add(this.lblProductivityFactorAsteriskExplanation, 0, 0);
            this.tlpMain.Name = "tlpMain";
            // 
            // gridProduction
            // 
            this.gridProduction.AllowDrop = true;
            this.gridProduction.AllowSavedViews = true;
            this.gridProduction.DisableFindControl = false;
            resources.ApplyResources(this.gridProduction, "gridProduction");
            this.gridProduction.IgnoreFocusedCellChanged = false;
            this.gridProduction.IsBlockSelectEnabled = false;
            this.gridProduction.Name = "gridProduction";
            this.gridProduction.UnlimitedDetailViewRowCount = false;
            // 
            // lblProductivityFactorAsteriskExplanation
            // 
            this.tlpMain.SetColumnSpan(this.lblProductivityFactorAsteriskExplanation, 3);
            resources.ApplyResources(this.lblProductivityFactorAsteriskExplanation, "lblProductivityFactorAsteriskExplanation");
            this.lblProductivityFactorAsteriskExplanation.ForeColor = System.Drawing.Color.Maroon;
            this.lblProductivityFactorAsteriskExplanation.Name = "lblProductivityFactorAsteriskExplanation";
            // 
            // ProductionControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpMain);
            this.Name = "ProductionControl";
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProduction)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TableLayoutPanel tlpMain;
        public GridControlEx gridProduction;
        public GridViewEx gridView;
        public System.Windows.Forms.Label lblProductivityFactorAsteriskExplanation;
    }
}
