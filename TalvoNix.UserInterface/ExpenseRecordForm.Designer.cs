namespace TalvoNix.UserInterface
{
	public class ExpenseRecordForm : HDBaseForm
	{
		public System.Windows.Forms.GroupBox grpExpenseType;
		public System.Windows.Forms.RadioButton rbResource;
		public System.Windows.Forms.RadioButton rbCostItem;
		public System.Windows.Forms.RadioButton rbAdHoc;
		public UserInterface.LookUpEditEx lkupResource;
		public System.Windows.Forms.Label lblResourceDescription;
		public System.Windows.Forms.Label lblItemCodeDescription;
		public System.Windows.Forms.GroupBox grpSeller;
		public UserInterface.LookUpEditEx lkupSeller;
		public System.Windows.Forms.Button btnOK;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnNew;
		public System.Windows.Forms.Button btnPrev;
		public System.Windows.Forms.Button btnNext;
		public System.Windows.Forms.RadioButton rbEmployeeMachine;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.Label lblTimesheetNumber;
		protected System.Windows.Forms.Panel pnlHeader;
		protected System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.Label lblEmployeeMachineDescription;
		public System.Windows.Forms.GroupBox grpSetup;
		public System.Windows.Forms.Label lblTag1;
		public UserInterface.LookUpEditEx lkupTag1;
		public System.Windows.Forms.Label lblTag2;
		public UserInterface.LookUpEditEx lkupTag2;
		public System.Windows.Forms.Label lblTag3;
		public UserInterface.LookUpEditEx lkupTag3;
		public System.Windows.Forms.Label lblNotes;
		public UserInterface.TextBoxEx txtNotes;
		public System.Windows.Forms.GroupBox grpCosts;
		public UserInterface.TabControlEx tabItems;
		public UserInterface.ExpenseControl expenseControl;
		private System.Windows.Forms.Label label1;
		public UserInterface.TextBoxEx txtDescription;
		public System.Windows.Forms.GroupBox grpCommitment;
		public UserInterface.LookUpEditEx lkupCommitment;

		private System.ComponentModel.IContainer components = null;

		public ExpenseRecordForm() : base()
		{
			InitializeComponent();
		}
		
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null)
					components.Dispose();
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpenseRecordForm));
			this.grpExpenseType = new System.Windows.Forms.GroupBox();
			this.lblEmployeeMachineDescription = new System.Windows.Forms.Label();
			this.rbEmployeeMachine = new System.Windows.Forms.RadioButton();
			this.lblItemCodeDescription = new System.Windows.Forms.Label();
			this.lblResourceDescription = new System.Windows.Forms.Label();
			this.lkupResource = new UserInterface.LookUpEditEx();
			this.rbAdHoc = new System.Windows.Forms.RadioButton();
			this.rbCostItem = new System.Windows.Forms.RadioButton();
			this.rbResource = new System.Windows.Forms.RadioButton();
			this.grpSeller = new System.Windows.Forms.GroupBox();
			this.lkupSeller = new UserInterface.LookUpEditEx();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnPrev = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.lblTimesheetNumber = new System.Windows.Forms.Label();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.txtDescription = new UserInterface.TextBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.grpSetup = new System.Windows.Forms.GroupBox();
			this.txtNotes = new UserInterface.TextBoxEx();
			this.lblNotes = new System.Windows.Forms.Label();
			this.lkupTag3 = new UserInterface.LookUpEditEx();
			this.lblTag3 = new System.Windows.Forms.Label();
			this.lkupTag2 = new UserInterface.LookUpEditEx();
			this.lblTag2 = new System.Windows.Forms.Label();
			this.lkupTag1 = new UserInterface.LookUpEditEx();
			this.lblTag1 = new System.Windows.Forms.Label();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.grpCosts = new System.Windows.Forms.GroupBox();
			this.expenseControl = new UserInterface.ExpenseControl();
			this.tabItems = new UserInterface.TabControlEx();
			this.grpCommitment = new System.Windows.Forms.GroupBox();
			this.lkupCommitment = new UserInterface.LookUpEditEx();
			this.grpExpenseType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupResource.Properties)).BeginInit();
			this.grpSeller.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupSeller.Properties)).BeginInit();
			this.pnlHeader.SuspendLayout();
			this.grpSetup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.grpCosts.SuspendLayout();
			this.grpCommitment.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupCommitment.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// grpExpenseType
			// 
			resources.ApplyResources(this.grpExpenseType, "grpExpenseType");
			this.grpExpenseType.Controls.Add(this.lblEmployeeMachineDescription);
			this.grpExpenseType.Controls.Add(this.rbEmployeeMachine);
			this.grpExpenseType.Controls.Add(this.lblItemCodeDescription);
			this.grpExpenseType.Controls.Add(this.lblResourceDescription);
			this.grpExpenseType.Controls.Add(this.lkupResource);
			this.grpExpenseType.Controls.Add(this.rbAdHoc);
			this.grpExpenseType.Controls.Add(this.rbCostItem);
			this.grpExpenseType.Controls.Add(this.rbResource);
			this.grpExpenseType.Name = "grpExpenseType";
			this.grpExpenseType.TabStop = false;
			// 
			// lblEmployeeMachineDescription
			// 
			resources.ApplyResources(this.lblEmployeeMachineDescription, "lblEmployeeMachineDescription");
			this.lblEmployeeMachineDescription.Name = "lblEmployeeMachineDescription";
			// 
			// rbEmployeeMachine
			// 
			resources.ApplyResources(this.rbEmployeeMachine, "rbEmployeeMachine");
			this.rbEmployeeMachine.Name = "rbEmployeeMachine";
			// 
			// lblItemCodeDescription
			// 
			resources.ApplyResources(this.lblItemCodeDescription, "lblItemCodeDescription");
			this.lblItemCodeDescription.Name = "lblItemCodeDescription";
			// 
			// lblResourceDescription
			// 
			resources.ApplyResources(this.lblResourceDescription, "lblResourceDescription");
			this.lblResourceDescription.Name = "lblResourceDescription";
			// 
			// lkupResource
			// 
			resources.ApplyResources(this.lkupResource, "lkupResource");
			this.lkupResource.Name = "lkupResource";
			this.lkupResource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupResource.Properties.Buttons"))))});
			this.lkupResource.Properties.UseCtrlScroll = true;
			// 
			// rbAdHoc
			// 
			resources.ApplyResources(this.rbAdHoc, "rbAdHoc");
			this.rbAdHoc.Name = "rbAdHoc";
			// 
			// rbCostItem
			// 
			resources.ApplyResources(this.rbCostItem, "rbCostItem");
			this.rbCostItem.Name = "rbCostItem";
			// 
			// rbResource
			// 
			resources.ApplyResources(this.rbResource, "rbResource");
			this.rbResource.Name = "rbResource";
			// 
			// grpSeller
			// 
			resources.ApplyResources(this.grpSeller, "grpSeller");
			this.grpSeller.Controls.Add(this.lkupSeller);
			this.grpSeller.Name = "grpSeller";
			this.grpSeller.TabStop = false;
			// 
			// lkupSeller
			// 
			resources.ApplyResources(this.lkupSeller, "lkupSeller");
			this.lkupSeller.Name = "lkupSeller";
			this.lkupSeller.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupSeller.Properties.Buttons"))))});
			this.lkupSeller.Properties.UseCtrlScroll = true;
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Name = "btnOK";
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
			// btnPrev
			// 
			resources.ApplyResources(this.btnPrev, "btnPrev");
			this.btnPrev.Name = "btnPrev";
			// 
			// btnNext
			// 
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// lblTimesheetNumber
			// 
			resources.ApplyResources(this.lblTimesheetNumber, "lblTimesheetNumber");
			this.lblTimesheetNumber.Name = "lblTimesheetNumber";
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.grpCommitment);
			this.pnlHeader.Controls.Add(this.txtDescription);
			this.pnlHeader.Controls.Add(this.label1);
			this.pnlHeader.Controls.Add(this.grpSetup);
			this.pnlHeader.Controls.Add(this.label4);
			this.pnlHeader.Controls.Add(this.lblTimesheetNumber);
			this.pnlHeader.Controls.Add(this.grpExpenseType);
			this.pnlHeader.Controls.Add(this.grpSeller);
			resources.ApplyResources(this.pnlHeader, "pnlHeader");
			this.pnlHeader.Name = "pnlHeader";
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
			// grpSetup
			// 
			resources.ApplyResources(this.grpSetup, "grpSetup");
			this.grpSetup.Controls.Add(this.txtNotes);
			this.grpSetup.Controls.Add(this.lblNotes);
			this.grpSetup.Controls.Add(this.lkupTag3);
			this.grpSetup.Controls.Add(this.lblTag3);
			this.grpSetup.Controls.Add(this.lkupTag2);
			this.grpSetup.Controls.Add(this.lblTag2);
			this.grpSetup.Controls.Add(this.lkupTag1);
			this.grpSetup.Controls.Add(this.lblTag1);
			this.grpSetup.Name = "grpSetup";
			this.grpSetup.TabStop = false;
			// 
			// txtNotes
			// 
			this.txtNotes.AcceptsReturn = true;
			resources.ApplyResources(this.txtNotes, "txtNotes");
			this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomImage = null;
			this.txtNotes.Name = "txtNotes";
			// 
			// lblNotes
			// 
			resources.ApplyResources(this.lblNotes, "lblNotes");
			this.lblNotes.Name = "lblNotes";
			// 
			// lkupTag3
			// 
			resources.ApplyResources(this.lkupTag3, "lkupTag3");
			this.lkupTag3.Name = "lkupTag3";
			this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag3.Properties.Buttons"))))});
			this.lkupTag3.Properties.UseCtrlScroll = true;
			// 
			// lblTag3
			// 
			resources.ApplyResources(this.lblTag3, "lblTag3");
			this.lblTag3.Name = "lblTag3";
			// 
			// lkupTag2
			// 
			resources.ApplyResources(this.lkupTag2, "lkupTag2");
			this.lkupTag2.Name = "lkupTag2";
			this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag2.Properties.Buttons"))))});
			this.lkupTag2.Properties.UseCtrlScroll = true;
			// 
			// lblTag2
			// 
			resources.ApplyResources(this.lblTag2, "lblTag2");
			this.lblTag2.Name = "lblTag2";
			// 
			// lkupTag1
			// 
			resources.ApplyResources(this.lkupTag1, "lkupTag1");
			this.lkupTag1.Name = "lkupTag1";
			this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag1.Properties.Buttons"))))});
			this.lkupTag1.Properties.UseCtrlScroll = true;
			// 
			// lblTag1
			// 
			resources.ApplyResources(this.lblTag1, "lblTag1");
			this.lblTag1.Name = "lblTag1";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add(this.btnNext);
			this.pnlButtons.Controls.Add(this.btnPrev);
			this.pnlButtons.Controls.Add(this.btnNew);
			this.pnlButtons.Controls.Add(this.btnCancel);
			this.pnlButtons.Controls.Add(this.btnOK);
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Name = "pnlButtons";
			// 
			// grpCosts
			// 
			this.grpCosts.Controls.Add(this.expenseControl);
			this.grpCosts.Controls.Add(this.tabItems);
			resources.ApplyResources(this.grpCosts, "grpCosts");
			this.grpCosts.Name = "grpCosts";
			this.grpCosts.TabStop = false;
			// 
			// expenseControl
			// 
			resources.ApplyResources(this.expenseControl, "expenseControl");
			this.expenseControl.Name = "expenseControl";
			// 
			// tabItems
			// 
			resources.ApplyResources(this.tabItems, "tabItems");
			this.tabItems.Name = "tabItems";
			this.tabItems.SelectedTabPageIndex = 0;
			// 
			// grpCommitment
			// 
			resources.ApplyResources(this.grpCommitment, "grpCommitment");
			this.grpCommitment.Controls.Add(this.lkupCommitment);
			this.grpCommitment.Name = "grpCommitment";
			this.grpCommitment.TabStop = false;
			// 
			// lkupCommitment
			// 
			resources.ApplyResources(this.lkupCommitment, "lkupCommitment");
			this.lkupCommitment.Name = "lkupCommitment";
			this.lkupCommitment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditEx1.Properties.Buttons"))))});
			this.lkupCommitment.Properties.UseCtrlScroll = true;
			// 
			// ExpenseRecordForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.grpCosts);
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.pnlHeader);
			this.Name = "ExpenseRecordForm";
			this.Controls.SetChildIndex(this.pnlHeader, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.grpCosts, 0);
			this.grpExpenseType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lkupResource.Properties)).EndInit();
			this.grpSeller.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lkupSeller.Properties)).EndInit();
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.grpSetup.ResumeLayout(false);
			this.grpSetup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.grpCosts.ResumeLayout(false);
			this.grpCommitment.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lkupCommitment.Properties)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
