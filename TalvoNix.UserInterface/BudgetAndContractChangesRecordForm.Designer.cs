using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace TalvoNix.UserInterface
{
    public class BudgetAndContractChangesRecordForm : HDBaseForm
    {
        protected GridControlEx gridBudgetDetails;
        protected GridControlEx gridContractDetails;
        protected ComboBoxEdit cmbChangeType;
        protected LookUpEdit lkupTag1;
        protected LookUpEdit lkupTag2;
        protected LookUpEdit lkupTag3;

        private System.ComponentModel.IContainer components = null;  // Required designer variable.

        public BudgetAndContractChangesRecordForm() : base()
        {
            InitializeComponent();

            HandleVisualStyleChanged();

            MainToolBar.SendToBack();
            MenuControlEx.SendToBack();

            cmbChangeType = new ComboBoxEdit();
            lkupTag1      = new LookUpEditEx();
            lkupTag2      = new LookUpEditEx();
            lkupTag3      = new LookUpEditEx();
           
            this.SuspendLayout();

            this.grpBudgetDetails.SuspendLayout();
            this.grpContractDetails.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.cmbChangeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();

            this.pnlHeader.Controls.Add(this.cmbChangeType);
            this.grpTags.Controls.Add(this.lkupTag1);
            this.grpTags.Controls.Add(this.lkupTag2);
            this.grpTags.Controls.Add(this.lkupTag3);

            // 
            // cmbChangeType
            // 
            this.cmbChangeType.Location = new System.Drawing.Point(288, 4);
            this.cmbChangeType.Name = "cmbChangeType";
            this.cmbChangeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            
            this.cmbChangeType.Size = new System.Drawing.Size(194, 19);
            this.cmbChangeType.TabIndex = 5;

            // 
            // lkupTag1
            // 
            this.lkupTag1.Location = new System.Drawing.Point(120, 36);
            this.lkupTag1.Name = "lkupTag1";
            this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupTag1.Properties.PopupWidth = 100;

            this.lkupTag1.Size = new System.Drawing.Size(170, 19);
            this.lkupTag1.TabIndex = 2;

            // 
            // lkupTag2
            // 
            this.lkupTag2.Location = new System.Drawing.Point(120, 59);
            this.lkupTag2.Name = "lkupTag2";
            this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupTag2.Properties.PopupWidth = 100;

            this.lkupTag2.Size = new System.Drawing.Size(170, 19);
            this.lkupTag2.TabIndex = 3;

            // 
            // lkupTag3
            // 
            this.lkupTag3.Location = new System.Drawing.Point(120, 82);
            this.lkupTag3.Name = "lkupTag3";
            this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupTag3.Properties.PopupWidth = 100;

            this.lkupTag3.Size = new System.Drawing.Size(170, 19);
            this.lkupTag3.TabIndex = 4;

            Utility.AddGridControl("BudgetDetails", grpBudgetDetails, ref gridBudgetDetails);
            Utility.AddGridControl("ContractDetails", grpContractDetails, ref gridContractDetails);

            ((System.ComponentModel.ISupportInitialize)(this.cmbChangeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();

            this.grpBudgetDetails.ResumeLayout(false);
            this.grpContractDetails.ResumeLayout(false);

            this.ResumeLayout(false);
        }

        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon("BudgetContractChanges.svg");
        }
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BudgetAndContractChangesRecordForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.grpBudgetDetails = new System.Windows.Forms.GroupBox();
            this.grpContractDetails = new System.Windows.Forms.GroupBox();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.lblCreateDateCaption = new System.Windows.Forms.Label();
            this.lblChangeStatus = new System.Windows.Forms.Label();
            this.lblChangeID = new System.Windows.Forms.Label();
            this.lblChangeTypeCaption = new System.Windows.Forms.Label();
            this.lblChangeStatusCaption = new System.Windows.Forms.Label();
            this.lblChangeIDCaption = new System.Windows.Forms.Label();
            this.lblApprovedDate = new System.Windows.Forms.Label();
            this.lblApprovedDateCaption = new System.Windows.Forms.Label();
            this.lblApprovedBy = new System.Windows.Forms.Label();
            this.lblApprovedByCaption = new System.Windows.Forms.Label();
            this.txtDescription = new TextBoxEx();
            this.lblDescriptionCaption = new System.Windows.Forms.Label();
            this.txtUdf3 = new LinkTextBox();
            this.txtUdf2 = new LinkTextBox();
            this.txtUdf1 = new LinkTextBox();
            this.lblUdf3Caption = new System.Windows.Forms.Label();
            this.lblUdf2Caption = new System.Windows.Forms.Label();
            this.lblUdf1Caption = new System.Windows.Forms.Label();
            this.txtNote = new TextBoxEx();
            this.lblNoteCaption = new System.Windows.Forms.Label();
            this.lblTag3Caption = new System.Windows.Forms.Label();
            this.lblTag2Caption = new System.Windows.Forms.Label();
            this.lblTag1Caption = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblNetBudgetChangeCaption = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.lblNetBudgetChange = new System.Windows.Forms.Label();
            this.lblNetContractChangeCaption = new System.Windows.Forms.Label();
            this.lblNetContractChange = new System.Windows.Forms.Label();
            this.pnlNetChanges = new System.Windows.Forms.Panel();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblNetMHChange = new System.Windows.Forms.Label();
            this.lblNetMHChangeCaption = new System.Windows.Forms.Label();
            this.tabs = new TabControlEx();
            this.tabHeader = new TabPageEx();
            this.grpTags = new System.Windows.Forms.GroupBox();
            this.tabDetails = new TabPageEx();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.pnlNetChanges.SuspendLayout();
            this.tabs.SuspendLayout();
            this.tabHeader.SuspendLayout();
            this.grpTags.SuspendLayout();
            this.tabDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grpBudgetDetails);
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grpContractDetails);
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            // 
            // grpBudgetDetails
            // 
            resources.ApplyResources(this.grpBudgetDetails, "grpBudgetDetails");
            this.grpBudgetDetails.Name = "grpBudgetDetails";
            this.grpBudgetDetails.TabStop = false;
            // 
            // grpContractDetails
            // 
            resources.ApplyResources(this.grpContractDetails, "grpContractDetails");
            this.grpContractDetails.Name = "grpContractDetails";
            this.grpContractDetails.TabStop = false;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.lblCreateDate);
            this.pnlHeader.Controls.Add(this.lblCreateDateCaption);
            this.pnlHeader.Controls.Add(this.lblChangeStatus);
            this.pnlHeader.Controls.Add(this.lblChangeID);
            this.pnlHeader.Controls.Add(this.lblChangeTypeCaption);
            this.pnlHeader.Controls.Add(this.lblChangeStatusCaption);
            this.pnlHeader.Controls.Add(this.lblChangeIDCaption);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            // 
            // lblCreateDate
            // 
            resources.ApplyResources(this.lblCreateDate, "lblCreateDate");
            this.lblCreateDate.AutoEllipsis = true;
            this.lblCreateDate.Name = "lblCreateDate";
            // 
            // lblCreateDateCaption
            // 
            this.lblCreateDateCaption.AutoEllipsis = true;
            resources.ApplyResources(this.lblCreateDateCaption, "lblCreateDateCaption");
            this.lblCreateDateCaption.Name = "lblCreateDateCaption";
            // 
            // lblChangeStatus
            // 
            resources.ApplyResources(this.lblChangeStatus, "lblChangeStatus");
            this.lblChangeStatus.AutoEllipsis = true;
            this.lblChangeStatus.Name = "lblChangeStatus";
            // 
            // lblChangeID
            // 
            resources.ApplyResources(this.lblChangeID, "lblChangeID");
            this.lblChangeID.Name = "lblChangeID";
            // 
            // lblChangeTypeCaption
            // 
            this.lblChangeTypeCaption.AutoEllipsis = true;
            resources.ApplyResources(this.lblChangeTypeCaption, "lblChangeTypeCaption");
            this.lblChangeTypeCaption.Name = "lblChangeTypeCaption";
            // 
            // lblChangeStatusCaption
            // 
            resources.ApplyResources(this.lblChangeStatusCaption, "lblChangeStatusCaption");
            this.lblChangeStatusCaption.AutoEllipsis = true;
            this.lblChangeStatusCaption.Name = "lblChangeStatusCaption";
            // 
            // lblChangeIDCaption
            // 
            this.lblChangeIDCaption.AutoEllipsis = true;
            resources.ApplyResources(this.lblChangeIDCaption, "lblChangeIDCaption");
            this.lblChangeIDCaption.Name = "lblChangeIDCaption";
            // 
            // lblApprovedDate
            // 
            resources.ApplyResources(this.lblApprovedDate, "lblApprovedDate");
            this.lblApprovedDate.AutoEllipsis = true;
            this.lblApprovedDate.Name = "lblApprovedDate";
            // 
            // lblApprovedDateCaption
            // 
            resources.ApplyResources(this.lblApprovedDateCaption, "lblApprovedDateCaption");
            this.lblApprovedDateCaption.AutoEllipsis = true;
            this.lblApprovedDateCaption.Name = "lblApprovedDateCaption";
            // 
            // lblApprovedBy
            // 
            resources.ApplyResources(this.lblApprovedBy, "lblApprovedBy");
            this.lblApprovedBy.AutoEllipsis = true;
            this.lblApprovedBy.Name = "lblApprovedBy";
            // 
            // lblApprovedByCaption
            // 
            resources.ApplyResources(this.lblApprovedByCaption, "lblApprovedByCaption");
            this.lblApprovedByCaption.AutoEllipsis = true;
            this.lblApprovedByCaption.Name = "lblApprovedByCaption";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            this.txtDescription.Name = "txtDescription";
            // 
            // lblDescriptionCaption
            // 
            this.lblDescriptionCaption.AutoEllipsis = true;
            resources.ApplyResources(this.lblDescriptionCaption, "lblDescriptionCaption");
            this.lblDescriptionCaption.Name = "lblDescriptionCaption";
            // 
            // txtUdf3
            // 
            resources.ApplyResources(this.txtUdf3, "txtUdf3");
            this.txtUdf3.Name = "txtUdf3";
            // 
            // txtUdf2
            // 
            resources.ApplyResources(this.txtUdf2, "txtUdf2");
            this.txtUdf2.Name = "txtUdf2";
            // 
            // txtUdf1
            // 
            resources.ApplyResources(this.txtUdf1, "txtUdf1");
            this.txtUdf1.Name = "txtUdf1";
            // 
            // lblUdf3Caption
            // 
            this.lblUdf3Caption.AutoEllipsis = true;
            resources.ApplyResources(this.lblUdf3Caption, "lblUdf3Caption");
            this.lblUdf3Caption.Name = "lblUdf3Caption";
            // 
            // lblUdf2Caption
            // 
            this.lblUdf2Caption.AutoEllipsis = true;
            resources.ApplyResources(this.lblUdf2Caption, "lblUdf2Caption");
            this.lblUdf2Caption.Name = "lblUdf2Caption";
            // 
            // lblUdf1Caption
            // 
            this.lblUdf1Caption.AutoEllipsis = true;
            resources.ApplyResources(this.lblUdf1Caption, "lblUdf1Caption");
            this.lblUdf1Caption.Name = "lblUdf1Caption";
            // 
            // txtNote
            // 
            resources.ApplyResources(this.txtNote, "txtNote");
            this.txtNote.CustomBackColor = System.Drawing.Color.Empty;
            this.txtNote.CustomForeColor = System.Drawing.Color.Empty;
            this.txtNote.CustomImage = null;
            this.txtNote.Name = "txtNote";
            // 
            // lblNoteCaption
            // 
            this.lblNoteCaption.AutoEllipsis = true;
            resources.ApplyResources(this.lblNoteCaption, "lblNoteCaption");
            this.lblNoteCaption.Name = "lblNoteCaption";
            // 
            // lblTag3Caption
            // 
            this.lblTag3Caption.AutoEllipsis = true;
            resources.ApplyResources(this.lblTag3Caption, "lblTag3Caption");
            this.lblTag3Caption.Name = "lblTag3Caption";
            // 
            // lblTag2Caption
            // 
            this.lblTag2Caption.AutoEllipsis = true;
            resources.ApplyResources(this.lblTag2Caption, "lblTag2Caption");
            this.lblTag2Caption.Name = "lblTag2Caption";
            // 
            // lblTag1Caption
            // 
            this.lblTag1Caption.AutoEllipsis = true;
            resources.ApplyResources(this.lblTag1Caption, "lblTag1Caption");
            this.lblTag1Caption.Name = "lblTag1Caption";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // lblNetBudgetChangeCaption
            // 
            this.lblNetBudgetChangeCaption.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblNetBudgetChangeCaption, "lblNetBudgetChangeCaption");
            this.lblNetBudgetChangeCaption.Name = "lblNetBudgetChangeCaption";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // lblNetBudgetChange
            // 
            this.lblNetBudgetChange.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblNetBudgetChange, "lblNetBudgetChange");
            this.lblNetBudgetChange.Name = "lblNetBudgetChange";
            // 
            // lblNetContractChangeCaption
            // 
            this.lblNetContractChangeCaption.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblNetContractChangeCaption, "lblNetContractChangeCaption");
            this.lblNetContractChangeCaption.Name = "lblNetContractChangeCaption";
            // 
            // lblNetContractChange
            // 
            this.lblNetContractChange.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblNetContractChange, "lblNetContractChange");
            this.lblNetContractChange.Name = "lblNetContractChange";
            // 
            // pnlNetChanges
            // 
            this.pnlNetChanges.Controls.Add(this.lblCurrency);
            this.pnlNetChanges.Controls.Add(this.lblNetMHChange);
            this.pnlNetChanges.Controls.Add(this.lblNetMHChangeCaption);
            this.pnlNetChanges.Controls.Add(this.lblNetContractChange);
            this.pnlNetChanges.Controls.Add(this.lblNetContractChangeCaption);
            this.pnlNetChanges.Controls.Add(this.lblNetBudgetChangeCaption);
            this.pnlNetChanges.Controls.Add(this.lblNetBudgetChange);
            resources.ApplyResources(this.pnlNetChanges, "pnlNetChanges");
            this.pnlNetChanges.Name = "pnlNetChanges";
            // 
            // lblCurrency
            // 
            this.lblCurrency.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // lblNetMHChange
            // 
            this.lblNetMHChange.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblNetMHChange, "lblNetMHChange");
            this.lblNetMHChange.Name = "lblNetMHChange";
            // 
            // lblNetMHChangeCaption
            // 
            this.lblNetMHChangeCaption.ForeColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.lblNetMHChangeCaption, "lblNetMHChangeCaption");
            this.lblNetMHChangeCaption.Name = "lblNetMHChangeCaption";
            // 
            // tabs
            // 
            this.tabs.TabPages.Add(this.tabHeader);
            this.tabs.TabPages.Add(this.tabDetails);
            resources.ApplyResources(this.tabs, "tabs");
            this.tabs.Name = "tabs";
            this.tabs.SelectedTabPageIndex = 0;
            // 
            // tabHeader
            // 
            this.tabHeader.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabHeader.Controls.Add(this.grpTags);
            resources.ApplyResources(this.tabHeader, "tabHeader");
            this.tabHeader.Name = "tabHeader";
            // 
            // grpTags
            // 
            this.grpTags.Controls.Add(this.txtUdf3);
            this.grpTags.Controls.Add(this.lblApprovedDate);
            this.grpTags.Controls.Add(this.lblApprovedDateCaption);
            this.grpTags.Controls.Add(this.lblTag1Caption);
            this.grpTags.Controls.Add(this.lblApprovedBy);
            this.grpTags.Controls.Add(this.txtUdf2);
            this.grpTags.Controls.Add(this.lblApprovedByCaption);
            this.grpTags.Controls.Add(this.lblTag2Caption);
            this.grpTags.Controls.Add(this.txtUdf1);
            this.grpTags.Controls.Add(this.txtDescription);
            this.grpTags.Controls.Add(this.lblTag3Caption);
            this.grpTags.Controls.Add(this.lblDescriptionCaption);
            this.grpTags.Controls.Add(this.lblUdf3Caption);
            this.grpTags.Controls.Add(this.lblNoteCaption);
            this.grpTags.Controls.Add(this.lblUdf2Caption);
            this.grpTags.Controls.Add(this.txtNote);
            this.grpTags.Controls.Add(this.lblUdf1Caption);
            resources.ApplyResources(this.grpTags, "grpTags");
            this.grpTags.Name = "grpTags";
            this.grpTags.TabStop = false;
            // 
            // tabDetails
            // 
            this.tabDetails.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabDetails.Controls.Add(this.splitContainer1);
            resources.ApplyResources(this.tabDetails, "tabDetails");
            this.tabDetails.Name = "tabDetails";
            // 
            // BudgetAndContractChangesRecordForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.pnlNetChanges);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlHeader);
            this.Name = "BudgetAndContractChangesRecordForm";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.pnlHeader.ResumeLayout(false);
            this.pnlButtons.ResumeLayout(false);
            this.pnlNetChanges.ResumeLayout(false);
            this.tabs.ResumeLayout(false);
            this.tabHeader.ResumeLayout(false);
            this.grpTags.ResumeLayout(false);
            this.grpTags.PerformLayout();
            this.tabDetails.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SplitContainer splitContainer1;
        protected System.Windows.Forms.GroupBox grpBudgetDetails;
        protected System.Windows.Forms.GroupBox grpContractDetails;
        protected System.Windows.Forms.Button btnOK;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Panel pnlHeader;
        protected TextBoxEx txtNote;
        protected System.Windows.Forms.Label lblNoteCaption;
        protected System.Windows.Forms.Label lblNetBudgetChangeCaption;
        private Panel pnlButtons;
        protected System.Windows.Forms.Label lblTag3Caption;
        protected System.Windows.Forms.Label lblTag2Caption;
        protected System.Windows.Forms.Label lblApprovedDate;
        protected System.Windows.Forms.Label lblApprovedDateCaption;
        protected System.Windows.Forms.Label lblApprovedBy;
        protected System.Windows.Forms.Label lblApprovedByCaption;
        protected System.Windows.Forms.Label lblNetBudgetChange;
        protected System.Windows.Forms.Label lblNetContractChangeCaption;
        protected System.Windows.Forms.Label lblNetContractChange;
        private Panel pnlNetChanges;
        protected TextBoxEx txtDescription;
        protected System.Windows.Forms.Label lblDescriptionCaption;
        protected System.Windows.Forms.Label lblChangeID;
        protected System.Windows.Forms.Label lblTag1Caption;
        protected Label lblNetMHChange;
        protected Label lblNetMHChangeCaption;
        protected Label lblChangeStatusCaption;
        protected Label lblChangeTypeCaption;
        protected Label lblChangeStatus;
        protected Label lblChangeIDCaption;
        protected LinkTextBox txtUdf3;
        protected LinkTextBox txtUdf2;
        protected LinkTextBox txtUdf1;
        protected Label lblUdf3Caption;
        protected Label lblUdf2Caption;
        protected Label lblUdf1Caption;
        protected TabControlEx tabs;
        protected TabPageEx tabDetails;
        protected TabPageEx tabHeader;
        protected GroupBox grpTags;
        protected Label lblCurrency;
        protected Label lblCreateDateCaption;
        protected Label lblCreateDate;
    }
}
