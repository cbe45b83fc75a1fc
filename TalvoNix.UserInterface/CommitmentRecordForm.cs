/*
 * Builds a dialog with a top row for code, creation date and status, a description box, a company
 * lookup, a tab area and a row of buttons. The items tab holds a grid that is not created by
 * InitializeComponent: gridDetails is passed by ref to Utility.AddGridControl in PostInitialize.
 * The constructor has to run InitializeComponent before PostInitialize, because PostInitialize
 * uses tlpForm and tabItems. ToggleGridDetailsViewForMultiSelect therefore needs PostInitialize to
 * have run first.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class CommitmentRecordForm : HDBaseForm
    {
        #region Declaration

        protected GridControlEx gridDetails;

        /// <summary>
        /// Nothing in this class assigns it, so it stays null and Dispose skips disposing it.
        /// </summary>
        private IContainer components = null;       
        public Button btnOk;        
        public Button btnNew;
        public Button btnCancel;
        public Button btnPrevious;
        protected GroupBox grpDescription;
        protected TextBoxEx txtDescription;
        protected GroupBox grpQuoteDescription;
        protected Label lblCompany;
        protected LookUpEditEx lkupCompany;
        public Button btnNext;
        protected TabControlEx tabControlDetails;
        protected TabPageEx tabItems;
        protected TabPageEx tabSetup;
        protected GroupBox grpQuoteNotes;
        protected TextBoxEx txtQuoteNotes;
        private GroupBox gpTags;
        protected LinkTextBox txtUdf3;
        protected LinkTextBox txtUdf2;
        protected LinkTextBox txtUdf1;
        protected Label lblUdf3;
        protected Label lblUdf2;
        protected Label lblUdf1;
        protected Label lblTag1;
        protected Label lblTag2;
        protected Label lblTag3;
        protected Label lblTag4;
        protected Label lblTag5;
        protected Label lblTag6;
        protected LookUpEditEx lkupTag1;
        protected LookUpEditEx lkupTag2;
        protected LookUpEditEx lkupTag3;
        protected LookUpEditEx lkupTag4;
        protected LookUpEditEx lkupTag5;
        protected LookUpEditEx lkupTag6;
        private GroupBox grpCode;
        protected TextBoxEx txtCode;
        protected GroupBox grpCreateDate;
        public DateEditEx dtCreateDate;
        protected Button btnCommitNow;
        private GroupBox grpStatus;
        protected Label lblCommittedOn;
        private TableLayoutPanel tlpTags;
        private TableLayoutPanel tlpSetupTab;
        private TableLayoutPanel tlpButtons;
        private TableLayoutPanel tlpForm;
        private TableLayoutPanel tlpStatus;
        private TableLayoutPanel tlpSeller;

        #endregion Declaration

        #region Constructors

        public CommitmentRecordForm()
        {
            InitializeComponent();
            PostInitialize();
        }

        #endregion Constructors

        #region Public

        /// <summary>
        /// Replaces the resource text of the Previous, Next and New buttons only; OK and Cancel
        /// keep their resource text.
        /// </summary>
        public void SetControlsTextFromExternalResource()
        {
            btnPrevious.Text = UIContent.ButtonPrev;
            btnNext.Text = UIContent.ButtonNext;
            btnNew.Text = UIContent.ButtonNew;
        }

        #endregion Public

        #region Protected

        protected override void HandleVisualStyleChanged()
        {
            // Sets the icon again each time the visual style changes, and PostInitialize calls
            // this once at startup.
            Icon = Utility.GetIcon("Commitments.svg");
        }

        protected void ToggleGridDetailsViewForMultiSelect(bool isMultiSelect)
        {
            // Passing true hides the grid, and passing false shows it.
            gridDetails.Visible = !isMultiSelect;
            // The grid's container turns ControlDark while the grid is hidden and returns to
            // Control once it shows again.
            gridDetails.Parent.BackColor = gridDetails.Visible ? System.Drawing.SystemColors.Control : System.Drawing.SystemColors.ControlDark;
        }

        #endregion Protected

        #region Private

        private void PostInitialize()
        {
            // Index 0 brings the layout table to the front of the form's z-order.
            Controls.SetChildIndex(tlpForm, 0);
            Utility.AddGridControl("Details", tabItems, ref gridDetails);
            SetControlsTextFromExternalResource();
            HandleVisualStyleChanged();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts code, date and status in row 0, then description, company, tabs and buttons in rows
        /// 1 to 4. It also sets btnOk as AcceptButton and btnCancel as CancelButton, and btnCancel
        /// returns DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommitmentRecordForm));
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlDetails = new TabControlEx();
            this.tabItems = new TabPageEx();
            this.tabSetup = new TabPageEx();
            this.tlpSetupTab = new System.Windows.Forms.TableLayoutPanel();
            this.gpTags = new System.Windows.Forms.GroupBox();
            this.tlpTags = new System.Windows.Forms.TableLayoutPanel();
            this.lblTag1 = new System.Windows.Forms.Label();
            this.lblTag2 = new System.Windows.Forms.Label();
            this.lblTag3 = new System.Windows.Forms.Label();
            this.lkupTag1 = new LookUpEditEx();
            this.lkupTag2 = new LookUpEditEx();
            this.lkupTag3 = new LookUpEditEx();
            this.lblTag4 = new System.Windows.Forms.Label();
            this.lblTag5 = new System.Windows.Forms.Label();
            this.lblTag6 = new System.Windows.Forms.Label();
            this.lkupTag4 = new LookUpEditEx();
            this.lkupTag5 = new LookUpEditEx();
            this.lkupTag6 = new LookUpEditEx();
            this.lblUdf1 = new System.Windows.Forms.Label();
            this.lblUdf2 = new System.Windows.Forms.Label();
            this.lblUdf3 = new System.Windows.Forms.Label();
            this.txtUdf1 = new LinkTextBox();
            this.txtUdf2 = new LinkTextBox();
            this.txtUdf3 = new LinkTextBox();
            this.grpQuoteNotes = new System.Windows.Forms.GroupBox();
            this.txtQuoteNotes = new TextBoxEx();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.grpQuoteDescription = new System.Windows.Forms.GroupBox();
            this.tlpSeller = new System.Windows.Forms.TableLayoutPanel();
            this.lkupCompany = new LookUpEditEx();
            this.lblCompany = new System.Windows.Forms.Label();
            this.grpDescription = new System.Windows.Forms.GroupBox();
            this.txtDescription = new TextBoxEx();
            this.grpCode = new System.Windows.Forms.GroupBox();
            this.txtCode = new TextBoxEx();
            this.grpCreateDate = new System.Windows.Forms.GroupBox();
            this.dtCreateDate = new DateEditEx();
            this.grpStatus = new System.Windows.Forms.GroupBox();
            this.tlpStatus = new System.Windows.Forms.TableLayoutPanel();
            this.btnCommitNow = new System.Windows.Forms.Button();
            this.lblCommittedOn = new System.Windows.Forms.Label();
            this.tlpForm.SuspendLayout();
            this.tabControlDetails.SuspendLayout();
            this.tabSetup.SuspendLayout();
            this.tlpSetupTab.SuspendLayout();
            this.gpTags.SuspendLayout();
            this.tlpTags.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag6.Properties)).BeginInit();
            this.grpQuoteNotes.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.grpQuoteDescription.SuspendLayout();
            this.tlpSeller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCompany.Properties)).BeginInit();
            this.grpDescription.SuspendLayout();
            this.grpCode.SuspendLayout();
            this.grpCreateDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate.Properties)).BeginInit();
            this.grpStatus.SuspendLayout();
            this.tlpStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpForm
            // 
            resources.ApplyResources(this.tlpForm, "tlpForm");
            this.tlpForm.Controls.Add(this.tabControlDetails, 0, 3);
            this.tlpForm.Controls.Add(this.tlpButtons, 0, 4);
            this.tlpForm.Controls.Add(this.grpQuoteDescription, 0, 2);
            this.tlpForm.Controls.Add(this.grpDescription, 0, 1);
            this.tlpForm.Controls.Add(this.grpCode, 0, 0);
            this.tlpForm.Controls.Add(this.grpCreateDate, 1, 0);
            this.tlpForm.Controls.Add(this.grpStatus, 2, 0);
            this.tlpForm.Name = "tlpForm";
            // 
            // tabControlDetails
            // 
            this.tabControlDetails.AllowDrop = true;
            this.tlpForm.SetColumnSpan(this.tabControlDetails, 4);
            this.tabControlDetails.TabPages.Add(this.tabItems);
            this.tabControlDetails.TabPages.Add(this.tabSetup);
            resources.ApplyResources(this.tabControlDetails, "tabControlDetails");
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedTabPageIndex = 0;
            // 
            // tabItems
            // 
            this.tabItems.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tabItems, "tabItems");
            this.tabItems.Name = "tabItems";
            // 
            // tabSetup
            // 
            this.tabSetup.BackColor = System.Drawing.Color.Transparent;
            this.tabSetup.Controls.Add(this.tlpSetupTab);
            resources.ApplyResources(this.tabSetup, "tabSetup");
            this.tabSetup.Name = "tabSetup";
            // 
            // tlpSetupTab
            // 
            resources.ApplyResources(this.tlpSetupTab, "tlpSetupTab");
            this.tlpSetupTab.Controls.Add(this.gpTags, 0, 0);
            this.tlpSetupTab.Controls.Add(this.grpQuoteNotes, 1, 0);
            this.tlpSetupTab.Name = "tlpSetupTab";
            // 
            // gpTags
            // 
            resources.ApplyResources(this.gpTags, "gpTags");
            this.gpTags.Controls.Add(this.tlpTags);
            this.gpTags.Name = "gpTags";
            this.gpTags.TabStop = false;
            // 
            // tlpTags
            // 
            resources.ApplyResources(this.tlpTags, "tlpTags");
            this.tlpTags.Controls.Add(this.lblTag1, 0, 0);
            this.tlpTags.Controls.Add(this.lblTag2, 1, 0);
            this.tlpTags.Controls.Add(this.lblTag3, 2, 0);
            this.tlpTags.Controls.Add(this.lkupTag1, 0, 1);
            this.tlpTags.Controls.Add(this.lkupTag2, 1, 1);
            this.tlpTags.Controls.Add(this.lkupTag3, 2, 1);
            this.tlpTags.Controls.Add(this.lblTag4, 0, 2);
            this.tlpTags.Controls.Add(this.lblTag5, 1, 2);
            this.tlpTags.Controls.Add(this.lblTag6, 2, 2);
            this.tlpTags.Controls.Add(this.lkupTag4, 0, 3);
            this.tlpTags.Controls.Add(this.lkupTag5, 1, 3);
            this.tlpTags.Controls.Add(this.lkupTag6, 2, 3);
            this.tlpTags.Controls.Add(this.lblUdf1, 0, 4);
            this.tlpTags.Controls.Add(this.lblUdf2, 1, 4);
            this.tlpTags.Controls.Add(this.lblUdf3, 2, 4);
            this.tlpTags.Controls.Add(this.txtUdf1, 0, 5);
            this.tlpTags.Controls.Add(this.txtUdf2, 1, 5);
            this.tlpTags.Controls.Add(this.txtUdf3, 2, 5);
            this.tlpTags.Name = "tlpTags";
            // 
            // lblTag1
            // 
            resources.ApplyResources(this.lblTag1, "lblTag1");
            this.lblTag1.BackColor = System.Drawing.Color.Transparent;
            this.lblTag1.Name = "lblTag1";
            // 
            // lblTag2
            // 
            resources.ApplyResources(this.lblTag2, "lblTag2");
            this.lblTag2.Name = "lblTag2";
            // 
            // lblTag3
            // 
            resources.ApplyResources(this.lblTag3, "lblTag3");
            this.lblTag3.Name = "lblTag3";
            // 
            // lkupTag1
            // 
            resources.ApplyResources(this.lkupTag1, "lkupTag1");
            this.lkupTag1.Name = "lkupTag1";
            this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag1.Properties.Buttons"))))});
            this.lkupTag1.Properties.UseCtrlScroll = true;
            // 
            // lkupTag2
            // 
            resources.ApplyResources(this.lkupTag2, "lkupTag2");
            this.lkupTag2.Name = "lkupTag2";
            this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag2.Properties.Buttons"))))});
            this.lkupTag2.Properties.UseCtrlScroll = true;
            // 
            // lkupTag3
            // 
            resources.ApplyResources(this.lkupTag3, "lkupTag3");
            this.lkupTag3.Name = "lkupTag3";
            this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag3.Properties.Buttons"))))});
            this.lkupTag3.Properties.UseCtrlScroll = true;
            // 
            // lblTag4
            // 
            resources.ApplyResources(this.lblTag4, "lblTag4");
            this.lblTag4.Name = "lblTag4";
            // 
            // lblTag5
            // 
            resources.ApplyResources(this.lblTag5, "lblTag5");
            this.lblTag5.Name = "lblTag5";
            // 
            // lblTag6
            // 
            resources.ApplyResources(this.lblTag6, "lblTag6");
            this.lblTag6.Name = "lblTag6";
            // 
            // lkupTag4
            // 
            resources.ApplyResources(this.lkupTag4, "lkupTag4");
            this.lkupTag4.Name = "lkupTag4";
            this.lkupTag4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag4.Properties.Buttons"))))});
            this.lkupTag4.Properties.UseCtrlScroll = true;
            // 
            // lkupTag5
            // 
            resources.ApplyResources(this.lkupTag5, "lkupTag5");
            this.lkupTag5.Name = "lkupTag5";
            this.lkupTag5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag5.Properties.Buttons"))))});
            this.lkupTag5.Properties.UseCtrlScroll = true;
            // 
            // lkupTag6
            // 
            resources.ApplyResources(this.lkupTag6, "lkupTag6");
            this.lkupTag6.Name = "lkupTag6";
            this.lkupTag6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag6.Properties.Buttons"))))});
            this.lkupTag6.Properties.UseCtrlScroll = true;
            // 
            // lblUdf1
            // 
            resources.ApplyResources(this.lblUdf1, "lblUdf1");
            this.lblUdf1.BackColor = System.Drawing.Color.Transparent;
            this.lblUdf1.Name = "lblUdf1";
            // 
            // lblUdf2
            // 
            resources.ApplyResources(this.lblUdf2, "lblUdf2");
            this.lblUdf2.Name = "lblUdf2";
            // 
            // lblUdf3
            // 
            resources.ApplyResources(this.lblUdf3, "lblUdf3");
            this.lblUdf3.Name = "lblUdf3";
            // 
            // txtUdf1
            // 
            resources.ApplyResources(this.txtUdf1, "txtUdf1");
            this.txtUdf1.Name = "txtUdf1";
            // 
            // txtUdf2
            // 
            resources.ApplyResources(this.txtUdf2, "txtUdf2");
            this.txtUdf2.Name = "txtUdf2";
            // 
            // txtUdf3
            // 
            resources.ApplyResources(this.txtUdf3, "txtUdf3");
            this.txtUdf3.Name = "txtUdf3";
            // 
            // grpQuoteNotes
            // 
            resources.ApplyResources(this.grpQuoteNotes, "grpQuoteNotes");
            this.grpQuoteNotes.Controls.Add(this.txtQuoteNotes);
            this.grpQuoteNotes.Name = "grpQuoteNotes";
            this.grpQuoteNotes.TabStop = false;
            // 
            // txtQuoteNotes
            // 
            this.txtQuoteNotes.AcceptsReturn = true;
            this.txtQuoteNotes.AcceptsTab = true;
            this.txtQuoteNotes.CustomBackColor = System.Drawing.Color.Empty;
            this.txtQuoteNotes.CustomForeColor = System.Drawing.Color.Empty;
            this.txtQuoteNotes.CustomImage = null;
            resources.ApplyResources(this.txtQuoteNotes, "txtQuoteNotes");
            this.txtQuoteNotes.Name = "txtQuoteNotes";
            // 
            // tlpButtons
            // 
            resources.ApplyResources(this.tlpButtons, "tlpButtons");
            this.tlpForm.SetColumnSpan(this.tlpButtons, 4);
            this.tlpButtons.Controls.Add(this.btnOk, 1, 0);
            this.tlpButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tlpButtons.Controls.Add(this.btnNew, 3, 0);
            this.tlpButtons.Controls.Add(this.btnPrevious, 4, 0);
            this.tlpButtons.Controls.Add(this.btnNext, 5, 0);
            this.tlpButtons.Name = "tlpButtons";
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
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            // 
            // grpQuoteDescription
            // 
            resources.ApplyResources(this.grpQuoteDescription, "grpQuoteDescription");
            this.tlpForm.SetColumnSpan(this.grpQuoteDescription, 3);
            this.grpQuoteDescription.Controls.Add(this.tlpSeller);
            this.grpQuoteDescription.Name = "grpQuoteDescription";
            this.grpQuoteDescription.TabStop = false;
            // 
            // tlpSeller
            // 
            resources.ApplyResources(this.tlpSeller, "tlpSeller");
            this.tlpSeller.Controls.Add(this.lkupCompany, 1, 0);
            this.tlpSeller.Controls.Add(this.lblCompany, 0, 0);
            this.tlpSeller.Name = "tlpSeller";
            // 
            // lkupCompany
            // 
            resources.ApplyResources(this.lkupCompany, "lkupCompany");
            this.lkupCompany.Name = "lkupCompany";
            this.lkupCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCompany.Properties.Buttons"))))});
            this.lkupCompany.Properties.UseCtrlScroll = true;
            // 
            // lblCompany
            // 
            resources.ApplyResources(this.lblCompany, "lblCompany");
            this.lblCompany.Name = "lblCompany";
            // 
            // grpDescription
            // 
            resources.ApplyResources(this.grpDescription, "grpDescription");
            this.tlpForm.SetColumnSpan(this.grpDescription, 3);
            this.grpDescription.Controls.Add(this.txtDescription);
            this.grpDescription.Name = "grpDescription";
            this.grpDescription.TabStop = false;
            // 
            // txtDescription
            // 
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // grpCode
            // 
            resources.ApplyResources(this.grpCode, "grpCode");
            this.grpCode.Controls.Add(this.txtCode);
            this.grpCode.Name = "grpCode";
            this.grpCode.TabStop = false;
            // 
            // txtCode
            // 
            this.txtCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCode.CustomImage = null;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            // 
            // grpCreateDate
            // 
            resources.ApplyResources(this.grpCreateDate, "grpCreateDate");
            this.grpCreateDate.Controls.Add(this.dtCreateDate);
            this.grpCreateDate.Name = "grpCreateDate";
            this.grpCreateDate.TabStop = false;
            // 
            // dtCreateDate
            // 
            resources.ApplyResources(this.dtCreateDate, "dtCreateDate");
            this.dtCreateDate.Name = "dtCreateDate";
            this.dtCreateDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtCreateDate.Properties.Buttons"))))});
            this.dtCreateDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // grpStatus
            // 
            resources.ApplyResources(this.grpStatus, "grpStatus");
            this.grpStatus.Controls.Add(this.tlpStatus);
            this.grpStatus.Name = "grpStatus";
            this.grpStatus.TabStop = false;
            // 
            // tlpStatus
            // 
            resources.ApplyResources(this.tlpStatus, "tlpStatus");
            this.tlpStatus.Controls.Add(this.btnCommitNow, 1, 0);
            this.tlpStatus.Controls.Add(this.lblCommittedOn, 0, 0);
            this.tlpStatus.Name = "tlpStatus";
            // 
            // btnCommitNow
            // 
            resources.ApplyResources(this.btnCommitNow, "btnCommitNow");
            this.btnCommitNow.Name = "btnCommitNow";
            this.btnCommitNow.UseVisualStyleBackColor = false;
            // 
            // lblCommittedOn
            // 
            resources.ApplyResources(this.lblCommittedOn, "lblCommittedOn");
            this.lblCommittedOn.Name = "lblCommittedOn";
            // 
            // CommitmentRecordForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tlpForm);
            this.Name = "CommitmentRecordForm";
            this.tlpForm.ResumeLayout(false);
            this.tlpForm.PerformLayout();
            this.tabControlDetails.ResumeLayout(false);
            this.tabSetup.ResumeLayout(false);
            this.tabSetup.PerformLayout();
            this.tlpSetupTab.ResumeLayout(false);
            this.tlpSetupTab.PerformLayout();
            this.gpTags.ResumeLayout(false);
            this.gpTags.PerformLayout();
            this.tlpTags.ResumeLayout(false);
            this.tlpTags.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupTag6.Properties)).EndInit();
            this.grpQuoteNotes.ResumeLayout(false);
            this.grpQuoteNotes.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.grpQuoteDescription.ResumeLayout(false);
            this.grpQuoteDescription.PerformLayout();
            this.tlpSeller.ResumeLayout(false);
            this.tlpSeller.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCompany.Properties)).EndInit();
            this.grpDescription.ResumeLayout(false);
            this.grpDescription.PerformLayout();
            this.grpCode.ResumeLayout(false);
            this.grpCode.PerformLayout();
            this.grpCreateDate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCreateDate.Properties)).EndInit();
            this.grpStatus.ResumeLayout(false);
            this.grpStatus.PerformLayout();
            this.tlpStatus.ResumeLayout(false);
            this.tlpStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Private
    }
}
