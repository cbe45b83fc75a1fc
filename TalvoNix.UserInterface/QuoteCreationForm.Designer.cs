namespace TalvoNix.UserInterface
{
	partial class QuoteCreationForm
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
			if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteCreationForm));
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.checkDefaultSellerEachQuoteGroup = new System.Windows.Forms.CheckBox();
            this.lblDefaultSellerHelp = new System.Windows.Forms.Label();
            this.rbDefaultSeller = new System.Windows.Forms.RadioButton();
            this.checkNonZeroUtilizationRFQ = new System.Windows.Forms.CheckBox();
            this.checkUtilizedQuoteGroups = new System.Windows.Forms.CheckBox();
            this.checkNonZeroUtilizationQuoteGroup = new System.Windows.Forms.CheckBox();
            this.lvFilter = new TalvoNix.UserInterface.FilterListViewControl();
            this.rbRFQ = new System.Windows.Forms.RadioButton();
            this.rbQuoteGroupTag = new System.Windows.Forms.RadioButton();
            this.rbScratch = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.grpCostItemIdentifier = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboCostItemIdentifier = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gbOptions.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.grpCostItemIdentifier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCostItemIdentifier.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gbOptions
            // 
            resources.ApplyResources(this.gbOptions, "gbOptions");
            this.gbOptions.Controls.Add(this.checkDefaultSellerEachQuoteGroup);
            this.gbOptions.Controls.Add(this.lblDefaultSellerHelp);
            this.gbOptions.Controls.Add(this.rbDefaultSeller);
            this.gbOptions.Controls.Add(this.checkNonZeroUtilizationRFQ);
            this.gbOptions.Controls.Add(this.checkUtilizedQuoteGroups);
            this.gbOptions.Controls.Add(this.checkNonZeroUtilizationQuoteGroup);
            this.gbOptions.Controls.Add(this.lvFilter);
            this.gbOptions.Controls.Add(this.rbRFQ);
            this.gbOptions.Controls.Add(this.rbQuoteGroupTag);
            this.gbOptions.Controls.Add(this.rbScratch);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.TabStop = false;
            // 
            // checkDefaultSellerEachQuoteGroup
            // 
            resources.ApplyResources(this.checkDefaultSellerEachQuoteGroup, "checkDefaultSellerEachQuoteGroup");
            this.checkDefaultSellerEachQuoteGroup.Checked = true;
            this.checkDefaultSellerEachQuoteGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkDefaultSellerEachQuoteGroup.Name = "checkDefaultSellerEachQuoteGroup";
            // 
            // lblDefaultSellerHelp
            // 
            resources.ApplyResources(this.lblDefaultSellerHelp, "lblDefaultSellerHelp");
            this.lblDefaultSellerHelp.Name = "lblDefaultSellerHelp";
            // 
            // rbDefaultSeller
            // 
            resources.ApplyResources(this.rbDefaultSeller, "rbDefaultSeller");
            this.rbDefaultSeller.Name = "rbDefaultSeller";
            this.rbDefaultSeller.TabStop = true;
            // 
            // checkNonZeroUtilizationRFQ
            // 
            resources.ApplyResources(this.checkNonZeroUtilizationRFQ, "checkNonZeroUtilizationRFQ");
            this.checkNonZeroUtilizationRFQ.Checked = true;
            this.checkNonZeroUtilizationRFQ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkNonZeroUtilizationRFQ.Name = "checkNonZeroUtilizationRFQ";
            // 
            // checkUtilizedQuoteGroups
            // 
            resources.ApplyResources(this.checkUtilizedQuoteGroups, "checkUtilizedQuoteGroups");
            this.checkUtilizedQuoteGroups.Checked = true;
            this.checkUtilizedQuoteGroups.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUtilizedQuoteGroups.Name = "checkUtilizedQuoteGroups";
            // 
            // checkNonZeroUtilizationQuoteGroup
            // 
            resources.ApplyResources(this.checkNonZeroUtilizationQuoteGroup, "checkNonZeroUtilizationQuoteGroup");
            this.checkNonZeroUtilizationQuoteGroup.Checked = true;
            this.checkNonZeroUtilizationQuoteGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkNonZeroUtilizationQuoteGroup.Name = "checkNonZeroUtilizationQuoteGroup";
            // 
            // lvFilter
            // 
            resources.ApplyResources(this.lvFilter, "lvFilter");
            this.lvFilter.Name = "lvFilter";
            // 
            // rbRFQ
            // 
            resources.ApplyResources(this.rbRFQ, "rbRFQ");
            this.rbRFQ.Name = "rbRFQ";
            this.rbRFQ.TabStop = true;
            // 
            // rbQuoteGroupTag
            // 
            resources.ApplyResources(this.rbQuoteGroupTag, "rbQuoteGroupTag");
            this.rbQuoteGroupTag.Name = "rbQuoteGroupTag";
            this.rbQuoteGroupTag.TabStop = true;
            // 
            // rbScratch
            // 
            this.rbScratch.Checked = true;
            resources.ApplyResources(this.rbScratch, "rbScratch");
            this.rbScratch.Name = "rbScratch";
            this.rbScratch.TabStop = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.TabStop = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.grpCostItemIdentifier);
            this.pnlMain.Controls.Add(this.gbOptions);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // grpCostItemIdentifier
            // 
            resources.ApplyResources(this.grpCostItemIdentifier, "grpCostItemIdentifier");
            this.grpCostItemIdentifier.Controls.Add(this.label1);
            this.grpCostItemIdentifier.Controls.Add(this.cboCostItemIdentifier);
            this.grpCostItemIdentifier.Name = "grpCostItemIdentifier";
            this.grpCostItemIdentifier.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cboCostItemIdentifier
            // 
            resources.ApplyResources(this.cboCostItemIdentifier, "cboCostItemIdentifier");
            this.cboCostItemIdentifier.Name = "cboCostItemIdentifier";
            this.cboCostItemIdentifier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboCostItemIdentifier.Properties.Buttons"))))});
            this.cboCostItemIdentifier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // QuoteCreationForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "QuoteCreationForm";
            this.gbOptions.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.grpCostItemIdentifier.ResumeLayout(false);
            this.grpCostItemIdentifier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCostItemIdentifier.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		protected System.Windows.Forms.GroupBox gbOptions;
		protected System.Windows.Forms.RadioButton rbRFQ;
		protected System.Windows.Forms.RadioButton rbQuoteGroupTag;
		protected System.Windows.Forms.RadioButton rbScratch;
		protected System.Windows.Forms.Button btnOK;
		protected System.Windows.Forms.Button btnCancel;
		public FilterListViewControl lvFilter;

		protected System.Windows.Forms.Panel pnlButtons;
		protected System.Windows.Forms.Panel pnlMain;
		protected System.Windows.Forms.CheckBox checkNonZeroUtilizationQuoteGroup;
		protected System.Windows.Forms.CheckBox checkUtilizedQuoteGroups;
		protected System.Windows.Forms.CheckBox checkNonZeroUtilizationRFQ;
		protected System.Windows.Forms.RadioButton rbDefaultSeller;
		protected System.Windows.Forms.Label lblDefaultSellerHelp;
		protected System.Windows.Forms.CheckBox checkDefaultSellerEachQuoteGroup;
		protected System.Windows.Forms.GroupBox grpCostItemIdentifier;
		protected System.Windows.Forms.Label label1;
		protected DevExpress.XtraEditors.ComboBoxEdit cboCostItemIdentifier;
	}
}
