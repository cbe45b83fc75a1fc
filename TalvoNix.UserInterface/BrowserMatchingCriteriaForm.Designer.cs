#pragma warning disable

namespace TalvoNix.UserInterface {
    partial class BrowserMatchingCriteriaForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrowserMatchingCriteriaForm));
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.grpCriteria = new System.Windows.Forms.GroupBox();
            this.tlpMatchingCriteria = new System.Windows.Forms.TableLayoutPanel();
            this.lblMatchingCriteriaDescription = new System.Windows.Forms.Label();
            this.rbMaintainCbs = new System.Windows.Forms.RadioButton();
            this.rbChooseFields = new System.Windows.Forms.RadioButton();
            this.tlpColumnNames = new System.Windows.Forms.TableLayoutPanel();
            this.btnToggleAll = new System.Windows.Forms.Button();
            this.grpDisplay = new System.Windows.Forms.GroupBox();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tlpForm.SuspendLayout();
            this.grpCriteria.SuspendLayout();
            this.tlpMatchingCriteria.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.grpCriteria, 0, 0);
            this.tlpForm.Controls.Add(this.grpDisplay, 0, 1);
            this.tlpForm.Controls.Add(this.tlpButtons, 0, 2);
            this.tlpForm.Name = "tlpForm";
            // 
            // grpCriteria
            // 
            resources.ApplyResources(this.grpCriteria, "grpCriteria");
            this.grpCriteria.Controls.Add(this.tlpMatchingCriteria);
            this.grpCriteria.Name = "grpCriteria";
            this.grpCriteria.TabStop = false;
            // 
            // tlpMatchingCriteria
            // 
            resources.ApplyResources(this.tlpMatchingCriteria, "tlpMatchingCriteria");
            this.tlpMatchingCriteria.Controls.Add(this.lblMatchingCriteriaDescription, 0, 0);
            this.tlpMatchingCriteria.Controls.Add(this.rbMaintainCbs, 0, 1);
            this.tlpMatchingCriteria.Controls.Add(this.rbChooseFields, 0, 2);
            this.tlpMatchingCriteria.Controls.Add(this.tlpColumnNames, 0, 3);
            this.tlpMatchingCriteria.Controls.Add(this.btnToggleAll, 0, 4);
            this.tlpMatchingCriteria.Name = "tlpMatchingCriteria";
            // 
            // lblMatchingCriteriaDescription
            // 
            resources.ApplyResources(this.lblMatchingCriteriaDescription, "lblMatchingCriteriaDescription");
            this.lblMatchingCriteriaDescription.Name = "lblMatchingCriteriaDescription";
            // 
            // rbMaintainCbs
            // 
            resources.ApplyResources(this.rbMaintainCbs, "rbMaintainCbs");
            this.rbMaintainCbs.Name = "rbMaintainCbs";
            this.rbMaintainCbs.TabStop = true;
            this.rbMaintainCbs.UseVisualStyleBackColor = false;
            // 
            // rbChooseFields
            // 
            resources.ApplyResources(this.rbChooseFields, "rbChooseFields");
            this.rbChooseFields.Name = "rbChooseFields";
            this.rbChooseFields.TabStop = true;
            this.rbChooseFields.UseVisualStyleBackColor = false;
            // 
            // tlpColumnNames
            // 
            resources.ApplyResources(this.tlpColumnNames, "tlpColumnNames");
            this.tlpColumnNames.Name = "tlpColumnNames";
            // 
            // btnToggleAll
            // 
            resources.ApplyResources(this.btnToggleAll, "btnToggleAll");
            this.btnToggleAll.Name = "btnToggleAll";
            this.btnToggleAll.UseVisualStyleBackColor = false;
            // 
            // grpDisplay
            // 
            resources.ApplyResources(this.grpDisplay, "grpDisplay");
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.TabStop = false;
            // 
            // tlpButtons
            // 
            resources.ApplyResources(this.tlpButtons, "tlpButtons");
            this.tlpButtons.Controls.Add(this.btnOk, 1, 0);
            this.tlpButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tlpButtons.Name = "tlpButtons";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // BrowserMatchingCriteriaForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.tlpForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "BrowserMatchingCriteriaForm";
            this.TopMost = true;
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.grpCriteria.ResumeLayout(false);
            this.grpCriteria.PerformLayout();
            this.tlpMatchingCriteria.ResumeLayout(false);
            this.tlpMatchingCriteria.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected System.Windows.Forms.TableLayoutPanel tlpForm;
        protected System.Windows.Forms.GroupBox grpCriteria;
        protected System.Windows.Forms.GroupBox grpDisplay;
        protected System.Windows.Forms.TableLayoutPanel tlpMatchingCriteria;
        protected System.Windows.Forms.Label lblMatchingCriteriaDescription;
        protected System.Windows.Forms.RadioButton rbMaintainCbs;
        protected System.Windows.Forms.RadioButton rbChooseFields;
        protected System.Windows.Forms.TableLayoutPanel tlpColumnNames;
        protected System.Windows.Forms.Button btnToggleAll;
        protected System.Windows.Forms.TableLayoutPanel tlpButtons;
        protected System.Windows.Forms.Button btnOk;
        protected System.Windows.Forms.Button btnCancel;
    }
}
