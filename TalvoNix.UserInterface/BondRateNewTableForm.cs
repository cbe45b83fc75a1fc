/*
 * Dialog that asks for the name of a new bond rate table: a label, a red asterisk marking the
 * field as required, a text box and OK and Cancel buttons, all placed in one table layout panel
 * whose sizes and text come from resources.
 */
using System.ComponentModel;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace TalvoNix.UserInterface
{
    public class BondRateNewTableForm : HDBaseForm
    {
        #region Form Controls

        protected TextBoxEx txtNewTableName;
        protected System.Windows.Forms.Button btnOk;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Label label2;
        protected System.Windows.Forms.Label lblTableNameAsterisk;
        private System.Windows.Forms.TableLayoutPanel tlpForm;
        private System.ComponentModel.Container components;

        #endregion

        #region Public Methods

        public BondRateNewTableForm()
        {
            InitializeComponent();

            // Index 0 in Controls is the top of the z-order, so the layout panel is drawn above
            // the form's other child controls.
            Controls.SetChildIndex(tlpForm, 0); // put the layout panel at the top of the form's z-order.
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BondRateNewTableForm));
            this.txtNewTableName = new TextBoxEx();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTableNameAsterisk = new System.Windows.Forms.Label();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
			this.tlpForm.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtNewTableName
			// 
			resources.ApplyResources(this.txtNewTableName, "txtNewTableName");
			this.tlpForm.SetColumnSpan(this.txtNewTableName, 3);
			this.txtNewTableName.CustomBackColor = System.Drawing.Color.Empty;
			this.txtNewTableName.CustomForeColor = System.Drawing.Color.Empty;
			this.txtNewTableName.CustomImage = null;
			this.txtNewTableName.Name = "txtNewTableName";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// lblTableNameAsterisk
			// 
			resources.ApplyResources(this.lblTableNameAsterisk, "lblTableNameAsterisk");
			this.lblTableNameAsterisk.ForeColor = System.Drawing.Color.Red;
			this.lblTableNameAsterisk.Name = "lblTableNameAsterisk";
			// 
			// tlpForm
			// 
			resources.ApplyResources(this.tlpForm, "tlpForm");
			this.tlpForm.Controls.Add(this.btnOk, 3, 2);
			this.tlpForm.Controls.Add(this.label2, 0, 0);
			this.tlpForm.Controls.Add(this.lblTableNameAsterisk, 1, 0);
			this.tlpForm.Controls.Add(this.btnCancel, 4, 2);
			this.tlpForm.Controls.Add(this.txtNewTableName, 2, 0);
			this.tlpForm.Name = "tlpForm";
			// 
			// BondRateNewTableForm
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tlpForm);
			this.Name = "BondRateNewTableForm";
			this.Controls.SetChildIndex(this.tlpForm, 0);
			this.tlpForm.ResumeLayout(false);
			this.tlpForm.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
