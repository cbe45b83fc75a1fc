/*
 * A dialog for entering a fuel cost record, with a type, cost, account, currency and unit of
 * measure, plus OK, New and Cancel buttons. Text and layout are loaded from resources, and Enter
 * and Escape are mapped to OK and Cancel.
 */
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class FuelCostRecordForm : HDBaseForm
	{
		public FuelCostRecordForm()
		{
			InitializeComponent();
			// This runs after InitializeComponent, so the icon it sets replaces any icon applied
			// from the form's resources.
			HandleVisualStyleChanged();
		}

		#region Methods (Overridden)

		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon("FoundationSetupData.svg");
		}
		#endregion

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FuelCostRecordForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.lblType = new System.Windows.Forms.Label();
			this.txtType = new TextBoxEx();
			this.lblCost = new System.Windows.Forms.Label();
			this.txtCost = new TextBoxEx();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lblAccount = new System.Windows.Forms.Label();
			this.lkupAccount = new LookUpEditEx();
			this.lblCurrency = new System.Windows.Forms.Label();
			this.lkupCurrency = new LookUpEditEx();
			this.lblUnitOfMeasure = new System.Windows.Forms.Label();
			this.lkupUnitOfMeasure = new LookUpEditEx();
			this.lblTypeAsterisk = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)lkupAccount.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lkupCurrency.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)lkupUnitOfMeasure.Properties).BeginInit();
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
			// lblType
			// 
			resources.ApplyResources(this.lblType, "lblType");
			this.lblType.Name = "lblType";
			// 
			// txtType
			// 
			resources.ApplyResources(this.txtType, "txtType");
			this.txtType.CustomBackColor = System.Drawing.Color.Empty;
			this.txtType.CustomForeColor = System.Drawing.Color.Empty;
			this.txtType.CustomImage = null;
			this.txtType.Name = "txtType";
			// 
			// lblCost
			// 
			resources.ApplyResources(this.lblCost, "lblCost");
			this.lblCost.Name = "lblCost";
			// 
			// txtCost
			// 
			resources.ApplyResources(this.txtCost, "txtCost");
			this.txtCost.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCost.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCost.CustomImage = null;
			this.txtCost.Name = "txtCost";
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.lblAccount);
			this.pnlMain.Controls.Add(this.lkupAccount);
			this.pnlMain.Controls.Add(this.lblCurrency);
			this.pnlMain.Controls.Add(this.lkupCurrency);
			this.pnlMain.Controls.Add(this.lblUnitOfMeasure);
			this.pnlMain.Controls.Add(this.lkupUnitOfMeasure);
			this.pnlMain.Controls.Add(this.lblTypeAsterisk);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.txtType);
			this.pnlMain.Controls.Add(this.lblCost);
			this.pnlMain.Controls.Add(this.txtCost);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.lblType);
			this.pnlMain.Controls.Add(this.btnNew);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// lblAccount
			// 
			resources.ApplyResources(this.lblAccount, "lblAccount");
			this.lblAccount.Name = "lblAccount";
			// 
			// lkupAccount
			// 
			resources.ApplyResources(this.lkupAccount, "lkupAccount");
			this.lkupAccount.Name = "lkupAccount";
			this.lkupAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAccount.Properties.Buttons"))))});
			this.lkupAccount.Properties.PopupWidth = 184;
			this.lkupAccount.Properties.UseCtrlScroll = true;
			// 
			// lblCurrency
			// 
			resources.ApplyResources(this.lblCurrency, "lblCurrency");
			this.lblCurrency.Name = "lblCurrency";
			// 
			// lkupCurrency
			// 
			resources.ApplyResources(this.lkupCurrency, "lkupCurrency");
			this.lkupCurrency.Name = "lkupCurrency";
			this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCurrency.Properties.Buttons"))))});
			this.lkupCurrency.Properties.PopupWidth = 184;
			this.lkupCurrency.Properties.UseCtrlScroll = true;
			// 
			// lblUnitOfMeasure
			// 
			resources.ApplyResources(this.lblUnitOfMeasure, "lblUnitOfMeasure");
			this.lblUnitOfMeasure.Name = "lblUnitOfMeasure";
			// 
			// lkupUnitOfMeasure
			// 
			resources.ApplyResources(this.lkupUnitOfMeasure, "lkupUnitOfMeasure");
			this.lkupUnitOfMeasure.Name = "lkupUnitOfMeasure";
			this.lkupUnitOfMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUnitOfMeasure.Properties.Buttons"))))});
			this.lkupUnitOfMeasure.Properties.PopupWidth = 240;
			this.lkupUnitOfMeasure.Properties.UseCtrlScroll = true;
			// 
			// lblTypeAsterisk
			//
			resources.ApplyResources(this.lblTypeAsterisk, "lblTypeAsterisk");
			this.lblTypeAsterisk.ForeColor = System.Drawing.Color.Red;
			this.lblTypeAsterisk.Name = "lblTypeAsterisk";
			// 
			// FuelCostRecordForm
			//
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.pnlMain);
			this.Name = "FuelCostRecordForm";
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			((System.ComponentModel.ISupportInitialize)lkupAccount.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)lkupCurrency.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)lkupUnitOfMeasure.Properties).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#region Control Fields

		public Button btnCancel;
		public Button btnNew;
		public Button btnOk;

		private Label lblType;

		public TextBoxEx txtType;
		private Label lblCost;
		public TextBoxEx txtCost;

		protected Label lblTypeAsterisk;
		protected LookUpEditEx lkupUnitOfMeasure;
		private Label lblUnitOfMeasure;
		protected Label lblCurrency;
		public LookUpEditEx lkupCurrency;

		protected Label lblAccount;
		public LookUpEditEx lkupAccount;

		protected Panel pnlMain;

		#endregion Control Fields
	}
}
