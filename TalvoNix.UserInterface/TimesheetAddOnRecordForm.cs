/*
 * Defines a dialog for entering a timesheet add-on record. It has a description with a red
 * required marker, a currency lookup, an amount tree, and OK, Cancel, New, Previous and Next
 * buttons. The designer builds the fixed controls; the constructor then adds the currency lookup
 * to pnlMain and the amount tree to pnlAmount in code.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Summary description for TimesheetAddOnRecordForm.
	/// </summary>
	public class TimesheetAddOnRecordForm : HDBaseForm
	{
		#region Form Controls

		protected TreeListEx tlAmount;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnNew;
		public System.Windows.Forms.Button btnOk;
		public TextBoxEx txtDescription;
		private System.Windows.Forms.Label label1;
		protected System.Windows.Forms.Label lblDescAsterisk;
		private System.Windows.Forms.Panel pnlAmount;
		protected System.Windows.Forms.Button btnNext;
		protected System.Windows.Forms.Button btnPrev;
		protected System.Windows.Forms.Label lblCurrency;
		protected System.Windows.Forms.Panel pnlMain;
		protected LookUpEdit lkupCurrency;

		#endregion

		#region Constructor

		/// <summary>
		/// Creates a new <b>TimesheetAddOnRecordForm</b>.
		/// </summary>
		public TimesheetAddOnRecordForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Created as the extended lookup but held in the base LookUpEdit field. BeginInit
			// pairs with EndInit at the end of the constructor, and form layout stays suspended
			// while the lookup is configured.
			lkupCurrency = new LookUpEditEx();
			lkupCurrency.Properties.BeginInit();
			this.SuspendLayout();
			// 
			// lkupCurrency
			// 
			lkupCurrency.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
			this.lkupCurrency.Location = new System.Drawing.Point(96, 41);
			this.lkupCurrency.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.lkupCurrency.Name = "lkupCurrency";
			this.lkupCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkupCurrency.Size = new System.Drawing.Size(135, 21);
			this.lkupCurrency.TabIndex = 3;
			this.pnlMain.Controls.Add(this.lkupCurrency);

			tlAmount = new TreeListEx();
			// Columns are not generated from the data source, so only columns added explicitly are
			// shown.
			tlAmount.OptionsBehavior.AutoPopulateColumns = false;
			tlAmount.OptionsView.AutoWidth = false;
			tlAmount.Dock = DockStyle.Fill;
			pnlAmount.Controls.Add(tlAmount);
			lkupCurrency.Properties.EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimesheetAddOnRecordForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnPrev = new System.Windows.Forms.Button();
			this.lblCurrency = new System.Windows.Forms.Label();
			this.pnlAmount = new System.Windows.Forms.Panel();
			this.lblDescAsterisk = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			this.btnNew.Name = "btnNew";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDescription.CustomImage = null;
			this.txtDescription.Name = "txtDescription";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.btnNext);
			this.pnlMain.Controls.Add(this.btnPrev);
			this.pnlMain.Controls.Add(this.lblCurrency);
			this.pnlMain.Controls.Add(this.pnlAmount);
			this.pnlMain.Controls.Add(this.lblDescAsterisk);
			this.pnlMain.Controls.Add(this.btnNew);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.label1);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.txtDescription);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// btnNext
			// 
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			this.btnNext.UseVisualStyleBackColor = true;
			// 
			// btnPrev
			// 
			resources.ApplyResources(this.btnPrev, "btnPrev");
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.UseVisualStyleBackColor = true;
			// 
			// lblCurrency
			// 
			resources.ApplyResources(this.lblCurrency, "lblCurrency");
			this.lblCurrency.Name = "lblCurrency";
			// 
			// pnlAmount
			// 
			resources.ApplyResources(this.pnlAmount, "pnlAmount");
			this.pnlAmount.Name = "pnlAmount";
			// 
			// lblDescAsterisk
			// 
			resources.ApplyResources(this.lblDescAsterisk, "lblDescAsterisk");
			this.lblDescAsterisk.ForeColor = System.Drawing.Color.Red;
			this.lblDescAsterisk.Name = "lblDescAsterisk";
			// 
			// TimesheetAddOnRecordForm
			// 
			resources.ApplyResources(this, "$this");
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.pnlMain);
			this.Name = "TimesheetAddOnRecordForm";
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
