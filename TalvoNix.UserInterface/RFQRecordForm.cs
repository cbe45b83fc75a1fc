/*
 * Builds the dialog for editing a request for quotation on top of HDBaseForm. The constructor
 * first runs the designer layout. That layout creates an outer tab set (line items, terms,
 * sellers, attachments, setup) and, inside the line-items page, a nested tab set for resources and
 * cost items. The constructor then adds four grids into their tab pages and sets the icon. Enter
 * presses btnOk, and Escape presses btnCancel, which closes the form with DialogResult.Cancel.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Dialog for editing one request for quotation: description, reply deadline, line-item grids,
	/// terms, suppliers, attachments and publishing options. The buttons are public so that callers
	/// can wire or hide them.
	/// </summary>
	public class RFQRecordForm : HDBaseForm
	{
		protected System.Windows.Forms.Panel pnlMain;
		/// <summary>
		/// As the AcceptButton it is pressed by Enter, but it sets no DialogResult, so a modal form
		/// stays open unless the click handler closes it.
		/// </summary>
		public System.Windows.Forms.Button btnOk;
		public System.Windows.Forms.Button btnNew;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnPrevious;
		protected System.Windows.Forms.GroupBox grpDescription;
		protected TextBoxEx txtDescription;
		protected TabControlEx tabRFQ;
		protected TabPageEx tabCostItems;
		/// <summary>
		/// InitializeComponent does not create this grid, and the same holds for gridResources,
		/// gridSellers and gridAttachments. Each stays null until its AddGridControl call in the
		/// constructor, so code inside InitializeComponent cannot use them.
		/// </summary>
		protected GridControlEx gridCostItems;
		protected System.Windows.Forms.GroupBox grpBuyerTC;
		protected TextBoxEx txtBuyerTC;
		protected System.Windows.Forms.GroupBox grpSellerTC;
		/// <summary>
		/// Sits in the group named for seller terms, in row 1 of tableLayoutPanel1 below the buyer
		/// terms. It accepts Return and Tab so that multi-line text can be typed.
		/// </summary>
		protected TextBoxEx txtRFQInstructions;
		protected System.Windows.Forms.Label lblRFQStatus;
		protected System.Windows.Forms.Label lblPublishDate;
		protected GridControlEx gridResources;
		protected System.Windows.Forms.Label lblDeadlineDate;
		protected System.Windows.Forms.Label lblDeadlineTime;
		protected TabPageEx tabSetup;
		protected TabPageEx tabSellers;
		protected GridControlEx gridSellers;
		protected TabPageEx tabLineItems;
		protected TabControlEx tabRFQItems;
		protected TabPageEx tabResources;
		protected TabPageEx tabTermsConditions;
		protected System.Windows.Forms.GroupBox grpNotes;
		protected TextBoxEx txtNotes;
		protected LookUpEditEx lkupTag1;
		protected LookUpEditEx lkupTag2;
		protected LookUpEditEx lkupTag3;
		protected System.Windows.Forms.Label lblTag1;
		protected System.Windows.Forms.Label lblTag2;
		protected System.Windows.Forms.Label lblTag3;
		protected System.Windows.Forms.CheckBox cbIncludeRFQInstructions;
		protected System.Windows.Forms.CheckBox cbIncludeBuyerTerms;
		protected System.Windows.Forms.CheckBox cbIncludeNotes;
		protected System.Windows.Forms.GroupBox grpPublicationSetup;
		protected System.Windows.Forms.GroupBox grpPublishedDate;
		protected System.Windows.Forms.GroupBox grpStatus;
		/// <summary>
		/// The deadline time is a separate free-text box, so nothing here checks its format or
		/// combines it with dtDeadlineDate.
		/// </summary>
		protected TextBoxEx txtDeadlineTime;
		protected System.Windows.Forms.CheckBox cbIncludeItemQuantities;
		protected System.Windows.Forms.CheckBox cbPublishToFile;
		protected System.Windows.Forms.CheckBox cbPublishByEmail;
		public System.Windows.Forms.Button btnNext;
		/// <summary>
		/// AllowNullInput is off, so the user cannot clear the date to null through the editor.
		/// </summary>
		protected DateEditEx dtDeadlineDate;
		protected System.Windows.Forms.CheckBox cbIncludeAttachments;
		protected TabPageEx tabAttachments;
		protected GridControlEx gridAttachments;
		protected System.Windows.Forms.Label label1;
		/// <summary>
		/// HideTextEditor makes this a pick-only list that takes no typing, and this form adds no
		/// items to it.
		/// </summary>
		protected DevExpress.XtraEditors.ComboBoxEdit cboCostItemIdentifier;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		public RFQRecordForm()
		{
			InitializeComponent();

			// The grids are created here, after InitializeComponent, because the designer code
			// only places their tab pages; each field is passed by ref so it ends up holding the
			// grid that was added.
			Utility.AddGridControl("Resources", tabResources, ref gridResources);
			Utility.AddGridControl("CostItems", tabCostItems, ref gridCostItems);
			Utility.AddGridControl("Sellers", tabSellers, ref gridSellers);
			Utility.AddGridControl("Attachments", tabAttachments, ref gridAttachments);

			// Called once from the constructor so the icon is set before the form is first shown;
			// the override runs again whenever the visual style changes.
			HandleVisualStyleChanged();
		}

		/// <summary>
		/// The icon is reloaded on every visual style change, so a style switch also refreshes it.
		/// </summary>
		protected override void HandleVisualStyleChanged()
		{
			this.Icon = Utility.GetIcon("RFQs.svg");
		}

		/// <summary>
		/// Designer-maintained layout; most sizes and texts come from the resource file through
		/// ApplyResources, so edit them there rather than here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RFQRecordForm));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.grpDescription = new System.Windows.Forms.GroupBox();
			this.txtDescription = new TextBoxEx();
			this.dtDeadlineDate = new DateEditEx();
			this.txtDeadlineTime = new TextBoxEx();
			this.lblDeadlineTime = new System.Windows.Forms.Label();
			this.lblDeadlineDate = new System.Windows.Forms.Label();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.tabRFQ = new TabControlEx();
			this.tabLineItems = new TabPageEx();
			this.tabRFQItems = new TabControlEx();
			this.tabResources = new TabPageEx();
			this.tabCostItems = new TabPageEx();
			this.tabTermsConditions = new TabPageEx();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.grpSellerTC = new System.Windows.Forms.GroupBox();
			this.txtRFQInstructions = new TextBoxEx();
			this.grpBuyerTC = new System.Windows.Forms.GroupBox();
			this.txtBuyerTC = new TextBoxEx();
			this.tabSellers = new TabPageEx();
			this.tabAttachments = new TabPageEx();
			this.tabSetup = new TabPageEx();
			this.grpPublicationSetup = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cboCostItemIdentifier = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cbIncludeAttachments = new System.Windows.Forms.CheckBox();
			this.cbPublishByEmail = new System.Windows.Forms.CheckBox();
			this.cbPublishToFile = new System.Windows.Forms.CheckBox();
			this.cbIncludeItemQuantities = new System.Windows.Forms.CheckBox();
			this.cbIncludeRFQInstructions = new System.Windows.Forms.CheckBox();
			this.cbIncludeBuyerTerms = new System.Windows.Forms.CheckBox();
			this.cbIncludeNotes = new System.Windows.Forms.CheckBox();
			this.lblTag3 = new System.Windows.Forms.Label();
			this.lblTag2 = new System.Windows.Forms.Label();
			this.lblTag1 = new System.Windows.Forms.Label();
			this.lkupTag3 = new LookUpEditEx();
			this.lkupTag2 = new LookUpEditEx();
			this.lkupTag1 = new LookUpEditEx();
			this.grpNotes = new System.Windows.Forms.GroupBox();
			this.txtNotes = new TextBoxEx();
			this.grpPublishedDate = new System.Windows.Forms.GroupBox();
			this.lblPublishDate = new System.Windows.Forms.Label();
			this.btnNext = new System.Windows.Forms.Button();
			this.grpStatus = new System.Windows.Forms.GroupBox();
			this.lblRFQStatus = new System.Windows.Forms.Label();
			this.pnlMain.SuspendLayout();
			this.grpDescription.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtDeadlineDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDeadlineDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabRFQ)).BeginInit();
			this.tabRFQ.SuspendLayout();
			this.tabLineItems.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabRFQItems)).BeginInit();
			this.tabRFQItems.SuspendLayout();
			this.tabTermsConditions.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.grpSellerTC.SuspendLayout();
			this.grpBuyerTC.SuspendLayout();
			this.tabSetup.SuspendLayout();
			this.grpPublicationSetup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboCostItemIdentifier.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
			this.grpNotes.SuspendLayout();
			this.grpPublishedDate.SuspendLayout();
			this.grpStatus.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.grpDescription);
			this.pnlMain.Controls.Add(this.dtDeadlineDate);
			this.pnlMain.Controls.Add(this.txtDeadlineTime);
			this.pnlMain.Controls.Add(this.lblDeadlineTime);
			this.pnlMain.Controls.Add(this.lblDeadlineDate);
			this.pnlMain.Controls.Add(this.btnOk);
			this.pnlMain.Controls.Add(this.btnNew);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnPrevious);
			this.pnlMain.Controls.Add(this.tabRFQ);
			this.pnlMain.Controls.Add(this.grpPublishedDate);
			this.pnlMain.Controls.Add(this.btnNext);
			this.pnlMain.Controls.Add(this.grpStatus);
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// grpDescription
			// 
			resources.ApplyResources(this.grpDescription, "grpDescription");
			this.grpDescription.Controls.Add(this.txtDescription);
			this.grpDescription.Name = "grpDescription";
			this.grpDescription.TabStop = false;
			// 
			// txtDescription
			// 
			resources.ApplyResources(this.txtDescription, "txtDescription");
			this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDescription.CustomImage = null;
			this.txtDescription.Name = "txtDescription";
			// 
			// dtDeadlineDate
			// 
			resources.ApplyResources(this.dtDeadlineDate, "dtDeadlineDate");
			this.dtDeadlineDate.Name = "dtDeadlineDate";
			this.dtDeadlineDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dtDeadlineDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtDeadlineDate.Properties.Buttons"))))});
			this.dtDeadlineDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// txtDeadlineTime
			// 
			this.txtDeadlineTime.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDeadlineTime.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDeadlineTime.CustomImage = null;
			resources.ApplyResources(this.txtDeadlineTime, "txtDeadlineTime");
			this.txtDeadlineTime.Name = "txtDeadlineTime";
			// 
			// lblDeadlineTime
			// 
			resources.ApplyResources(this.lblDeadlineTime, "lblDeadlineTime");
			this.lblDeadlineTime.Name = "lblDeadlineTime";
			// 
			// lblDeadlineDate
			// 
			resources.ApplyResources(this.lblDeadlineDate, "lblDeadlineDate");
			this.lblDeadlineDate.Name = "lblDeadlineDate";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.Name = "btnOk";
			// 
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			this.btnNew.Name = "btnNew";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// btnPrevious
			// 
			resources.ApplyResources(this.btnPrevious, "btnPrevious");
			this.btnPrevious.Name = "btnPrevious";
			// 
			// tabRFQ
			// 
			this.tabRFQ.AllowDrop = true;
			resources.ApplyResources(this.tabRFQ, "tabRFQ");
			this.tabRFQ.Name = "tabRFQ";
			this.tabRFQ.SelectedTabPage = this.tabLineItems;
			this.tabRFQ.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.tabLineItems,
				this.tabTermsConditions,
				this.tabSellers,
				this.tabAttachments,
				this.tabSetup});
			// 
			// tabLineItems
			// 
			this.tabLineItems.Controls.Add(this.tabRFQItems);
			this.tabLineItems.Name = "tabLineItems";
			resources.ApplyResources(this.tabLineItems, "tabLineItems");
			// 
			// tabRFQItems
			// 
			this.tabRFQItems.AllowDrop = true;
			resources.ApplyResources(this.tabRFQItems, "tabRFQItems");
			this.tabRFQItems.Name = "tabRFQItems";
			this.tabRFQItems.SelectedTabPage = this.tabResources;
			this.tabRFQItems.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
				this.tabResources,
				this.tabCostItems});
			// 
			// tabResources
			// 
			this.tabResources.AllowDrop = true;
			this.tabResources.Name = "tabResources";
			resources.ApplyResources(this.tabResources, "tabResources");
			// 
			// tabCostItems
			// 
			this.tabCostItems.AllowDrop = true;
			this.tabCostItems.Name = "tabCostItems";
			resources.ApplyResources(this.tabCostItems, "tabCostItems");
			// 
			// tabTermsConditions
			// 
			this.tabTermsConditions.Controls.Add(this.tableLayoutPanel1);
			this.tabTermsConditions.Name = "tabTermsConditions";
			resources.ApplyResources(this.tabTermsConditions, "tabTermsConditions");
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.grpSellerTC, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.grpBuyerTC, 0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// grpSellerTC
			// 
			this.grpSellerTC.Controls.Add(this.txtRFQInstructions);
			resources.ApplyResources(this.grpSellerTC, "grpSellerTC");
			this.grpSellerTC.Name = "grpSellerTC";
			this.grpSellerTC.TabStop = false;
			// 
			// txtRFQInstructions
			// 
			this.txtRFQInstructions.AcceptsReturn = true;
			this.txtRFQInstructions.AcceptsTab = true;
			resources.ApplyResources(this.txtRFQInstructions, "txtRFQInstructions");
			this.txtRFQInstructions.CustomBackColor = System.Drawing.Color.Empty;
			this.txtRFQInstructions.CustomForeColor = System.Drawing.Color.Empty;
			this.txtRFQInstructions.CustomImage = null;
			this.txtRFQInstructions.Name = "txtRFQInstructions";
			// 
			// grpBuyerTC
			// 
			this.grpBuyerTC.Controls.Add(this.txtBuyerTC);
			resources.ApplyResources(this.grpBuyerTC, "grpBuyerTC");
			this.grpBuyerTC.Name = "grpBuyerTC";
			this.grpBuyerTC.TabStop = false;
			// 
			// txtBuyerTC
			// 
			this.txtBuyerTC.AcceptsReturn = true;
			this.txtBuyerTC.AcceptsTab = true;
			resources.ApplyResources(this.txtBuyerTC, "txtBuyerTC");
			this.txtBuyerTC.CustomBackColor = System.Drawing.Color.Empty;
			this.txtBuyerTC.CustomForeColor = System.Drawing.Color.Empty;
			this.txtBuyerTC.CustomImage = null;
			this.txtBuyerTC.Name = "txtBuyerTC";
			// 
			// tabSellers
			// 
			this.tabSellers.Name = "tabSellers";
			resources.ApplyResources(this.tabSellers, "tabSellers");
			// 
			// tabAttachments
			// 
			this.tabAttachments.Name = "tabAttachments";
			resources.ApplyResources(this.tabAttachments, "tabAttachments");
			// 
			// tabSetup
			// 
			resources.ApplyResources(this.tabSetup, "tabSetup");
			this.tabSetup.Controls.Add(this.grpPublicationSetup);
			this.tabSetup.Controls.Add(this.lblTag3);
			this.tabSetup.Controls.Add(this.lblTag2);
			this.tabSetup.Controls.Add(this.lblTag1);
			this.tabSetup.Controls.Add(this.lkupTag3);
			this.tabSetup.Controls.Add(this.lkupTag2);
			this.tabSetup.Controls.Add(this.lkupTag1);
			this.tabSetup.Controls.Add(this.grpNotes);
			this.tabSetup.Name = "tabSetup";
			// 
			// grpPublicationSetup
			// 
			resources.ApplyResources(this.grpPublicationSetup, "grpPublicationSetup");
			this.grpPublicationSetup.Controls.Add(this.label1);
			this.grpPublicationSetup.Controls.Add(this.cboCostItemIdentifier);
			this.grpPublicationSetup.Controls.Add(this.cbIncludeAttachments);
			this.grpPublicationSetup.Controls.Add(this.cbPublishByEmail);
			this.grpPublicationSetup.Controls.Add(this.cbPublishToFile);
			this.grpPublicationSetup.Controls.Add(this.cbIncludeItemQuantities);
			this.grpPublicationSetup.Controls.Add(this.cbIncludeRFQInstructions);
			this.grpPublicationSetup.Controls.Add(this.cbIncludeBuyerTerms);
			this.grpPublicationSetup.Controls.Add(this.cbIncludeNotes);
			this.grpPublicationSetup.Name = "grpPublicationSetup";
			this.grpPublicationSetup.TabStop = false;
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
			this.cboCostItemIdentifier.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// cbIncludeAttachments
			// 
			resources.ApplyResources(this.cbIncludeAttachments, "cbIncludeAttachments");
			this.cbIncludeAttachments.Name = "cbIncludeAttachments";
			// 
			// cbPublishByEmail
			// 
			resources.ApplyResources(this.cbPublishByEmail, "cbPublishByEmail");
			this.cbPublishByEmail.Name = "cbPublishByEmail";
			// 
			// cbPublishToFile
			// 
			resources.ApplyResources(this.cbPublishToFile, "cbPublishToFile");
			this.cbPublishToFile.Name = "cbPublishToFile";
			// 
			// cbIncludeItemQuantities
			// 
			resources.ApplyResources(this.cbIncludeItemQuantities, "cbIncludeItemQuantities");
			this.cbIncludeItemQuantities.Name = "cbIncludeItemQuantities";
			// 
			// cbIncludeRFQInstructions
			// 
			resources.ApplyResources(this.cbIncludeRFQInstructions, "cbIncludeRFQInstructions");
			this.cbIncludeRFQInstructions.Name = "cbIncludeRFQInstructions";
			// 
			// cbIncludeBuyerTerms
			// 
			resources.ApplyResources(this.cbIncludeBuyerTerms, "cbIncludeBuyerTerms");
			this.cbIncludeBuyerTerms.Name = "cbIncludeBuyerTerms";
			// 
			// cbIncludeNotes
			// 
			resources.ApplyResources(this.cbIncludeNotes, "cbIncludeNotes");
			this.cbIncludeNotes.Name = "cbIncludeNotes";
			// 
			// lblTag3
			// 
			resources.ApplyResources(this.lblTag3, "lblTag3");
			this.lblTag3.Name = "lblTag3";
			// 
			// lblTag2
			// 
			resources.ApplyResources(this.lblTag2, "lblTag2");
			this.lblTag2.Name = "lblTag2";
			// 
			// lblTag1
			// 
			resources.ApplyResources(this.lblTag1, "lblTag1");
			this.lblTag1.Name = "lblTag1";
			// 
			// lkupTag3
			// 
			resources.ApplyResources(this.lkupTag3, "lkupTag3");
			this.lkupTag3.Name = "lkupTag3";
			this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag3.Properties.Buttons"))))});
			this.lkupTag3.Properties.UseCtrlScroll = true;
			// 
			// lkupTag2
			// 
			resources.ApplyResources(this.lkupTag2, "lkupTag2");
			this.lkupTag2.Name = "lkupTag2";
			this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag2.Properties.Buttons"))))});
			this.lkupTag2.Properties.UseCtrlScroll = true;
			// 
			// lkupTag1
			// 
			resources.ApplyResources(this.lkupTag1, "lkupTag1");
			this.lkupTag1.Name = "lkupTag1";
			this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag1.Properties.Buttons"))))});
			this.lkupTag1.Properties.UseCtrlScroll = true;
			// 
			// grpNotes
			// 
			resources.ApplyResources(this.grpNotes, "grpNotes");
			this.grpNotes.Controls.Add(this.txtNotes);
			this.grpNotes.Name = "grpNotes";
			this.grpNotes.TabStop = false;
			// 
			// txtNotes
			// 
			this.txtNotes.AcceptsReturn = true;
			this.txtNotes.AcceptsTab = true;
			resources.ApplyResources(this.txtNotes, "txtNotes");
			this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomImage = null;
			this.txtNotes.Name = "txtNotes";
			// 
			// grpPublishedDate
			// 
			resources.ApplyResources(this.grpPublishedDate, "grpPublishedDate");
			this.grpPublishedDate.Controls.Add(this.lblPublishDate);
			this.grpPublishedDate.Name = "grpPublishedDate";
			this.grpPublishedDate.TabStop = false;
			// 
			// lblPublishDate
			// 
			resources.ApplyResources(this.lblPublishDate, "lblPublishDate");
			this.lblPublishDate.Name = "lblPublishDate";
			// 
			// btnNext
			// 
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			// 
			// grpStatus
			// 
			resources.ApplyResources(this.grpStatus, "grpStatus");
			this.grpStatus.Controls.Add(this.lblRFQStatus);
			this.grpStatus.Name = "grpStatus";
			this.grpStatus.TabStop = false;
			// 
			// lblRFQStatus
			// 
			resources.ApplyResources(this.lblRFQStatus, "lblRFQStatus");
			this.lblRFQStatus.Name = "lblRFQStatus";
			// 
			// RFQRecordForm
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.pnlMain);
			this.Name = "RFQRecordForm";
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.grpDescription.ResumeLayout(false);
			this.grpDescription.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dtDeadlineDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtDeadlineDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabRFQ)).EndInit();
			this.tabRFQ.ResumeLayout(false);
			this.tabLineItems.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabRFQItems)).EndInit();
			this.tabRFQItems.ResumeLayout(false);
			this.tabTermsConditions.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.grpSellerTC.ResumeLayout(false);
			this.grpSellerTC.PerformLayout();
			this.grpBuyerTC.ResumeLayout(false);
			this.grpBuyerTC.PerformLayout();
			this.tabSetup.ResumeLayout(false);
			this.grpPublicationSetup.ResumeLayout(false);
			this.grpPublicationSetup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cboCostItemIdentifier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
			this.grpNotes.ResumeLayout(false);
			this.grpNotes.PerformLayout();
			this.grpPublishedDate.ResumeLayout(false);
			this.grpStatus.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
