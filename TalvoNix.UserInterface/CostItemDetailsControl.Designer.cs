namespace TalvoNix.UserInterface
{
    partial class CostItemDetailsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemDetailsControl));
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.groupBoxProperties = new System.Windows.Forms.GroupBox();
            this.tlpProperties = new System.Windows.Forms.TableLayoutPanel();
            this.lblCBSCode = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtForecastQuantity = new System.Windows.Forms.TextBox();
            this.lblForecastQty = new System.Windows.Forms.Label();
            this.lblUnitOfMeasure = new System.Windows.Forms.Label();
            this.txtUnitCost = new System.Windows.Forms.TextBox();
            this.txtTotalCost = new System.Windows.Forms.TextBox();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpBoxSecurity = new System.Windows.Forms.GroupBox();
            this.tlpSecurity = new System.Windows.Forms.TableLayoutPanel();
            this.labelLastChangedBy = new System.Windows.Forms.Label();
            this.lblLastChangedOn = new System.Windows.Forms.Label();
            this.labelChangedOn = new System.Windows.Forms.Label();
            this.lblLastChangedBy = new System.Windows.Forms.Label();
            this.tlpMain.SuspendLayout();
            this.groupBoxProperties.SuspendLayout();
            this.tlpProperties.SuspendLayout();
            this.grpBoxSecurity.SuspendLayout();
            this.tlpSecurity.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.groupBoxProperties, 0, 0);
            this.tlpMain.Controls.Add(this.grpBoxSecurity, 0, 1);
            this.tlpMain.Name = "tlpMain";
            // 
            // groupBoxProperties
            // 
            resources.ApplyResources(this.groupBoxProperties, "groupBoxProperties");
            this.groupBoxProperties.Controls.Add(this.tlpProperties);
            this.groupBoxProperties.Name = "groupBoxProperties";
            this.groupBoxProperties.TabStop = false;
            // 
            // tlpProperties
            // 
            resources.ApplyResources(this.tlpProperties, "tlpProperties");
            this.tlpProperties.Controls.Add(this.lblCBSCode, 0, 0);
            this.tlpProperties.Controls.Add(this.txtCode, 1, 0);
            this.tlpProperties.Controls.Add(this.txtDescription, 1, 1);
            this.tlpProperties.Controls.Add(this.lblDescription, 0, 1);
            this.tlpProperties.Controls.Add(this.txtForecastQuantity, 1, 2);
            this.tlpProperties.Controls.Add(this.lblForecastQty, 0, 2);
            this.tlpProperties.Controls.Add(this.lblUnitOfMeasure, 0, 3);
            this.tlpProperties.Controls.Add(this.txtUnitCost, 1, 4);
            this.tlpProperties.Controls.Add(this.txtTotalCost, 1, 5);
            this.tlpProperties.Controls.Add(this.lblUnitCost, 0, 4);
            this.tlpProperties.Controls.Add(this.lblTotalCost, 0, 5);
            this.tlpProperties.Controls.Add(this.lblCurrency, 0, 6);
            this.tlpProperties.Controls.Add(this.label1, 0, 7);
            this.tlpProperties.Controls.Add(this.label2, 0, 8);
            this.tlpProperties.Controls.Add(this.label3, 0, 9);
            this.tlpProperties.Name = "tlpProperties";
            // 
            // lblCBSCode
            // 
            resources.ApplyResources(this.lblCBSCode, "lblCBSCode");
            this.lblCBSCode.Name = "lblCBSCode";
            // 
            // txtCode
            // 
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // txtForecastQuantity
            // 
            resources.ApplyResources(this.txtForecastQuantity, "txtForecastQuantity");
            this.txtForecastQuantity.Name = "txtForecastQuantity";
            // 
            // lblForecastQty
            // 
            resources.ApplyResources(this.lblForecastQty, "lblForecastQty");
            this.lblForecastQty.Name = "lblForecastQty";
            // 
            // lblUnitOfMeasure
            // 
            resources.ApplyResources(this.lblUnitOfMeasure, "lblUnitOfMeasure");
            this.lblUnitOfMeasure.Name = "lblUnitOfMeasure";
            // 
            // txtUnitCost
            // 
            resources.ApplyResources(this.txtUnitCost, "txtUnitCost");
            this.txtUnitCost.Name = "txtUnitCost";
            // 
            // txtTotalCost
            // 
            resources.ApplyResources(this.txtTotalCost, "txtTotalCost");
            this.txtTotalCost.Name = "txtTotalCost";
            // 
            // lblUnitCost
            // 
            resources.ApplyResources(this.lblUnitCost, "lblUnitCost");
            this.lblUnitCost.Name = "lblUnitCost";
            // 
            // lblTotalCost
            // 
            resources.ApplyResources(this.lblTotalCost, "lblTotalCost");
            this.lblTotalCost.Name = "lblTotalCost";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // grpBoxSecurity
            // 
            resources.ApplyResources(this.grpBoxSecurity, "grpBoxSecurity");
            this.grpBoxSecurity.Controls.Add(this.tlpSecurity);
            this.grpBoxSecurity.Name = "grpBoxSecurity";
            this.grpBoxSecurity.TabStop = false;
            // 
            // tlpSecurity
            // 
            resources.ApplyResources(this.tlpSecurity, "tlpSecurity");
            this.tlpSecurity.Controls.Add(this.labelLastChangedBy, 0, 0);
            this.tlpSecurity.Controls.Add(this.lblLastChangedOn, 1, 1);
            this.tlpSecurity.Controls.Add(this.labelChangedOn, 0, 1);
            this.tlpSecurity.Controls.Add(this.lblLastChangedBy, 1, 0);
            this.tlpSecurity.Name = "tlpSecurity";
            // 
            // labelLastChangedBy
            // 
            resources.ApplyResources(this.labelLastChangedBy, "labelLastChangedBy");
            this.labelLastChangedBy.Name = "labelLastChangedBy";
            // 
            // lblLastChangedOn
            // 
            resources.ApplyResources(this.lblLastChangedOn, "lblLastChangedOn");
            this.lblLastChangedOn.Name = "lblLastChangedOn";
            // 
            // labelChangedOn
            // 
            resources.ApplyResources(this.labelChangedOn, "labelChangedOn");
            this.labelChangedOn.Name = "labelChangedOn";
            // 
            // lblLastChangedBy
            // 
            resources.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
            this.lblLastChangedBy.Name = "lblLastChangedBy";
            // 
            // CostItemDetailsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "CostItemDetailsControl";
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.groupBoxProperties.ResumeLayout(false);
            this.groupBoxProperties.PerformLayout();
            this.tlpProperties.ResumeLayout(false);
            this.tlpProperties.PerformLayout();
            this.grpBoxSecurity.ResumeLayout(false);
            this.grpBoxSecurity.PerformLayout();
            this.tlpSecurity.ResumeLayout(false);
            this.tlpSecurity.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.GroupBox groupBoxProperties;
        private System.Windows.Forms.TableLayoutPanel tlpProperties;
        private System.Windows.Forms.Label lblCBSCode;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblForecastQty;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label lblTotalCost;
        private System.Windows.Forms.Label lblUnitCost;
        private System.Windows.Forms.Label lblUnitOfMeasure;
        private System.Windows.Forms.GroupBox grpBoxSecurity;
        public System.Windows.Forms.TextBox txtCode;
        public System.Windows.Forms.TextBox txtDescription;
        public System.Windows.Forms.TextBox txtForecastQuantity;
        public System.Windows.Forms.TextBox txtUnitCost;
        public System.Windows.Forms.TextBox txtTotalCost;
        public DevExpress.XtraEditors.LookUpEdit lkupCostItemCurrency;
        public DevExpress.XtraEditors.LookUpEdit lkupCostItemUOM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.LookUpEdit lkupCostItemCostSource;
        public DevExpress.XtraEditors.LookUpEdit lkupCostItemAccountCode;
        public DevExpress.XtraEditors.LookUpEdit lkupCostItemQuantityDriver;
        private System.Windows.Forms.TableLayoutPanel tlpSecurity;
        public System.Windows.Forms.Label labelLastChangedBy;
        public System.Windows.Forms.Label lblLastChangedOn;
        public System.Windows.Forms.Label labelChangedOn;
        public System.Windows.Forms.Label lblLastChangedBy;
    }
}
