/*
 * Builds a dialog for adding or editing one change log row, with every control created and placed
 * in InitializeComponent and the constructor doing nothing else, so loading data into the fields
 * and lookups and handling the buttons is left to derived forms or callers. The left-hand columns
 * of tableLayoutPanel1 hold captions beside text boxes, date editors and lookups. tabCosts fills
 * the lower right with four tabs, each holding one tree list. The action buttons sit in their own
 * grid in the last row. Cancel carries DialogResult.Cancel and is the form's CancelButton, so it
 * or Escape closes the dialog. OK is the AcceptButton but carries no DialogResult, so Enter runs
 * its click without closing the form by itself.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// This form facilitates the addition of a cut row or an update to an existing cut row.
    /// </summary>
    public class AddCutLogRecordForm : HDBaseForm
    {
        #region protected Members

        /// <summary>
         /// The change item selected by the user.
         /// </summary>
		protected TextBoxEx txtItem;

        /// <summary>
        /// The change descriptor selected by the user.
        /// </summary>
		protected TextBoxEx txtDescriptor;

        /// <summary>
         /// The change attribute selected by the user.
         /// </summary>
		protected TextBoxEx txtAttribute;

        /// <summary>
         /// The original change value. This value is exported to the ERP system.
         /// </summary>
        protected TextBoxEx txtOldValue;

        /// <summary>
         /// The change value. This value is exported to the ERP system.
         /// </summary>
        protected TextBoxEx txtNewValue;

        /// <summary>
        /// Additional information about the change.
        /// </summary>
        protected TextBoxEx txtNotes;

        /// <summary>
         /// Closes this <see cref="AddCutLogRecordForm">Add Cut Form</see>.
         /// </summary>
        protected Button btnCancel;

        /// <summary>
        /// Allows the user to view the previous record in the panel.
        /// </summary>
        protected Button btnPrevious;

        /// <summary>
        /// Saves the data. If this is a new cut, then a row is created in the project changes log.
        /// If this is an existing cut then the row in the project changes log is updated.
        /// </summary>
        protected Button btnOK;

        /// <summary>
        /// Allows the user to view the next record in the panel.
        /// </summary>
        protected Button btnNext;

        /// <summary>
        /// The user that last modified the cut.
        /// </summary>
        protected Label lblUserName;

        /// <summary>
        /// The date of the last modification to the cut row.
        /// </summary>
        protected Label lblModified;

        /// <summary>
         /// The change order number.
         /// </summary>
		protected TextBoxEx txtChangeOrderNumber;

        /// <summary>
         /// Status of the current job.
         /// </summary>
        protected TextBoxEx txtJobStatus;

        /// <summary>
         /// The amount the customer approved for this change order.
         /// </summary>
        protected TextBoxEx txtApprovedAmount;

        /// <summary>
         /// The date or today's date if new the change.
         /// </summary>
        protected DateEditEx dtRequestDate;

        /// <summary>
         /// The answer date of the change.
         /// </summary>
        protected DateEditEx dtAnswerDate;

        /// <summary>
         /// The change assignment selected by the user.
         /// </summary>
        protected LookUpEditEx lkupChangeAssignment;

        /// <summary>
         /// The change status selected by the user.
         /// </summary>
        protected LookUpEditEx lkupChangeStatus;

        /// <summary>
         /// Displays the various panels that contain the different info that is relevant to this project change log record.
         /// </summary>
        protected TabControlEx tabCosts;

        /// <summary>
         /// Displays the PBS changes. Typically will be labour, materials, equipment and reserve.
         /// </summary>
		protected TreeListEx treeCostItem;

        /// <summary>
         /// Displays the change cost item rows. 
         /// </summary>
        protected TabPageEx tabpgCostItem;

        /// <summary>
        /// Section for hour changes.
        /// </summary>
        protected TabPageEx tabpgHours;

        /// <summary>
        /// The change date.
        /// </summary>
        protected DateEditEx dtChangeDate;

        /// <summary>
         /// The change tag number selected by the user.
         /// </summary>
        protected LookUpEditEx lkupTag1;

        /// <summary>
         /// The change tag number selected by the user.
         /// </summary>
        protected LookUpEditEx lkupTag2;

        /// <summary>
         /// The change tag number selected by the user.
         /// </summary>
        protected LookUpEditEx lkupTag3;

		/// <summary>
		/// Caption labels for the values and editors placed beside them in tableLayoutPanel1; their
		/// text and placement come from the form's resources.
		/// </summary>
		protected Label lblUserNameLabel;
		/// <summary>
		/// Sits in column 0, row 1, as the caption for lblModified in column 1.
		/// </summary>
		protected Label lblModifiedLabel;
		/// <summary>
		/// Sits in column 0, row 2, as the caption for txtChangeOrderNumber.
		/// </summary>
		protected Label lblChangeOrderNumber;
		/// <summary>
		/// Sits in column 0, row 3, as the caption for txtJobStatus.
		/// </summary>
		protected Label lblJobStatus;
        /// <summary>
        /// Each of these sits in column 0 beside its editor in column 1. In the order declared they
        /// take rows 8, 9, 7, 5, 6, 4, 10, 11 and 12, so their order here does not match their
        /// order on screen.
        /// </summary>
        protected Label lblChangeAssignment, lblChangeStatus, lblApprovedAmount, lblRequestDate, lblAnswerDate, lblChangeDate, lblTag1, lblTag2, lblTag3;
        /// <summary>
        /// Sits in column 2, row 0, beside txtItem, which starts at column 3 and spans 3 columns.
        /// </summary>
        protected Label lblItem;
		/// <summary>
		/// Sits in column 2, row 1, beside txtDescriptor, which also spans 3 columns.
		/// </summary>
		protected Label lblDescriptor;
		/// <summary>
		/// Sits in column 2, row 2, beside txtAttribute, which also spans 3 columns.
		/// </summary>
		protected Label lblAttribute;
		/// <summary>
		/// Sits in column 2, row 3. Its txtOldValue takes only column 3, because row 3 also holds
		/// the new-value pair.
		/// </summary>
		protected Label lblOldValue;
		/// <summary>
		/// Sits in column 4, row 3, with txtNewValue to its right in column 5.
		/// </summary>
		protected Label lblNewValue;

        /// <summary>
        /// Section to display the PBS cut rows. It is the first tab added to tabCosts and the one
        /// selected when the form opens, since SelectedTabPageIndex is set to 0.
        /// </summary>
        protected TabPageEx tabpgPBS;

        /// <summary>
        /// Section to display the CBS cut rows.
        /// </summary>
        protected TabPageEx tabpgCBS;
		/// <summary>
		/// Sits in column 0, row 13, the last field row, beside txtNotes, which spans 2 columns.
		/// </summary>
		protected Label lblNotes;

        #region Tree panels


        /// <summary>
        /// Each tree sits alone on its own tab page, is created with footer menus and the row
        /// indicator turned off, and lets Tab move focus between cells.
        /// </summary>
        protected TreeListEx treePBS;
        /// <summary>
        /// Shown on tabpgCBS, the second tab.
        /// </summary>
        protected TreeListEx treeCBS;
        /// <summary>
        /// Shown on tabpgHours, the fourth and last tab. treeCostItem sits on the third tab.
        /// </summary>
        protected TreeListEx treeHours;

        #endregion

        #endregion // End of protected Members

        /// <summary>
        /// The outer grid holding every label and editor; tabCosts starts at column 3, row 4 and
        /// spans 3 columns and 10 rows beside the left-hand fields.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Holds the four action buttons, spanning all 6 columns of the outer grid in its last row.
        /// </summary>
        private TableLayoutPanel tlpActionButtons;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components;

        #region Constructors

        /// <summary>
        /// Only builds the controls; filling the fields and lookups and wiring the buttons is left
        /// to derived forms or callers.
        /// </summary>
        public AddCutLogRecordForm()
		{
			// Every control field stays null until this call returns, so nothing may touch the
			// controls before it.
			InitializeComponent();
		}

        #endregion // End Constructors

        #region Protected methods

        /// <summary>
        /// Sets the window icon again whenever the visual style changes, so the icon follows the
        /// current style.
        /// </summary>
        protected override void HandleVisualStyleChanged()
        {
            // This runs again on each style change, so the icon is set here rather than once in
            // the constructor.
            Icon = Utility.GetIcon( "PBSChangesLog.svg" );
        }

        #endregion // End of Protected methods

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is only used by designer-created components, so it can still be null
			// here.
			if ( disposing && components != null )
			{
				// Disposing the container also disposes each component added to it.
				components.Dispose();
			}
			// Always called, even when not disposing, so the base form can release its own
			// resources.
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddCutLogRecordForm));
			this.lblUserNameLabel = new System.Windows.Forms.Label();
			this.lblItem = new System.Windows.Forms.Label();
			this.txtItem = new TextBoxEx();
			this.lblDescriptor = new System.Windows.Forms.Label();
			this.txtDescriptor = new TextBoxEx();
			this.lblAttribute = new System.Windows.Forms.Label();
			this.txtAttribute = new TextBoxEx();
			this.lblOldValue = new System.Windows.Forms.Label();
			this.txtOldValue = new TextBoxEx();
			this.lblNewValue = new System.Windows.Forms.Label();
			this.txtNewValue = new TextBoxEx();
			this.txtNotes = new TextBoxEx();
			this.lblModifiedLabel = new System.Windows.Forms.Label();
			this.lblChangeOrderNumber = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnPrevious = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblModified = new System.Windows.Forms.Label();
			this.txtChangeOrderNumber = new TextBoxEx();
			this.lblJobStatus = new System.Windows.Forms.Label();
			this.txtJobStatus = new TextBoxEx();
			this.lblChangeAssignment = new System.Windows.Forms.Label();
			this.lblChangeStatus = new System.Windows.Forms.Label();
			this.lblApprovedAmount = new System.Windows.Forms.Label();
			this.txtApprovedAmount = new TextBoxEx();
			this.lblRequestDate = new System.Windows.Forms.Label();
			this.lblAnswerDate = new System.Windows.Forms.Label();
			this.dtRequestDate = new DateEditEx();
			this.dtAnswerDate = new DateEditEx();
			this.lkupChangeAssignment = new LookUpEditEx();
			this.lkupChangeStatus = new LookUpEditEx();
			this.tabCosts = new TabControlEx();
			this.tabpgPBS = new TabPageEx();
			this.treePBS = new TreeListEx();
			this.tabpgCBS = new TabPageEx();
			this.treeCBS = new TreeListEx();
			this.tabpgCostItem = new TabPageEx();
			this.treeCostItem = new TreeListEx();
			this.tabpgHours = new TabPageEx();
			this.treeHours = new TreeListEx();
			this.dtChangeDate = new DateEditEx();
			this.lblChangeDate = new System.Windows.Forms.Label();
			this.lkupTag1 = new LookUpEditEx();
			this.lblTag1 = new System.Windows.Forms.Label();
			this.lkupTag2 = new LookUpEditEx();
			this.lblTag2 = new System.Windows.Forms.Label();
			this.lblTag3 = new System.Windows.Forms.Label();
			this.lkupTag3 = new LookUpEditEx();
			this.lblNotes = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlpActionButtons = new System.Windows.Forms.TableLayoutPanel();
			((System.ComponentModel.ISupportInitialize)( this.dtRequestDate.Properties.CalendarTimeProperties ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.dtRequestDate.Properties ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.dtAnswerDate.Properties.CalendarTimeProperties ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.dtAnswerDate.Properties ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupChangeAssignment.Properties ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupChangeStatus.Properties ) ).BeginInit();
			this.tabCosts.SuspendLayout();
			this.tabpgPBS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.treePBS ) ).BeginInit();
			this.tabpgCBS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.treeCBS ) ).BeginInit();
			this.tabpgCostItem.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.treeCostItem ) ).BeginInit();
			this.tabpgHours.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)( this.treeHours ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.dtChangeDate.Properties.CalendarTimeProperties ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.dtChangeDate.Properties ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupTag1.Properties ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupTag2.Properties ) ).BeginInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupTag3.Properties ) ).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpActionButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblUserNameLabel
			// 
			resources.ApplyResources(this.lblUserNameLabel, "lblUserNameLabel");
			this.lblUserNameLabel.Name = "lblUserNameLabel";
			// 
			// lblItem
			// 
			resources.ApplyResources(this.lblItem, "lblItem");
			this.lblItem.Name = "lblItem";
			// 
			// txtItem
			// 
			this.txtItem.CustomBackColor = System.Drawing.Color.Empty;
			this.txtItem.CustomForeColor = System.Drawing.Color.Empty;
			this.txtItem.CustomImage = null;
			resources.ApplyResources(this.txtItem, "txtItem");
            this.tableLayoutPanel1.SetColumnSpan(this.txtItem, 3);
			this.txtItem.Name = "txtItem";
			// 
			// lblDescriptor
			// 
			resources.ApplyResources(this.lblDescriptor, "lblDescriptor");
			this.lblDescriptor.Name = "lblDescriptor";
			// 
			// txtDescriptor
			// 
			this.txtDescriptor.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDescriptor.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDescriptor.CustomImage = null;
			resources.ApplyResources(this.txtDescriptor, "txtDescriptor");
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescriptor, 3);
			this.txtDescriptor.Name = "txtDescriptor";
			// 
			// lblAttribute
			// 
			resources.ApplyResources(this.lblAttribute, "lblAttribute");
			this.lblAttribute.Name = "lblAttribute";
			// 
			// txtAttribute
			// 
			this.txtAttribute.CustomBackColor = System.Drawing.Color.Empty;
			this.txtAttribute.CustomForeColor = System.Drawing.Color.Empty;
			this.txtAttribute.CustomImage = null;
			resources.ApplyResources(this.txtAttribute, "txtAttribute");
            this.tableLayoutPanel1.SetColumnSpan(this.txtAttribute, 3);
			this.txtAttribute.Name = "txtAttribute";
			// 
			// lblOldValue
			// 
			resources.ApplyResources(this.lblOldValue, "lblOldValue");
			this.lblOldValue.Name = "lblOldValue";
			// 
			// txtOldValue
			// 
			this.txtOldValue.CustomBackColor = System.Drawing.Color.Empty;
			this.txtOldValue.CustomForeColor = System.Drawing.Color.Empty;
			this.txtOldValue.CustomImage = null;
			resources.ApplyResources(this.txtOldValue, "txtOldValue");
			this.txtOldValue.Name = "txtOldValue";
			// 
			// lblNewValue
			// 
			resources.ApplyResources(this.lblNewValue, "lblNewValue");
			this.lblNewValue.Name = "lblNewValue";
			// 
			// txtNewValue
			// 
			this.txtNewValue.CustomBackColor = System.Drawing.Color.Empty;
			this.txtNewValue.CustomForeColor = System.Drawing.Color.Empty;
			this.txtNewValue.CustomImage = null;
			resources.ApplyResources(this.txtNewValue, "txtNewValue");
			this.txtNewValue.Name = "txtNewValue";
			// 
			// txtNotes
			// 
			this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomImage = null;
            this.tableLayoutPanel1.SetColumnSpan(this.txtNotes, 2);
			resources.ApplyResources(this.txtNotes, "txtNotes");
			this.txtNotes.Name = "txtNotes";
			// 
			// lblModifiedLabel
			// 
			resources.ApplyResources(this.lblModifiedLabel, "lblModifiedLabel");
			this.lblModifiedLabel.Name = "lblModifiedLabel";
			// 
			// lblChangeOrderNumber
			// 
			resources.ApplyResources(this.lblChangeOrderNumber, "lblChangeOrderNumber");
			this.lblChangeOrderNumber.Name = "lblChangeOrderNumber";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabStop = false;
			// 
			// btnPrevious
			// 
			resources.ApplyResources(this.btnPrevious, "btnPrevious");
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.TabStop = false;
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.TabStop = false;
			// 
			// btnNext
			// 
			resources.ApplyResources(this.btnNext, "btnNext");
			this.btnNext.Name = "btnNext";
			this.btnNext.TabStop = false;
			// 
			// lblUserName
			// 
			resources.ApplyResources(this.lblUserName, "lblUserName");
			this.lblUserName.BackColor = System.Drawing.Color.Transparent;
			this.lblUserName.Name = "lblUserName";
			// 
			// lblModified
			// 
			resources.ApplyResources(this.lblModified, "lblModified");
			this.lblModified.BackColor = System.Drawing.Color.Transparent;
			this.lblModified.Name = "lblModified";
			// 
			// txtChangeOrderNumber
			// 
			this.txtChangeOrderNumber.CustomBackColor = System.Drawing.Color.Empty;
			this.txtChangeOrderNumber.CustomForeColor = System.Drawing.Color.Empty;
			this.txtChangeOrderNumber.CustomImage = null;
			resources.ApplyResources(this.txtChangeOrderNumber, "txtChangeOrderNumber");
			this.txtChangeOrderNumber.Name = "txtChangeOrderNumber";
			// 
			// lblJobStatus
			// 
			resources.ApplyResources(this.lblJobStatus, "lblJobStatus");
			this.lblJobStatus.Name = "lblJobStatus";
			// 
			// txtJobStatus
			// 
			this.txtJobStatus.CustomBackColor = System.Drawing.Color.Empty;
			this.txtJobStatus.CustomForeColor = System.Drawing.Color.Empty;
			this.txtJobStatus.CustomImage = null;
			resources.ApplyResources(this.txtJobStatus, "txtJobStatus");
			this.txtJobStatus.Name = "txtJobStatus";
			// 
			// lblChangeAssignment
			// 
			resources.ApplyResources(this.lblChangeAssignment, "lblChangeAssignment");
			this.lblChangeAssignment.Name = "lblChangeAssignment";
			// 
			// lblChangeStatus
			// 
			resources.ApplyResources(this.lblChangeStatus, "lblChangeStatus");
			this.lblChangeStatus.Name = "lblChangeStatus";
			// 
			// lblApprovedAmount
			// 
			resources.ApplyResources(this.lblApprovedAmount, "lblApprovedAmount");
			this.lblApprovedAmount.Name = "lblApprovedAmount";
			// 
			// txtApprovedAmount
			// 
			this.txtApprovedAmount.CustomBackColor = System.Drawing.Color.Empty;
			this.txtApprovedAmount.CustomForeColor = System.Drawing.Color.Empty;
			this.txtApprovedAmount.CustomImage = null;
			resources.ApplyResources(this.txtApprovedAmount, "txtApprovedAmount");
			this.txtApprovedAmount.Name = "txtApprovedAmount";
			// 
			// lblRequestDate
			// 
			resources.ApplyResources(this.lblRequestDate, "lblRequestDate");
			this.lblRequestDate.Name = "lblRequestDate";
			// 
			// lblAnswerDate
			// 
			resources.ApplyResources(this.lblAnswerDate, "lblAnswerDate");
			this.lblAnswerDate.Name = "lblAnswerDate";
			// 
			// dtRequestDate
			// 
			resources.ApplyResources(this.dtRequestDate, "dtRequestDate");
			this.dtRequestDate.Name = "dtRequestDate";
			this.dtRequestDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtRequestDate.Properties.Buttons"))))});
			this.dtRequestDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// dtAnswerDate
			// 
			resources.ApplyResources(this.dtAnswerDate, "dtAnswerDate");
			this.dtAnswerDate.Name = "dtAnswerDate";
			this.dtAnswerDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtAnswerDate.Properties.Buttons"))))});
			this.dtAnswerDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// lkupChangeAssignment
			// 
			resources.ApplyResources(this.lkupChangeAssignment, "lkupChangeAssignment");
			this.lkupChangeAssignment.Name = "lkupChangeAssignment";
            this.tableLayoutPanel1.SetColumnSpan(this.lkupChangeAssignment, 2);
			this.lkupChangeAssignment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupChangeAssignment.Properties.Buttons"))))});
			this.lkupChangeAssignment.Properties.UseCtrlScroll = true;
			// 
			// lkupChangeStatus
			// 
			resources.ApplyResources(this.lkupChangeStatus, "lkupChangeStatus");
			this.lkupChangeStatus.Name = "lkupChangeStatus";
			this.tableLayoutPanel1.SetColumnSpan(this.lkupChangeStatus, 2);
			this.lkupChangeStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupChangeStatus.Properties.Buttons"))))});
			this.lkupChangeStatus.Properties.UseCtrlScroll = true;
			// 
			// tabCosts
			// 
			resources.ApplyResources(this.tabCosts, "tabCosts");
			this.tabCosts.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabpgPBS,
            this.tabpgCBS,
            this.tabpgCostItem,
            this.tabpgHours});
			this.tabCosts.Name = "tabCosts";
            this.tableLayoutPanel1.SetColumnSpan(this.tabCosts, 3);
            this.tableLayoutPanel1.SetRowSpan(this.tabCosts, 10);
			this.tabCosts.SelectedTabPageIndex = 0;
            // 
            // tabpgPBS
            // 
            this.tabpgPBS.Controls.Add(this.treePBS);
            resources.ApplyResources(this.tabpgPBS, "tabpgPBS");
            this.tabpgPBS.Name = "tabpgPBS";
            // 
            // treePBS
            // 
            resources.ApplyResources(this.treePBS, "treePBS");
            this.treePBS.ExpandedNodeKeys = ( (System.Collections.ArrayList)( resources.GetObject( "treePBS.ExpandedNodeKeys" ) ) );
            this.treePBS.Name = "treePBS";
            this.treePBS.OptionsMenu.EnableFooterMenu = false;
            this.treePBS.OptionsNavigation.AutoMoveRowFocus = true;
            this.treePBS.OptionsNavigation.UseTabKey = true;
            this.treePBS.OptionsView.AutoWidth = false;
            this.treePBS.OptionsView.ShowIndicator = false;
            // 
            // tabpgCBS
            // 
            this.tabpgCBS.Controls.Add(this.treeCBS);
            resources.ApplyResources(this.tabpgCBS, "tabpgCBS");
            this.tabpgCBS.Name = "tabpgCBS";
            // 
            // treeCBS
            // 
            resources.ApplyResources(this.treeCBS, "treeCBS");
            this.treeCBS.ExpandedNodeKeys = ( (System.Collections.ArrayList)( resources.GetObject( "treeCBS.ExpandedNodeKeys" ) ) );
            this.treeCBS.Name = "treeCBS";
            this.treeCBS.OptionsMenu.EnableFooterMenu = false;
            this.treeCBS.OptionsNavigation.AutoMoveRowFocus = true;
            this.treeCBS.OptionsNavigation.UseTabKey = true;
            this.treeCBS.OptionsView.AutoWidth = false;
            this.treeCBS.OptionsView.ShowIndicator = false;
			// 
			// tabpgCostItem
			// 
			this.tabpgCostItem.Controls.Add( this.treeCostItem );
			resources.ApplyResources(this.tabpgCostItem, "tabpgCostItem");
			this.tabpgCostItem.Name = "tabpgCostItem";
			// 
			// treeCostItem
			// 
			resources.ApplyResources(this.treeCostItem, "treeCostItem");
			this.treeCostItem.ExpandedNodeKeys = ( (System.Collections.ArrayList)( resources.GetObject( "treeCostItem.ExpandedNodeKeys" ) ) );
			this.treeCostItem.Name = "treeCostItem";
			this.treeCostItem.OptionsMenu.EnableFooterMenu = false;
			this.treeCostItem.OptionsNavigation.AutoMoveRowFocus = true;
			this.treeCostItem.OptionsNavigation.UseTabKey = true;
			this.treeCostItem.OptionsView.AutoWidth = false;
			this.treeCostItem.OptionsView.ShowIndicator = false;
            // 
            // tabpgHours
            // 
            this.tabpgHours.Controls.Add(this.treeHours);
            resources.ApplyResources(this.tabpgHours, "tabpgHours");
            this.tabpgHours.Name = "tabpgHours";
            // 
            // treeHours
            // 
            resources.ApplyResources(this.treeHours, "treeHours");
            this.treeHours.ExpandedNodeKeys = ( (System.Collections.ArrayList)( resources.GetObject( "treeHours.ExpandedNodeKeys" ) ) );
            this.treeHours.Name = "treeHours";
            this.treeHours.OptionsMenu.EnableFooterMenu = false;
            this.treeHours.OptionsNavigation.AutoMoveRowFocus = true;
            this.treeHours.OptionsNavigation.UseTabKey = true;
            this.treeHours.OptionsView.AutoWidth = false;
            this.treeHours.OptionsView.ShowIndicator = false;
			// 
			// dtChangeDate
			// 
			resources.ApplyResources(this.dtChangeDate, "dtChangeDate");
			this.dtChangeDate.Name = "dtChangeDate";
			this.dtChangeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtChangeDate.Properties.Buttons"))))});
			this.dtChangeDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// lblChangeDate
			// 
			resources.ApplyResources(this.lblChangeDate, "lblChangeDate");
			this.lblChangeDate.Name = "lblChangeDate";
			// 
			// lkupTag1
			// 
			resources.ApplyResources(this.lkupTag1, "lkupTag1");
			this.lkupTag1.Name = "lkupTag1";
            this.tableLayoutPanel1.SetColumnSpan(this.lkupTag1, 2);
			this.lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag1.Properties.Buttons"))))});
			this.lkupTag1.Properties.UseCtrlScroll = true;
			// 
			// lblTag1
			// 
			resources.ApplyResources(this.lblTag1, "lblTag1");
			this.lblTag1.Name = "lblTag1";
			// 
			// lkupTag2
			// 
			resources.ApplyResources(this.lkupTag2, "lkupTag2");
			this.lkupTag2.Name = "lkupTag2";
            this.tableLayoutPanel1.SetColumnSpan(this.lkupTag2, 2);
			this.lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag2.Properties.Buttons"))))});
			this.lkupTag2.Properties.UseCtrlScroll = true;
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
			// lkupTag3
			// 
			resources.ApplyResources(this.lkupTag3, "lkupTag3");
			this.lkupTag3.Name = "lkupTag3";
            this.tableLayoutPanel1.SetColumnSpan(this.lkupTag3, 2);
			this.lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupTag3.Properties.Buttons"))))});
			this.lkupTag3.Properties.UseCtrlScroll = true;
			// 
			// lblNotes
			// 
			resources.ApplyResources(this.lblNotes, "lblNotes");
			this.lblNotes.Name = "lblNotes";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblUserNameLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabCosts, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblModified, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lkupChangeStatus, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblModifiedLabel, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lkupChangeAssignment, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblUserName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtNotes, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.lkupTag3, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.lkupTag2, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.lkupTag1, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.dtAnswerDate, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblItem, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtRequestDate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDescriptor, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblChangeStatus, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblTag1, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblTag3, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblTag2, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblNotes, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.lblChangeAssignment, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtItem, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDescriptor, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtApprovedAmount, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblApprovedAmount, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblChangeOrderNumber, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtChangeOrderNumber, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtJobStatus, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblJobStatus, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAnswerDate, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAttribute, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtAttribute, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblRequestDate, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblOldValue, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtOldValue, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.dtChangeDate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtNewValue, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblChangeDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblNewValue, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.tlpActionButtons, 0, 14);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // tlpActionButtons
            // 
            resources.ApplyResources(this.tlpActionButtons, "tlpActionButtons");
            this.tableLayoutPanel1.SetColumnSpan(this.tlpActionButtons, 6);
            this.tlpActionButtons.Controls.Add(this.btnNext, 4, 0);
            this.tlpActionButtons.Controls.Add(this.btnOK, 1, 0);
            this.tlpActionButtons.Controls.Add(this.btnPrevious, 3, 0);
            this.tlpActionButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tlpActionButtons.Name = "tlpActionButtons";
            // 
            // AddCutLogRecordForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "AddCutLogRecordForm";
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			((System.ComponentModel.ISupportInitialize)( this.dtRequestDate.Properties.CalendarTimeProperties ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.dtRequestDate.Properties ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.dtAnswerDate.Properties.CalendarTimeProperties ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.dtAnswerDate.Properties ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupChangeAssignment.Properties ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupChangeStatus.Properties ) ).EndInit();
			this.tabCosts.ResumeLayout(false);
			this.tabpgPBS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)( this.treePBS ) ).EndInit();
			this.tabpgCBS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)( this.treeCBS ) ).EndInit();
			this.tabpgCostItem.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)( this.treeCostItem ) ).EndInit();
			this.tabpgHours.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)( this.treeHours ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.dtChangeDate.Properties.CalendarTimeProperties ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.dtChangeDate.Properties ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupTag1.Properties ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupTag2.Properties ) ).EndInit();
			((System.ComponentModel.ISupportInitialize)( this.lkupTag3.Properties ) ).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tlpActionButtons.ResumeLayout(false);
			this.ResumeLayout( false );
            this.PerformLayout();
		}

        #endregion
	} // End of Class AddCutLogRecordForm

} // End of namespace TalvoNix.UserInterface
