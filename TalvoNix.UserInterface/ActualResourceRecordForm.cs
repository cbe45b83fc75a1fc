/*
 * Builds the edit dialog for one resource record. InitializeComponent creates every control, takes
 * captions, sizes and layout from the resource file, and places the fields in tableLayoutPanel1.
 * Row 9 of that table holds a split pane with the notes on one side and the assigned-jobs panel on
 * the other. The constructor then creates the grid inside that panel. All fields except the layout
 * containers are protected, so subclasses can reach the controls.
 */
namespace TalvoNix.UserInterface
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;


	/// <summary>
	/// Edit form for one resource record. Red asterisk labels mark ID, name and resource code as
	/// required; Prev, Next and New buttons sit beside OK and Cancel.
	/// </summary>
	public class ActualResourceRecordForm : HDBaseForm
	{
		#region Designer components
		protected System.Windows.Forms.Label lblIDNumber;
		protected TextBoxEx txtIDNumber;
		protected System.Windows.Forms.Label lblName;
		protected TextBoxEx txtName;
		protected System.Windows.Forms.Label lblResource;
		protected System.Windows.Forms.Label lblUserTag1;
		protected System.Windows.Forms.Label lblUserTag2;
		protected System.Windows.Forms.Label lblUserTag3;
		/// <summary>
		/// btnOK sets no DialogResult, so Enter, as AcceptButton, only raises its Click. btnCancel
		/// carries DialogResult.Cancel, so Escape or a click closes a modal form with Cancel.
		/// </summary>
		protected System.Windows.Forms.Button btnOK;
		protected System.Windows.Forms.Button btnCancel;
		protected System.Windows.Forms.Button btnPrev;
		protected System.Windows.Forms.Button btnNext;
		protected System.Windows.Forms.Button btnNew;
		/// <summary>
		/// Each lookup gets one editor button whose kind is read from resources, with UseCtrlScroll
		/// on and Resizeable off. lkupResource, lkupRole, lkupADUser and the three add-on lookups
		/// span two table columns.
		/// </summary>
		protected LookUpEditEx lkupResource;
		protected LookUpEditEx lkupUserTag1;
		protected LookUpEditEx lkupUserTag2;
		protected LookUpEditEx lkupUserTag3;
		protected System.Windows.Forms.Label lblDesc;
		/// <summary>
		/// lblDesc sits in column 0 of row 3, and lblDescription starts at column 2 and spans two
		/// columns.
		/// </summary>
		protected System.Windows.Forms.Label lblDescription;
		protected LookUpEditEx lkupPayrollCode;
		protected LookUpEditEx lkupAddOn1;
		protected LookUpEditEx lkupAddOn2;
		protected LookUpEditEx lkupAddOn3;
		protected System.Windows.Forms.Label lblPayRollType;
		protected System.Windows.Forms.Label lblAddOn1;
		protected System.Windows.Forms.Label lblAddOn2;
		protected System.Windows.Forms.Label lblAddOn3;
		protected System.Windows.Forms.Label lblNotes;
		/// <summary>
		/// AcceptsReturn and AcceptsTab let a multiline notes box keep Enter and Tab as text
		/// instead of pressing btnOK or moving focus.
		/// </summary>
		protected TextBoxEx txtNotes;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		protected System.Windows.Forms.Label lblIDAsterisk;
		protected System.Windows.Forms.Label lblResourceCodeAsterisk;
		protected System.Windows.Forms.Label lblNameAsterisk;
		/// <summary>
		/// label1 and label2 sit in column 4 of rows 2 and 3, spanning two columns, with
		/// lblLastChangedBy and lblLastChangedOn in column 6 of the same rows.
		/// </summary>
		protected System.Windows.Forms.Label lblLastChangedOn;
		protected System.Windows.Forms.Label label2;
		protected System.Windows.Forms.Label lblLastChangedBy;
		protected System.Windows.Forms.Label label1;
		protected LookUpEditEx lkupRole;
		protected System.Windows.Forms.Label lblRole;
		/// <summary>
		/// Fills row 9 across 7 columns; Panel1 holds tlpNotes and Panel2 holds tlpAssignedJobs.
		/// </summary>
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.TableLayoutPanel tlpAssignedJobs;
		protected System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel pnlAssignedJobs;
		/// <summary>
		/// Stays null until the constructor passes it by ref to Utility.AddGridControl.
		/// </summary>
		protected GridControlEx gridAssignedJobs;
		protected System.Windows.Forms.Label lblADUser;
		protected LookUpEditEx lkupADUser;
		private System.Windows.Forms.TableLayoutPanel tlpNotes;
		/// <summary>
		/// Holds the five buttons. The two SetChildIndex calls leave tableLayoutPanel1 at index 0,
		/// ahead of panel1.
		/// </summary>
		private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// Stays null unless the designer adds non-visual components, so Dispose checks it before
		/// use.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion Designer components


		#region Constructores

		public ActualResourceRecordForm()
		{
			this.InitializeComponent();

			// The grid is added after InitializeComponent because the designer never creates
			// gridAssignedJobs; pnlAssignedJobs must already exist and be laid out to receive it.
			Utility.AddGridControl("AssignedJobs", this.pnlAssignedJobs, ref this.gridAssignedJobs);
		}

		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// Only designer-owned components are disposed here; child controls are disposed by
				// the base form.
				if (this.components != null)
				{
					this.components.Dispose();
				}
			}

			base.Dispose( disposing );
		}
		#endregion Constructores


		#region Windows
		#region Windows Form Designer generated code
		/// <summary>
		/// Layout, captions and sizes come from the resource file through ApplyResources, so
		/// changes should go through the designer to keep code and resources in step.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActualResourceRecordForm));
			this.lblIDNumber = new System.Windows.Forms.Label();
			this.txtIDNumber = new TalvoNix.UserInterface.TextBoxEx();
			this.lblName = new System.Windows.Forms.Label();
			this.txtName = new TalvoNix.UserInterface.TextBoxEx();
			this.lblResource = new System.Windows.Forms.Label();
			this.lblUserTag1 = new System.Windows.Forms.Label();
			this.lblUserTag2 = new System.Windows.Forms.Label();
			this.lblUserTag3 = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnPrev = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.lkupResource = new TalvoNix.UserInterface.LookUpEditEx();
			this.lkupUserTag1 = new TalvoNix.UserInterface.LookUpEditEx();
			this.lkupUserTag2 = new TalvoNix.UserInterface.LookUpEditEx();
			this.lkupUserTag3 = new TalvoNix.UserInterface.LookUpEditEx();
			this.lblDesc = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblPayRollType = new System.Windows.Forms.Label();
			this.lkupPayrollCode = new TalvoNix.UserInterface.LookUpEditEx();
			this.lblAddOn1 = new System.Windows.Forms.Label();
			this.lkupAddOn1 = new TalvoNix.UserInterface.LookUpEditEx();
			this.lblAddOn2 = new System.Windows.Forms.Label();
			this.lkupAddOn2 = new TalvoNix.UserInterface.LookUpEditEx();
			this.lblAddOn3 = new System.Windows.Forms.Label();
			this.lkupAddOn3 = new TalvoNix.UserInterface.LookUpEditEx();
			this.lblNotes = new System.Windows.Forms.Label();
			this.txtNotes = new TalvoNix.UserInterface.TextBoxEx();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.tlpNotes = new System.Windows.Forms.TableLayoutPanel();
			this.tlpAssignedJobs = new System.Windows.Forms.TableLayoutPanel();
			this.label3 = new System.Windows.Forms.Label();
			this.pnlAssignedJobs = new System.Windows.Forms.Panel();
			this.lkupRole = new TalvoNix.UserInterface.LookUpEditEx();
			this.lblRole = new System.Windows.Forms.Label();
			this.lblLastChangedOn = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblLastChangedBy = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblNameAsterisk = new System.Windows.Forms.Label();
			this.lblResourceCodeAsterisk = new System.Windows.Forms.Label();
			this.lblIDAsterisk = new System.Windows.Forms.Label();
			this.lblADUser = new System.Windows.Forms.Label();
			this.lkupADUser = new TalvoNix.UserInterface.LookUpEditEx();
			this.panel1 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.lkupResource.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupPayrollCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupAddOn1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupAddOn2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupAddOn3.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tlpNotes.SuspendLayout();
			this.tlpAssignedJobs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupRole.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupADUser.Properties)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblIDNumber
			// 
			resources.ApplyResources(this.lblIDNumber, "lblIDNumber");
			this.lblIDNumber.Name = "lblIDNumber";
			// 
			// txtIDNumber
			// 
			this.txtIDNumber.CustomBackColor = System.Drawing.Color.Empty;
			this.txtIDNumber.CustomForeColor = System.Drawing.Color.Empty;
			this.txtIDNumber.CustomImage = null;
			resources.ApplyResources(this.txtIDNumber, "txtIDNumber");
			this.txtIDNumber.Name = "txtIDNumber";
			// 
			// lblName
			// 
			resources.ApplyResources(this.lblName, "lblName");
			this.lblName.Name = "lblName";
			// 
			// txtName
			// 
			this.txtName.CustomBackColor = System.Drawing.Color.Empty;
			this.txtName.CustomForeColor = System.Drawing.Color.Empty;
			this.txtName.CustomImage = null;
			resources.ApplyResources(this.txtName, "txtName");
			this.txtName.Name = "txtName";
			// 
			// lblResource
			// 
			resources.ApplyResources(this.lblResource, "lblResource");
			this.lblResource.Name = "lblResource";
			// 
			// lblUserTag1
			// 
			resources.ApplyResources(this.lblUserTag1, "lblUserTag1");
			this.lblUserTag1.Name = "lblUserTag1";
			// 
			// lblUserTag2
			// 
			resources.ApplyResources(this.lblUserTag2, "lblUserTag2");
			this.lblUserTag2.Name = "lblUserTag2";
			// 
			// lblUserTag3
			// 
			resources.ApplyResources(this.lblUserTag3, "lblUserTag3");
			this.lblUserTag3.Name = "lblUserTag3";
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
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
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			this.btnNew.Name = "btnNew";
			// 
			// lkupResource
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.lkupResource, 2);
			resources.ApplyResources(this.lkupResource, "lkupResource");
			this.lkupResource.Name = "lkupResource";
			this.lkupResource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupResource.Properties.Buttons"))))});
			this.lkupResource.Properties.UseCtrlScroll = true;
			this.lkupResource.Resizeable = false;
			// 
			// lkupUserTag1
			// 
			resources.ApplyResources(this.lkupUserTag1, "lkupUserTag1");
			this.lkupUserTag1.Name = "lkupUserTag1";
			this.lkupUserTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag1.Properties.Buttons"))))});
			this.lkupUserTag1.Properties.UseCtrlScroll = true;
			this.lkupUserTag1.Resizeable = false;
			// 
			// lkupUserTag2
			// 
			resources.ApplyResources(this.lkupUserTag2, "lkupUserTag2");
			this.lkupUserTag2.Name = "lkupUserTag2";
			this.lkupUserTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag2.Properties.Buttons"))))});
			this.lkupUserTag2.Properties.UseCtrlScroll = true;
			this.lkupUserTag2.Resizeable = false;
			// 
			// lkupUserTag3
			// 
			resources.ApplyResources(this.lkupUserTag3, "lkupUserTag3");
			this.lkupUserTag3.Name = "lkupUserTag3";
			this.lkupUserTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupUserTag3.Properties.Buttons"))))});
			this.lkupUserTag3.Properties.UseCtrlScroll = true;
			this.lkupUserTag3.Resizeable = false;
			// 
			// lblDesc
			// 
			resources.ApplyResources(this.lblDesc, "lblDesc");
			this.lblDesc.Name = "lblDesc";
			// 
			// lblDescription
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.lblDescription, 2);
			resources.ApplyResources(this.lblDescription, "lblDescription");
			this.lblDescription.Name = "lblDescription";
			// 
			// lblPayRollType
			// 
			resources.ApplyResources(this.lblPayRollType, "lblPayRollType");
			this.lblPayRollType.Name = "lblPayRollType";
			// 
			// lkupPayrollCode
			// 
			resources.ApplyResources(this.lkupPayrollCode, "lkupPayrollCode");
			this.lkupPayrollCode.Name = "lkupPayrollCode";
			this.lkupPayrollCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupPayrollCode.Properties.Buttons"))))});
			this.lkupPayrollCode.Properties.UseCtrlScroll = true;
			this.lkupPayrollCode.Resizeable = false;
			// 
			// lblAddOn1
			// 
			resources.ApplyResources(this.lblAddOn1, "lblAddOn1");
			this.lblAddOn1.Name = "lblAddOn1";
			// 
			// lkupAddOn1
			// 
			resources.ApplyResources(this.lkupAddOn1, "lkupAddOn1");
			this.tableLayoutPanel1.SetColumnSpan(this.lkupAddOn1, 2);
			this.lkupAddOn1.Name = "lkupAddOn1";
			this.lkupAddOn1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAddOn1.Properties.Buttons"))))});
			this.lkupAddOn1.Properties.UseCtrlScroll = true;
			this.lkupAddOn1.Resizeable = false;
			// 
			// lblAddOn2
			// 
			resources.ApplyResources(this.lblAddOn2, "lblAddOn2");
			this.lblAddOn2.Name = "lblAddOn2";
			// 
			// lkupAddOn2
			// 
			resources.ApplyResources(this.lkupAddOn2, "lkupAddOn2");
			this.tableLayoutPanel1.SetColumnSpan(this.lkupAddOn2, 2);
			this.lkupAddOn2.Name = "lkupAddOn2";
			this.lkupAddOn2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAddOn2.Properties.Buttons"))))});
			this.lkupAddOn2.Properties.UseCtrlScroll = true;
			this.lkupAddOn2.Resizeable = false;
			// 
			// lblAddOn3
			// 
			resources.ApplyResources(this.lblAddOn3, "lblAddOn3");
			this.lblAddOn3.Name = "lblAddOn3";
			// 
			// lkupAddOn3
			// 
			resources.ApplyResources(this.lkupAddOn3, "lkupAddOn3");
			this.tableLayoutPanel1.SetColumnSpan(this.lkupAddOn3, 2);
			this.lkupAddOn3.Name = "lkupAddOn3";
			this.lkupAddOn3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAddOn3.Properties.Buttons"))))});
			this.lkupAddOn3.Properties.UseCtrlScroll = true;
			this.lkupAddOn3.Resizeable = false;
			// 
			// lblNotes
			// 
			resources.ApplyResources(this.lblNotes, "lblNotes");
			this.lblNotes.Name = "lblNotes";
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
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 9);
			this.tableLayoutPanel1.Controls.Add(this.lkupRole, 5, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblRole, 3, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblLastChangedOn, 6, 3);
			this.tableLayoutPanel1.Controls.Add(this.label2, 4, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblLastChangedBy, 6, 2);
			this.tableLayoutPanel1.Controls.Add(this.label1, 4, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblNameAsterisk, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblResourceCodeAsterisk, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.lblIDAsterisk, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.lkupAddOn1, 5, 5);
			this.tableLayoutPanel1.Controls.Add(this.lkupAddOn2, 5, 6);
			this.tableLayoutPanel1.Controls.Add(this.lkupAddOn3, 5, 7);
			this.tableLayoutPanel1.Controls.Add(this.txtIDNumber, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtName, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblAddOn1, 3, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblAddOn2, 3, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblPayRollType, 0, 8);
			this.tableLayoutPanel1.Controls.Add(this.lblDescription, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblAddOn3, 3, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblDesc, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.lblIDNumber, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lkupPayrollCode, 2, 8);
			this.tableLayoutPanel1.Controls.Add(this.lkupUserTag1, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblResource, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.lkupUserTag2, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.lkupResource, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.lkupUserTag3, 2, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblUserTag1, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.lblUserTag2, 0, 6);
			this.tableLayoutPanel1.Controls.Add(this.lblUserTag3, 0, 7);
			this.tableLayoutPanel1.Controls.Add(this.lblADUser, 0, 4);
			this.tableLayoutPanel1.Controls.Add(this.lkupADUser, 2, 4);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// splitContainer1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.splitContainer1, 7);
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.tlpNotes);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.tlpAssignedJobs);
			// 
			// tlpNotes
			// 
			resources.ApplyResources(this.tlpNotes, "tlpNotes");
			this.tlpNotes.Controls.Add(this.txtNotes, 2, 0);
			this.tlpNotes.Controls.Add(this.lblNotes, 0, 0);
			this.tlpNotes.Name = "tlpNotes";
			// 
			// tlpAssignedJobs
			// 
			resources.ApplyResources(this.tlpAssignedJobs, "tlpAssignedJobs");
			this.tlpAssignedJobs.Controls.Add(this.label3, 0, 0);
			this.tlpAssignedJobs.Controls.Add(this.pnlAssignedJobs, 2, 0);
			this.tlpAssignedJobs.Name = "tlpAssignedJobs";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// pnlAssignedJobs
			// 
			resources.ApplyResources(this.pnlAssignedJobs, "pnlAssignedJobs");
			this.pnlAssignedJobs.Name = "pnlAssignedJobs";
			// 
			// lkupRole
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.lkupRole, 2);
			resources.ApplyResources(this.lkupRole, "lkupRole");
			this.lkupRole.Name = "lkupRole";
			this.lkupRole.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupRole.Properties.Buttons"))))});
			this.lkupRole.Properties.UseCtrlScroll = true;
			this.lkupRole.Resizeable = false;
			// 
			// lblRole
			// 
			resources.ApplyResources(this.lblRole, "lblRole");
			this.lblRole.Name = "lblRole";
			// 
			// lblLastChangedOn
			// 
			resources.ApplyResources(this.lblLastChangedOn, "lblLastChangedOn");
			this.lblLastChangedOn.Name = "lblLastChangedOn";
			// 
			// label2
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.label2, 2);
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// lblLastChangedBy
			// 
			resources.ApplyResources(this.lblLastChangedBy, "lblLastChangedBy");
			this.lblLastChangedBy.Name = "lblLastChangedBy";
			// 
			// label1
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.label1, 2);
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// lblNameAsterisk
			// 
			resources.ApplyResources(this.lblNameAsterisk, "lblNameAsterisk");
			this.lblNameAsterisk.ForeColor = System.Drawing.Color.Red;
			this.lblNameAsterisk.Name = "lblNameAsterisk";
			// 
			// lblResourceCodeAsterisk
			// 
			resources.ApplyResources(this.lblResourceCodeAsterisk, "lblResourceCodeAsterisk");
			this.lblResourceCodeAsterisk.ForeColor = System.Drawing.Color.Red;
			this.lblResourceCodeAsterisk.Name = "lblResourceCodeAsterisk";
			// 
			// lblIDAsterisk
			// 
			resources.ApplyResources(this.lblIDAsterisk, "lblIDAsterisk");
			this.lblIDAsterisk.ForeColor = System.Drawing.Color.Red;
			this.lblIDAsterisk.Name = "lblIDAsterisk";
			// 
			// lblADUser
			// 
			resources.ApplyResources(this.lblADUser, "lblADUser");
			this.lblADUser.Name = "lblADUser";
			// 
			// lkupADUser
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.lkupADUser, 2);
			resources.ApplyResources(this.lkupADUser, "lkupADUser");
			this.lkupADUser.Name = "lkupADUser";
			this.lkupADUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupADUser.Properties.Buttons"))))});
			this.lkupADUser.Properties.UseCtrlScroll = true;
			this.lkupADUser.Resizeable = false;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.btnOK);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Controls.Add(this.btnNew);
			this.panel1.Controls.Add(this.btnPrev);
			this.panel1.Controls.Add(this.btnNext);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// ActualResourceRecordForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.panel1);
			this.Name = "ActualResourceRecordForm";
			this.Controls.SetChildIndex(this.panel1, 0);
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			((System.ComponentModel.ISupportInitialize)(this.lkupResource.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupUserTag3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupPayrollCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupAddOn1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupAddOn2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupAddOn3.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.tlpNotes.ResumeLayout(false);
			this.tlpNotes.PerformLayout();
			this.tlpAssignedJobs.ResumeLayout(false);
			this.tlpAssignedJobs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupRole.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupADUser.Properties)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion Windows
	}
}
