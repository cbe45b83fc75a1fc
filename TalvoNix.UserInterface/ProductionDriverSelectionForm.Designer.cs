namespace TalvoNix.UserInterface
{
    partial class ProductionDriverSelectionForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionDriverSelectionForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.tlpGroup = new System.Windows.Forms.TableLayoutPanel();
            this.cmbProductionDriver = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.grpMain.SuspendLayout();
            this.tlpGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductionDriver.Properties)).BeginInit();
            this.tlpForm.SuspendLayout();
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
            // grpMain
            // 
            resources.ApplyResources(this.grpMain, "grpMain");
            this.tlpForm.SetColumnSpan(this.grpMain, 3);
            this.grpMain.Controls.Add(this.tlpGroup);
            this.grpMain.Name = "grpMain";
            this.grpMain.TabStop = false;
            // 
            // tlpGroup
            // 
            resources.ApplyResources(this.tlpGroup, "tlpGroup");
            this.tlpGroup.Controls.Add(this.cmbProductionDriver, 1, 0);
            this.tlpGroup.Controls.Add(this.label1, 0, 0);
            this.tlpGroup.Name = "tlpGroup";
            // 
            // cmbProductionDriver
            // 
            resources.ApplyResources(this.cmbProductionDriver, "cmbProductionDriver");
            this.cmbProductionDriver.Name = "cmbProductionDriver";
            this.cmbProductionDriver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbProductionDriver.Properties.Buttons"))))});
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.btnCancel, 2, 2);
            this.tlpForm.Controls.Add(this.btnOK, 1, 2);
            this.tlpForm.Controls.Add(this.grpMain, 0, 0);
            this.tlpForm.Name = "tlpForm";
            // 
            // ProductionDriverSelectionForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpForm);
            this.Name = "ProductionDriverSelectionForm";
            this.Controls.SetChildIndex(this.tlpForm, 0);
            this.grpMain.ResumeLayout(false);
            this.grpMain.PerformLayout();
            this.tlpGroup.ResumeLayout(false);
            this.tlpGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductionDriver.Properties)).EndInit();
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOK;
        protected DevExpress.XtraEditors.ComboBoxEdit cmbProductionDriver;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.TableLayoutPanel tlpForm;
        private System.Windows.Forms.TableLayoutPanel tlpGroup;
    }
}
