/*
 * Defines the form that edits one contact record. Contact details and currency sit in the left
 * panel of a split container, the tabbed pages sit in the right panel, and the action buttons sit
 * on a bottom panel. InitializeComponent creates the fixed controls and takes their layout and
 * text from the resources. The constructor then adds a grid to one tab and builds the three tag
 * lookups, and it records an offset from one certification box. A static field carries the
 * splitter distance between instances. The constructor applies that distance, and
 * HandleSplitterMoved records every later move.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Dialog for one contact record. The designer builds the fixed fields, the lookups are added
	/// in code, and the splitter position is kept across openings.
	/// </summary>
	public class ContactRecordForm : HDBaseForm
	{
		/// <summary>
		/// grpDetails on the left split panel holds the text boxes from txtEmail to
		/// txtReferenceNumber, each next to its label.
		/// </summary>
		protected TextBoxEx txtEmail;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		protected TextBoxEx txtZip;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		protected TextBoxEx txtCity;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		protected TextBoxEx txtCompanyName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblContactFirstName;
		protected TextBoxEx txtLastName;
		protected TextBoxEx txtFirstName;
		private TabPageEx tabPage2;
		private TabPageEx tabPage5;
		private TabPageEx tabPage6;
		/// <summary>
		/// The page order is tabPage6, tabPage2, tabPage5, tabPage3, and tabPage6 is selected when
		/// the form opens.
		/// </summary>
		private TabControlEx tabControl;
		protected System.Windows.Forms.Label label18;
		protected System.Windows.Forms.Label label19;
		protected System.Windows.Forms.Label label20;
		protected System.Windows.Forms.Label label21;
		/// <summary>
		/// AcceptsReturn is set here, as on txtAddress and txtCertComments. In a multiline box,
		/// Enter then adds a line instead of pressing btnOk, which is the AcceptButton.
		/// </summary>
		protected TextBoxEx txtNotes;
		private System.Windows.Forms.Label lblCertComments;
		private System.Windows.Forms.Label lblDbeCertNum;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		protected TextBoxEx txtWbeCert;
		protected TextBoxEx txtMbeCert;
		protected TextBoxEx txtDbeCert;
		protected TextBoxEx txtCertComments;
		protected TextBoxEx txtAddress;
		protected TextBoxEx txtBusinessPhone;
		protected TextBoxEx txtMobilePhone;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label lblLicensor;
		protected TextBoxEx txtLicensor;
		private System.Windows.Forms.Label lblCertNumber;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label lblAgent;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		/// <summary>
		/// On the licensing tab, the text boxes carry the "Licensed", "Bonded" and "Insured" Tags,
		/// and these three checkboxes carry none.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkLicensed;
		/// <summary>
		/// tlpMinorityCertifications places the WBE, MBE and DBE rows at rows 3, 2 and 1. Only
		/// their text boxes carry Tags.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkWbeCert;
		protected System.Windows.Forms.CheckBox chkMbeCert;
		protected System.Windows.Forms.CheckBox chkDbeCert;
		protected TextBoxEx txtFax;
		private System.Windows.Forms.Label lblFax;
		private System.Windows.Forms.Label lblMobilePhone;
		private System.Windows.Forms.Label lblBusinessPhone;
		protected System.Windows.Forms.CheckBox chkInsured;
		protected System.Windows.Forms.CheckBox chkBonded;
		protected TextBoxEx txtWebsiteURL;
		protected TextBoxEx txtInsurancePhone;
		protected TextBoxEx txtInsuranceAgent;
		protected TextBoxEx txtInsuranceCompany;
		protected TextBoxEx txtBondRate;
		protected TextBoxEx txtBondPhone;
		protected TextBoxEx txtBondAgent;
		protected TextBoxEx txtBondCompany;
		protected TextBoxEx txtLicenseId;
		protected TextBoxEx txtLicenseClass;
		/// <summary>
		/// These fields stay null for the whole of InitializeComponent, because the constructor
		/// assigns them afterward. Code run from InitializeComponent must not touch them.
		/// </summary>
		protected DevExpress.XtraEditors.LookUpEdit lkupTag3;
		protected DevExpress.XtraEditors.LookUpEdit lkupTag2;
		protected DevExpress.XtraEditors.LookUpEdit lkupTag1;
		protected System.Windows.Forms.Button btnCancel;
		/// <summary>
		/// btnNew, btnPrev and btnNext get no DialogResult, so clicking them leaves the form open.
		/// Only btnOk and btnCancel close it, with OK and Cancel.
		/// </summary>
		protected System.Windows.Forms.Button btnNew;
		protected System.Windows.Forms.Button btnOk;
		protected System.Windows.Forms.CheckBox chkObeCert2;
		/// <summary>
		/// Row 5 holds chkObeCert1 and txtObeCert1, and they are tagged "1" like the two header
		/// labels. Rows 6 to 11 hold certs 2 to 7, and those are tagged "2".
		/// </summary>
		protected System.Windows.Forms.CheckBox chkObeCert1;
		protected TextBoxEx txtObeCert2;
		protected TextBoxEx txtObeCert1;
		protected TextBoxEx txtState;
		protected TextBoxEx txtCountry;
		/// <summary>
		/// The asterisk is drawn red next to the company name box.
		/// </summary>
		private System.Windows.Forms.Label lblCompanyNameAsterisk;
		protected System.Windows.Forms.Button btnPrev;
		protected System.Windows.Forms.Button btnNext;
		/// <summary>
		/// pnlButtons holds the five buttons. The form's child order sets its space against
		/// splitMain.
		/// </summary>
		private System.Windows.Forms.Panel pnlButtons;
		private TabPageEx tabPage3;
		/// <summary>
		/// This field is null after InitializeComponent and is only filled by the constructor's
		/// AddGridControl call.
		/// </summary>
		protected GridControlEx gridDefaultSellerSettings;
		protected System.Windows.Forms.GroupBox grpDetails;
		/// <summary>
		/// This is the left offset of txtObeCert1 inside its table cell, read once in the
		/// constructor after the resources are applied.
		/// </summary>
		private int mBorderSize;
		/// <summary>
		/// FixedPanel is Panel1, so resizing the form changes only Panel2. The details panel keeps
		/// its SplitterDistance.
		/// </summary>
		protected System.Windows.Forms.SplitContainer splitMain;
		/// <summary>
		/// grpCurrency holds a two-row table: the currency label and lookup in row 0, and the
		/// do-not-use label and checkbox in row 1.
		/// </summary>
		protected System.Windows.Forms.GroupBox grpCurrency;
		private System.Windows.Forms.Label lblCurrency;
		/// <summary>
		/// The outer table places this grid at row 3, the comments label at row 4 and
		/// txtCertComments at row 5. The inner grid has its header at row 0 and a spanning label at
		/// row 4. For example, txtObeCert7 sits at column 1, row 11.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tlpMinorityCertifications;
		private System.Windows.Forms.TableLayoutPanel tlpMinorityCertificationsTab;
		private System.Windows.Forms.Label label11;
		protected TextBoxEx txtReferenceNumber;
		protected System.Windows.Forms.CheckBox chkObeCert3;
		protected TextBoxEx txtObeCert3;
		/// <summary>
		/// Each of these three tables holds a single label at column 0, row 1.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel tlpDbe;
		private System.Windows.Forms.TableLayoutPanel tlpMbe;
		private System.Windows.Forms.TableLayoutPanel tlpWbe;
		protected System.Windows.Forms.CheckBox chkObeCert7;
		protected System.Windows.Forms.CheckBox chkObeCert4;
		protected System.Windows.Forms.CheckBox chkObeCert5;
		protected System.Windows.Forms.CheckBox chkObeCert6;
		protected TextBoxEx txtObeCert4;
		protected TextBoxEx txtObeCert5;
		protected TextBoxEx txtObeCert6;
		protected TextBoxEx txtObeCert7;
		private System.Windows.Forms.Label lblCertName;
		private System.Windows.Forms.Label lblOtherMinorityCerts;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		protected System.Windows.Forms.CheckBox chkDoNotUse;
		/// <summary>
		/// The lookup's button kind is read from the resources through GetObject, and Ctrl+scroll
		/// is turned on.
		/// </summary>
		protected LookUpEditEx lkupCurrency;
		private System.Windows.Forms.Label lblDoNotUse;

		public ContactRecordForm()
		{
			// InitializeComponent must run first, because every later step dereferences controls
			// it creates.
			InitializeComponent();

			// The designer sets these child indices too. Repeating them after InitializeComponent
			// keeps splitMain at index 0 and pnlButtons at index 1. Docking lays out higher
			// indices first, so this order decides which control gets the space left over.
			Controls.SetChildIndex( this.pnlButtons, 0 );
			Controls.SetChildIndex( this.splitMain, 0 );

			// The helper is given the field by ref, so gridDefaultSellerSettings refers to
			// whatever control it places on tabPage3.
			Utility.AddGridControl( "DefaultSellerSettings", this.tabPage3, ref this.gridDefaultSellerSettings );

			// The tag lookups are created here rather than in InitializeComponent. The fields are
			// typed LookUpEdit but hold LookUpEditEx instances.
			this.lkupTag3 = new LookUpEditEx();
			this.lkupTag2 = new LookUpEditEx();
			this.lkupTag1 = new LookUpEditEx();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
			// Layout stays suspended until the three lookups are placed and configured, then
			// resumes without forcing a layout pass.
			this.SuspendLayout();
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add( this.lkupTag3 );
			// The lookups are added to the notes page while its layout is suspended, so no layout
			// runs until they have their positions.
			this.tabPage6.Controls.Add( this.lkupTag2 );
			this.tabPage6.Controls.Add( this.lkupTag1 );
			// 
			// lkupTag3
			// 
			this.lkupTag3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			// The three tag lookups sit 24 pixels apart, at Y = 16, 40 and 64, and share one left
			// edge.
			this.lkupTag3.Location = new System.Drawing.Point(104, 64);
			this.lkupTag3.Name = "lkupTag3";
			this.lkupTag3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			// Each lookup gets one combo button, which opens its list.
			this.lkupTag3.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			// At x = 104 with width 268, the right edge starts at 372. The right anchor then
			// stretches the lookup as the page widens.
			this.lkupTag3.Size = new System.Drawing.Size(268, 21);
			// Tab stops on this page go 1, 3, 5, so Tag1 to Tag3 are visited top to bottom.
			this.lkupTag3.TabIndex = 5;
			// 
			// lkupTag2
			// 
			this.lkupTag2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lkupTag2.Location = new System.Drawing.Point(104, 40);
			this.lkupTag2.Name = "lkupTag2";
			this.lkupTag2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.lkupTag2.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.lkupTag2.Size = new System.Drawing.Size(268, 21);
			// This index sits between Tag1 (1) and Tag3 (5). The even indices are left free.
			this.lkupTag2.TabIndex = 3;
			// 
			// lkupTag1
			// 
			this.lkupTag1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lkupTag1.Location = new System.Drawing.Point(104, 16);
			this.lkupTag1.Name = "lkupTag1";
			this.lkupTag1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.lkupTag1.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)} );
			this.lkupTag1.Size = new System.Drawing.Size(268, 21);
			this.lkupTag1.TabIndex = 1;
			((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
			this.ResumeLayout(false);
			// This is read after the designer resources have positioned txtObeCert1, so it takes
			// the left offset defined by the resources.
			this.mBorderSize = txtObeCert1.Left;

			// The handler is attached before the stored distance is applied. Setting
			// SplitterDistance raises SplitterMoved, which writes back the same value.
			this.splitMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler( HandleSplitterMoved );
			// int.MinValue means no splitter move has been recorded in this process, so the
			// designer distance is kept.
			if( mSplitPosition != int.MinValue )
			{
				// For example, a stored value of 300 is applied here. The handler attached above
				// then raises SplitterMoved and stores 300 again, so the shared value is
				// unchanged.
				this.splitMain.SplitterDistance = mSplitPosition;
			}

			// This runs once here so the icon is set even if the visual style never changes.
			HandleVisualStyleChanged();
		}

		/// <summary>
		/// Reloads the icon whenever the base form reports a visual style change.
		/// </summary>
		protected override void HandleVisualStyleChanged()
		{
			// A new Icon is assigned on each call, and nothing is cached between calls. The
			// constructor also calls this method once itself.
			Icon = Utility.GetIcon( "AddressBook.svg" );
		}

		/// <summary>
		/// Any user or programmatic move of the splitter becomes the default for the next form
		/// opened.
		/// </summary>
		private void HandleSplitterMoved( object sender, System.Windows.Forms.SplitterEventArgs e )
		{
			// This reads splitMain rather than the event arguments, so the form's own
			// SplitterDistance is recorded. The last move wins: if one open form moves to 250 and
			// another then moves to 320, the next form opens at 320.
			mSplitPosition = splitMain.SplitterDistance;
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// This is static, so every ContactRecordForm in the process shares one remembered splitter
		/// distance. It lasts only for the process lifetime.
		/// </summary>
		private static int mSplitPosition = int.MinValue;
			
		/// <summary>
		/// Most layout and text comes from the resources, applied through ApplyResources. Tag
		/// values group controls by section: "Insured", "Bonded" and "Licensed" on the licensing
		/// tab, "1" and "2" for the other certification rows, and "DBE", "MBE" and "WBE" for the
		/// named certifications. Changing a Tag changes which group a control belongs to.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactRecordForm));
			this.lblCompanyNameAsterisk = new System.Windows.Forms.Label();
			this.txtFax = new TalvoNix.UserInterface.TextBoxEx();
			this.lblFax = new System.Windows.Forms.Label();
			this.txtMobilePhone = new TalvoNix.UserInterface.TextBoxEx();
			this.txtBusinessPhone = new TalvoNix.UserInterface.TextBoxEx();
			this.lblMobilePhone = new System.Windows.Forms.Label();
			this.lblBusinessPhone = new System.Windows.Forms.Label();
			this.txtEmail = new TalvoNix.UserInterface.TextBoxEx();
			this.label10 = new System.Windows.Forms.Label();
			this.txtWebsiteURL = new TalvoNix.UserInterface.TextBoxEx();
			this.label9 = new System.Windows.Forms.Label();
			this.txtZip = new TalvoNix.UserInterface.TextBoxEx();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.txtCity = new TalvoNix.UserInterface.TextBoxEx();
			this.label4 = new System.Windows.Forms.Label();
			this.txtAddress = new TalvoNix.UserInterface.TextBoxEx();
			this.label3 = new System.Windows.Forms.Label();
			this.txtCompanyName = new TalvoNix.UserInterface.TextBoxEx();
			this.label2 = new System.Windows.Forms.Label();
			this.lblContactFirstName = new System.Windows.Forms.Label();
			this.txtLastName = new TalvoNix.UserInterface.TextBoxEx();
			this.txtFirstName = new TalvoNix.UserInterface.TextBoxEx();
			this.txtState = new TalvoNix.UserInterface.TextBoxEx();
			this.txtCountry = new TalvoNix.UserInterface.TextBoxEx();
			this.tabPage2 = new TalvoNix.UserInterface.TabPageEx();
			this.chkInsured = new System.Windows.Forms.CheckBox();
			this.chkBonded = new System.Windows.Forms.CheckBox();
			this.chkLicensed = new System.Windows.Forms.CheckBox();
			this.txtInsurancePhone = new TalvoNix.UserInterface.TextBoxEx();
			this.txtInsuranceAgent = new TalvoNix.UserInterface.TextBoxEx();
			this.lblAgent = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.txtInsuranceCompany = new TalvoNix.UserInterface.TextBoxEx();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.txtBondRate = new TalvoNix.UserInterface.TextBoxEx();
			this.txtBondPhone = new TalvoNix.UserInterface.TextBoxEx();
			this.txtBondAgent = new TalvoNix.UserInterface.TextBoxEx();
			this.label36 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.txtBondCompany = new TalvoNix.UserInterface.TextBoxEx();
			this.txtLicenseId = new TalvoNix.UserInterface.TextBoxEx();
			this.txtLicenseClass = new TalvoNix.UserInterface.TextBoxEx();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.lblLicensor = new System.Windows.Forms.Label();
			this.txtLicensor = new TalvoNix.UserInterface.TextBoxEx();
			this.tabPage5 = new TalvoNix.UserInterface.TabPageEx();
			this.tlpMinorityCertificationsTab = new System.Windows.Forms.TableLayoutPanel();
			this.tlpMinorityCertifications = new System.Windows.Forms.TableLayoutPanel();
			this.txtObeCert7 = new TalvoNix.UserInterface.TextBoxEx();
			this.chkObeCert1 = new System.Windows.Forms.CheckBox();
			this.txtObeCert6 = new TalvoNix.UserInterface.TextBoxEx();
			this.chkObeCert7 = new System.Windows.Forms.CheckBox();
			this.txtObeCert5 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtObeCert4 = new TalvoNix.UserInterface.TextBoxEx();
			this.txtObeCert3 = new TalvoNix.UserInterface.TextBoxEx();
			this.chkObeCert2 = new System.Windows.Forms.CheckBox();
			this.lblCertName = new System.Windows.Forms.Label();
			this.txtObeCert2 = new TalvoNix.UserInterface.TextBoxEx();
			this.chkObeCert6 = new System.Windows.Forms.CheckBox();
			this.txtObeCert1 = new TalvoNix.UserInterface.TextBoxEx();
			this.chkWbeCert = new System.Windows.Forms.CheckBox();
			this.chkObeCert5 = new System.Windows.Forms.CheckBox();
			this.txtWbeCert = new TalvoNix.UserInterface.TextBoxEx();
			this.chkObeCert4 = new System.Windows.Forms.CheckBox();
			this.txtMbeCert = new TalvoNix.UserInterface.TextBoxEx();
			this.txtDbeCert = new TalvoNix.UserInterface.TextBoxEx();
			this.chkMbeCert = new System.Windows.Forms.CheckBox();
			this.chkObeCert3 = new System.Windows.Forms.CheckBox();
			this.chkDbeCert = new System.Windows.Forms.CheckBox();
			this.lblCertNumber = new System.Windows.Forms.Label();
			this.lblOtherMinorityCerts = new System.Windows.Forms.Label();
			this.lblCertComments = new System.Windows.Forms.Label();
			this.txtCertComments = new TalvoNix.UserInterface.TextBoxEx();
			this.tlpDbe = new System.Windows.Forms.TableLayoutPanel();
			this.lblDbeCertNum = new System.Windows.Forms.Label();
			this.tlpMbe = new System.Windows.Forms.TableLayoutPanel();
			this.label24 = new System.Windows.Forms.Label();
			this.tlpWbe = new System.Windows.Forms.TableLayoutPanel();
			this.label25 = new System.Windows.Forms.Label();
			this.tabPage6 = new TalvoNix.UserInterface.TabPageEx();
			this.label21 = new System.Windows.Forms.Label();
			this.txtNotes = new TalvoNix.UserInterface.TextBoxEx();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.tabControl = new TalvoNix.UserInterface.TabControlEx();
			this.tabPage3 = new TalvoNix.UserInterface.TabPageEx();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnPrev = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.grpDetails = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.txtReferenceNumber = new TalvoNix.UserInterface.TextBoxEx();
			this.splitMain = new System.Windows.Forms.SplitContainer();
			this.grpCurrency = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.chkDoNotUse = new System.Windows.Forms.CheckBox();
			this.lblCurrency = new System.Windows.Forms.Label();
			this.lkupCurrency = new TalvoNix.UserInterface.LookUpEditEx();
			this.lblDoNotUse = new System.Windows.Forms.Label();
			this.tabPage2.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tlpMinorityCertificationsTab.SuspendLayout();
			this.tlpMinorityCertifications.SuspendLayout();
			this.tlpDbe.SuspendLayout();
			this.tlpMbe.SuspendLayout();
			this.tlpWbe.SuspendLayout();
			this.tabPage6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.grpDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
			this.splitMain.Panel1.SuspendLayout();
			this.splitMain.Panel2.SuspendLayout();
			this.splitMain.SuspendLayout();
			this.grpCurrency.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblCompanyNameAsterisk
			// 
			resources.ApplyResources(this.lblCompanyNameAsterisk, "lblCompanyNameAsterisk");
			this.lblCompanyNameAsterisk.ForeColor = System.Drawing.Color.Red;
			this.lblCompanyNameAsterisk.Name = "lblCompanyNameAsterisk";
			// 
			// txtFax
			// 
			resources.ApplyResources(this.txtFax, "txtFax");
			this.txtFax.CustomBackColor = System.Drawing.Color.Empty;
			this.txtFax.CustomForeColor = System.Drawing.Color.Empty;
			this.txtFax.CustomImage = null;
			this.txtFax.Name = "txtFax";
			// 
			// lblFax
			// 
			resources.ApplyResources(this.lblFax, "lblFax");
			this.lblFax.Name = "lblFax";
			// 
			// txtMobilePhone
			// 
			resources.ApplyResources(this.txtMobilePhone, "txtMobilePhone");
			this.txtMobilePhone.CustomBackColor = System.Drawing.Color.Empty;
			this.txtMobilePhone.CustomForeColor = System.Drawing.Color.Empty;
			this.txtMobilePhone.CustomImage = null;
			this.txtMobilePhone.Name = "txtMobilePhone";
			// 
			// txtBusinessPhone
			// 
			resources.ApplyResources(this.txtBusinessPhone, "txtBusinessPhone");
			this.txtBusinessPhone.CustomBackColor = System.Drawing.Color.Empty;
			this.txtBusinessPhone.CustomForeColor = System.Drawing.Color.Empty;
			this.txtBusinessPhone.CustomImage = null;
			this.txtBusinessPhone.Name = "txtBusinessPhone";
			// 
			// lblMobilePhone
			// 
			resources.ApplyResources(this.lblMobilePhone, "lblMobilePhone");
			this.lblMobilePhone.Name = "lblMobilePhone";
			// 
			// lblBusinessPhone
			// 
			resources.ApplyResources(this.lblBusinessPhone, "lblBusinessPhone");
			this.lblBusinessPhone.Name = "lblBusinessPhone";
			// 
			// txtEmail
			// 
			resources.ApplyResources(this.txtEmail, "txtEmail");
			this.txtEmail.CustomBackColor = System.Drawing.Color.Empty;
			this.txtEmail.CustomForeColor = System.Drawing.Color.Empty;
			this.txtEmail.CustomImage = null;
			this.txtEmail.Name = "txtEmail";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// txtWebsiteURL
			// 
			resources.ApplyResources(this.txtWebsiteURL, "txtWebsiteURL");
			this.txtWebsiteURL.CustomBackColor = System.Drawing.Color.Empty;
			this.txtWebsiteURL.CustomForeColor = System.Drawing.Color.Empty;
			this.txtWebsiteURL.CustomImage = null;
			this.txtWebsiteURL.Name = "txtWebsiteURL";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// txtZip
			// 
			resources.ApplyResources(this.txtZip, "txtZip");
			this.txtZip.CustomBackColor = System.Drawing.Color.Empty;
			this.txtZip.CustomForeColor = System.Drawing.Color.Empty;
			this.txtZip.CustomImage = null;
			this.txtZip.Name = "txtZip";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// txtCity
			// 
			resources.ApplyResources(this.txtCity, "txtCity");
			this.txtCity.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCity.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCity.CustomImage = null;
			this.txtCity.Name = "txtCity";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// txtAddress
			// 
			resources.ApplyResources(this.txtAddress, "txtAddress");
			this.txtAddress.AcceptsReturn = true;
			this.txtAddress.CustomBackColor = System.Drawing.Color.Empty;
			this.txtAddress.CustomForeColor = System.Drawing.Color.Empty;
			this.txtAddress.CustomImage = null;
			this.txtAddress.Name = "txtAddress";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// txtCompanyName
			// 
			resources.ApplyResources(this.txtCompanyName, "txtCompanyName");
			this.txtCompanyName.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCompanyName.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCompanyName.CustomImage = null;
			this.txtCompanyName.Name = "txtCompanyName";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// lblContactFirstName
			// 
			resources.ApplyResources(this.lblContactFirstName, "lblContactFirstName");
			this.lblContactFirstName.Name = "lblContactFirstName";
			// 
			// txtLastName
			// 
			resources.ApplyResources(this.txtLastName, "txtLastName");
			this.txtLastName.CustomBackColor = System.Drawing.Color.Empty;
			this.txtLastName.CustomForeColor = System.Drawing.Color.Empty;
			this.txtLastName.CustomImage = null;
			this.txtLastName.Name = "txtLastName";
			// 
			// txtFirstName
			// 
			resources.ApplyResources(this.txtFirstName, "txtFirstName");
			this.txtFirstName.CustomBackColor = System.Drawing.Color.Empty;
			this.txtFirstName.CustomForeColor = System.Drawing.Color.Empty;
			this.txtFirstName.CustomImage = null;
			this.txtFirstName.Name = "txtFirstName";
			// 
			// txtState
			// 
			resources.ApplyResources(this.txtState, "txtState");
			this.txtState.CustomBackColor = System.Drawing.Color.Empty;
			this.txtState.CustomForeColor = System.Drawing.Color.Empty;
			this.txtState.CustomImage = null;
			this.txtState.Name = "txtState";
			// 
			// txtCountry
			// 
			resources.ApplyResources(this.txtCountry, "txtCountry");
			this.txtCountry.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCountry.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCountry.CustomImage = null;
			this.txtCountry.Name = "txtCountry";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add( this.chkInsured );
			this.tabPage2.Controls.Add( this.chkBonded );
			this.tabPage2.Controls.Add( this.chkLicensed );
			this.tabPage2.Controls.Add( this.txtInsurancePhone );
			this.tabPage2.Controls.Add( this.txtInsuranceAgent );
			this.tabPage2.Controls.Add( this.lblAgent );
			this.tabPage2.Controls.Add( this.label39 );
			this.tabPage2.Controls.Add( this.label40 );
			this.tabPage2.Controls.Add( this.txtInsuranceCompany );
			this.tabPage2.Controls.Add( this.label34 );
			this.tabPage2.Controls.Add( this.label35 );
			this.tabPage2.Controls.Add( this.txtBondRate );
			this.tabPage2.Controls.Add( this.txtBondPhone );
			this.tabPage2.Controls.Add( this.txtBondAgent );
			this.tabPage2.Controls.Add( this.label36 );
			this.tabPage2.Controls.Add( this.label37 );
			this.tabPage2.Controls.Add( this.txtBondCompany );
			this.tabPage2.Controls.Add( this.txtLicenseId );
			this.tabPage2.Controls.Add( this.txtLicenseClass );
			this.tabPage2.Controls.Add( this.label29 );
			this.tabPage2.Controls.Add( this.label30 );
			this.tabPage2.Controls.Add( this.lblLicensor );
			this.tabPage2.Controls.Add( this.txtLicensor );
			this.tabPage2.Name = "tabPage2";
			resources.ApplyResources(this.tabPage2, "tabPage2");
			// 
			// chkInsured
			// 
			resources.ApplyResources(this.chkInsured, "chkInsured");
			this.chkInsured.Name = "chkInsured";
			// 
			// chkBonded
			// 
			resources.ApplyResources(this.chkBonded, "chkBonded");
			this.chkBonded.Name = "chkBonded";
			// 
			// chkLicensed
			// 
			resources.ApplyResources(this.chkLicensed, "chkLicensed");
			this.chkLicensed.Name = "chkLicensed";
			// 
			// txtInsurancePhone
			// 
			resources.ApplyResources(this.txtInsurancePhone, "txtInsurancePhone");
			this.txtInsurancePhone.CustomBackColor = System.Drawing.Color.Empty;
			this.txtInsurancePhone.CustomForeColor = System.Drawing.Color.Empty;
			this.txtInsurancePhone.CustomImage = null;
			this.txtInsurancePhone.Name = "txtInsurancePhone";
			this.txtInsurancePhone.Tag = "Insured";
			// 
			// txtInsuranceAgent
			// 
			resources.ApplyResources(this.txtInsuranceAgent, "txtInsuranceAgent");
			this.txtInsuranceAgent.CustomBackColor = System.Drawing.Color.Empty;
			this.txtInsuranceAgent.CustomForeColor = System.Drawing.Color.Empty;
			this.txtInsuranceAgent.CustomImage = null;
			this.txtInsuranceAgent.Name = "txtInsuranceAgent";
			this.txtInsuranceAgent.Tag = "Insured";
			// 
			// lblAgent
			// 
			resources.ApplyResources(this.lblAgent, "lblAgent");
			this.lblAgent.Name = "lblAgent";
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "label39");
			this.label39.Name = "label39";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// txtInsuranceCompany
			// 
			resources.ApplyResources(this.txtInsuranceCompany, "txtInsuranceCompany");
			this.txtInsuranceCompany.CustomBackColor = System.Drawing.Color.Empty;
			this.txtInsuranceCompany.CustomForeColor = System.Drawing.Color.Empty;
			this.txtInsuranceCompany.CustomImage = null;
			this.txtInsuranceCompany.Name = "txtInsuranceCompany";
			this.txtInsuranceCompany.Tag = "Insured";
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// txtBondRate
			// 
			this.txtBondRate.CustomBackColor = System.Drawing.Color.Empty;
			this.txtBondRate.CustomForeColor = System.Drawing.Color.Empty;
			this.txtBondRate.CustomImage = null;
			resources.ApplyResources(this.txtBondRate, "txtBondRate");
			this.txtBondRate.Name = "txtBondRate";
			this.txtBondRate.Tag = "Bonded";
			// 
			// txtBondPhone
			// 
			resources.ApplyResources(this.txtBondPhone, "txtBondPhone");
			this.txtBondPhone.CustomBackColor = System.Drawing.Color.Empty;
			this.txtBondPhone.CustomForeColor = System.Drawing.Color.Empty;
			this.txtBondPhone.CustomImage = null;
			this.txtBondPhone.Name = "txtBondPhone";
			this.txtBondPhone.Tag = "Bonded";
			// 
			// txtBondAgent
			// 
			resources.ApplyResources(this.txtBondAgent, "txtBondAgent");
			this.txtBondAgent.CustomBackColor = System.Drawing.Color.Empty;
			this.txtBondAgent.CustomForeColor = System.Drawing.Color.Empty;
			this.txtBondAgent.CustomImage = null;
			this.txtBondAgent.Name = "txtBondAgent";
			this.txtBondAgent.Tag = "Bonded";
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// txtBondCompany
			// 
			resources.ApplyResources(this.txtBondCompany, "txtBondCompany");
			this.txtBondCompany.CustomBackColor = System.Drawing.Color.Empty;
			this.txtBondCompany.CustomForeColor = System.Drawing.Color.Empty;
			this.txtBondCompany.CustomImage = null;
			this.txtBondCompany.Name = "txtBondCompany";
			this.txtBondCompany.Tag = "Bonded";
			// 
			// txtLicenseId
			// 
			resources.ApplyResources(this.txtLicenseId, "txtLicenseId");
			this.txtLicenseId.CustomBackColor = System.Drawing.Color.Empty;
			this.txtLicenseId.CustomForeColor = System.Drawing.Color.Empty;
			this.txtLicenseId.CustomImage = null;
			this.txtLicenseId.Name = "txtLicenseId";
			this.txtLicenseId.Tag = "Licensed";
			// 
			// txtLicenseClass
			// 
			resources.ApplyResources(this.txtLicenseClass, "txtLicenseClass");
			this.txtLicenseClass.CustomBackColor = System.Drawing.Color.Empty;
			this.txtLicenseClass.CustomForeColor = System.Drawing.Color.Empty;
			this.txtLicenseClass.CustomImage = null;
			this.txtLicenseClass.Name = "txtLicenseClass";
			this.txtLicenseClass.Tag = "Licensed";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.Name = "label30";
			// 
			// lblLicensor
			// 
			resources.ApplyResources(this.lblLicensor, "lblLicensor");
			this.lblLicensor.Name = "lblLicensor";
			// 
			// txtLicensor
			// 
			resources.ApplyResources(this.txtLicensor, "txtLicensor");
			this.txtLicensor.CustomBackColor = System.Drawing.Color.Empty;
			this.txtLicensor.CustomForeColor = System.Drawing.Color.Empty;
			this.txtLicensor.CustomImage = null;
			this.txtLicensor.Name = "txtLicensor";
			this.txtLicensor.Tag = "Licensed";
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add( this.tlpMinorityCertificationsTab );
			this.tabPage5.Name = "tabPage5";
			resources.ApplyResources(this.tabPage5, "tabPage5");
			// 
			// tlpMinorityCertificationsTab
			// 
			resources.ApplyResources(this.tlpMinorityCertificationsTab, "tlpMinorityCertificationsTab");
			this.tlpMinorityCertificationsTab.Controls.Add(this.tlpMinorityCertifications, 0, 3);
			this.tlpMinorityCertificationsTab.Controls.Add(this.lblCertComments, 0, 4);
			this.tlpMinorityCertificationsTab.Controls.Add(this.txtCertComments, 0, 5);
			this.tlpMinorityCertificationsTab.Name = "tlpMinorityCertificationsTab";
			// 
			// tlpMinorityCertifications
			// 
			resources.ApplyResources(this.tlpMinorityCertifications, "tlpMinorityCertifications");
			this.tlpMinorityCertifications.Controls.Add(this.txtObeCert7, 1, 11);
			this.tlpMinorityCertifications.Controls.Add(this.chkObeCert1, 0, 5);
			this.tlpMinorityCertifications.Controls.Add(this.txtObeCert6, 1, 10);
			this.tlpMinorityCertifications.Controls.Add(this.chkObeCert7, 0, 11);
			this.tlpMinorityCertifications.Controls.Add(this.txtObeCert5, 1, 9);
			this.tlpMinorityCertifications.Controls.Add(this.txtObeCert4, 1, 8);
			this.tlpMinorityCertifications.Controls.Add(this.txtObeCert3, 1, 7);
			this.tlpMinorityCertifications.Controls.Add(this.chkObeCert2, 0, 6);
			this.tlpMinorityCertifications.Controls.Add(this.lblCertName, 0, 0);
			this.tlpMinorityCertifications.Controls.Add(this.txtObeCert2, 1, 6);
			this.tlpMinorityCertifications.Controls.Add(this.chkObeCert6, 0, 10);
			this.tlpMinorityCertifications.Controls.Add(this.txtObeCert1, 1, 5);
			this.tlpMinorityCertifications.Controls.Add(this.chkWbeCert, 0, 3);
			this.tlpMinorityCertifications.Controls.Add(this.chkObeCert5, 0, 9);
			this.tlpMinorityCertifications.Controls.Add(this.txtWbeCert, 1, 3);
			this.tlpMinorityCertifications.Controls.Add(this.chkObeCert4, 0, 8);
			this.tlpMinorityCertifications.Controls.Add(this.txtMbeCert, 1, 2);
			this.tlpMinorityCertifications.Controls.Add(this.txtDbeCert, 1, 1);
			this.tlpMinorityCertifications.Controls.Add(this.chkMbeCert, 0, 2);
			this.tlpMinorityCertifications.Controls.Add(this.chkObeCert3, 0, 7);
			this.tlpMinorityCertifications.Controls.Add(this.chkDbeCert, 0, 1);
			this.tlpMinorityCertifications.Controls.Add(this.lblCertNumber, 1, 0);
			this.tlpMinorityCertifications.Controls.Add(this.lblOtherMinorityCerts, 0, 4);
			this.tlpMinorityCertifications.Name = "tlpMinorityCertifications";
			// 
			// txtObeCert7
			// 
			this.txtObeCert7.CustomBackColor = System.Drawing.Color.Empty;
			this.txtObeCert7.CustomForeColor = System.Drawing.Color.Empty;
			this.txtObeCert7.CustomImage = null;
			resources.ApplyResources(this.txtObeCert7, "txtObeCert7");
			this.txtObeCert7.Name = "txtObeCert7";
			this.txtObeCert7.Tag = "2";
			// 
			// chkObeCert1
			// 
			resources.ApplyResources(this.chkObeCert1, "chkObeCert1");
			this.chkObeCert1.Name = "chkObeCert1";
			this.chkObeCert1.Tag = "1";
			// 
			// txtObeCert6
			// 
			this.txtObeCert6.CustomBackColor = System.Drawing.Color.Empty;
			this.txtObeCert6.CustomForeColor = System.Drawing.Color.Empty;
			this.txtObeCert6.CustomImage = null;
			resources.ApplyResources(this.txtObeCert6, "txtObeCert6");
			this.txtObeCert6.Name = "txtObeCert6";
			this.txtObeCert6.Tag = "2";
			// 
			// chkObeCert7
			// 
			resources.ApplyResources(this.chkObeCert7, "chkObeCert7");
			this.chkObeCert7.Name = "chkObeCert7";
			this.chkObeCert7.Tag = "2";
			// 
			// txtObeCert5
			// 
			this.txtObeCert5.CustomBackColor = System.Drawing.Color.Empty;
			this.txtObeCert5.CustomForeColor = System.Drawing.Color.Empty;
			this.txtObeCert5.CustomImage = null;
			resources.ApplyResources(this.txtObeCert5, "txtObeCert5");
			this.txtObeCert5.Name = "txtObeCert5";
			this.txtObeCert5.Tag = "2";
			// 
			// txtObeCert4
			// 
			this.txtObeCert4.CustomBackColor = System.Drawing.Color.Empty;
			this.txtObeCert4.CustomForeColor = System.Drawing.Color.Empty;
			this.txtObeCert4.CustomImage = null;
			resources.ApplyResources(this.txtObeCert4, "txtObeCert4");
			this.txtObeCert4.Name = "txtObeCert4";
			this.txtObeCert4.Tag = "2";
			// 
			// txtObeCert3
			// 
			this.txtObeCert3.CustomBackColor = System.Drawing.Color.Empty;
			this.txtObeCert3.CustomForeColor = System.Drawing.Color.Empty;
			this.txtObeCert3.CustomImage = null;
			resources.ApplyResources(this.txtObeCert3, "txtObeCert3");
			this.txtObeCert3.Name = "txtObeCert3";
			this.txtObeCert3.Tag = "2";
			// 
			// chkObeCert2
			// 
			resources.ApplyResources(this.chkObeCert2, "chkObeCert2");
			this.chkObeCert2.Name = "chkObeCert2";
			this.chkObeCert2.Tag = "2";
			// 
			// lblCertName
			// 
			resources.ApplyResources(this.lblCertName, "lblCertName");
			this.lblCertName.Name = "lblCertName";
			this.lblCertName.Tag = "1";
			// 
			// txtObeCert2
			// 
			this.txtObeCert2.CustomBackColor = System.Drawing.Color.Empty;
			this.txtObeCert2.CustomForeColor = System.Drawing.Color.Empty;
			this.txtObeCert2.CustomImage = null;
			resources.ApplyResources(this.txtObeCert2, "txtObeCert2");
			this.txtObeCert2.Name = "txtObeCert2";
			this.txtObeCert2.Tag = "2";
			// 
			// chkObeCert6
			// 
			resources.ApplyResources(this.chkObeCert6, "chkObeCert6");
			this.chkObeCert6.Name = "chkObeCert6";
			this.chkObeCert6.Tag = "2";
			// 
			// txtObeCert1
			// 
			this.txtObeCert1.CustomBackColor = System.Drawing.Color.Empty;
			this.txtObeCert1.CustomForeColor = System.Drawing.Color.Empty;
			this.txtObeCert1.CustomImage = null;
			resources.ApplyResources(this.txtObeCert1, "txtObeCert1");
			this.txtObeCert1.Name = "txtObeCert1";
			this.txtObeCert1.Tag = "1";
			// 
			// chkWbeCert
			// 
			resources.ApplyResources(this.chkWbeCert, "chkWbeCert");
			this.chkWbeCert.Name = "chkWbeCert";
			// 
			// chkObeCert5
			// 
			resources.ApplyResources(this.chkObeCert5, "chkObeCert5");
			this.chkObeCert5.Name = "chkObeCert5";
			this.chkObeCert5.Tag = "2";
			// 
			// txtWbeCert
			// 
			this.txtWbeCert.CustomBackColor = System.Drawing.Color.Empty;
			this.txtWbeCert.CustomForeColor = System.Drawing.Color.Empty;
			this.txtWbeCert.CustomImage = null;
			resources.ApplyResources(this.txtWbeCert, "txtWbeCert");
			this.txtWbeCert.Name = "txtWbeCert";
			this.txtWbeCert.Tag = "WBE";
			// 
			// chkObeCert4
			// 
			resources.ApplyResources(this.chkObeCert4, "chkObeCert4");
			this.chkObeCert4.Name = "chkObeCert4";
			this.chkObeCert4.Tag = "2";
			// 
			// txtMbeCert
			// 
			this.txtMbeCert.CustomBackColor = System.Drawing.Color.Empty;
			this.txtMbeCert.CustomForeColor = System.Drawing.Color.Empty;
			this.txtMbeCert.CustomImage = null;
			resources.ApplyResources(this.txtMbeCert, "txtMbeCert");
			this.txtMbeCert.Name = "txtMbeCert";
			this.txtMbeCert.Tag = "MBE";
			// 
			// txtDbeCert
			// 
			this.txtDbeCert.CustomBackColor = System.Drawing.Color.Empty;
			this.txtDbeCert.CustomForeColor = System.Drawing.Color.Empty;
			this.txtDbeCert.CustomImage = null;
			resources.ApplyResources(this.txtDbeCert, "txtDbeCert");
			this.txtDbeCert.Name = "txtDbeCert";
			this.txtDbeCert.Tag = "DBE";
			// 
			// chkMbeCert
			// 
			resources.ApplyResources(this.chkMbeCert, "chkMbeCert");
			this.chkMbeCert.Name = "chkMbeCert";
			// 
			// chkObeCert3
			// 
			resources.ApplyResources(this.chkObeCert3, "chkObeCert3");
			this.chkObeCert3.Name = "chkObeCert3";
			this.chkObeCert3.Tag = "2";
			// 
			// chkDbeCert
			// 
			resources.ApplyResources(this.chkDbeCert, "chkDbeCert");
			this.chkDbeCert.Name = "chkDbeCert";
			// 
			// lblCertNumber
			// 
			resources.ApplyResources(this.lblCertNumber, "lblCertNumber");
			this.lblCertNumber.Name = "lblCertNumber";
			this.lblCertNumber.Tag = "1";
			// 
			// lblOtherMinorityCerts
			// 
			resources.ApplyResources(this.lblOtherMinorityCerts, "lblOtherMinorityCerts");
			this.tlpMinorityCertifications.SetColumnSpan(this.lblOtherMinorityCerts, 2);
			this.lblOtherMinorityCerts.Name = "lblOtherMinorityCerts";
			// 
			// lblCertComments
			// 
			resources.ApplyResources(this.lblCertComments, "lblCertComments");
			this.lblCertComments.Name = "lblCertComments";
			// 
			// txtCertComments
			// 
			this.txtCertComments.AcceptsReturn = true;
			this.txtCertComments.CustomBackColor = System.Drawing.Color.Empty;
			this.txtCertComments.CustomForeColor = System.Drawing.Color.Empty;
			this.txtCertComments.CustomImage = null;
			resources.ApplyResources(this.txtCertComments, "txtCertComments");
			this.txtCertComments.Name = "txtCertComments";
			// 
			// tlpDbe
			// 
			resources.ApplyResources(this.tlpDbe, "tlpDbe");
			this.tlpDbe.Controls.Add(this.lblDbeCertNum, 0, 1);
			this.tlpDbe.Name = "tlpDbe";
			// 
			// lblDbeCertNum
			// 
			resources.ApplyResources(this.lblDbeCertNum, "lblDbeCertNum");
			this.lblDbeCertNum.Name = "lblDbeCertNum";
			// 
			// tlpMbe
			// 
			resources.ApplyResources(this.tlpMbe, "tlpMbe");
			this.tlpMbe.Controls.Add(this.label24, 0, 1);
			this.tlpMbe.Name = "tlpMbe";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// tlpWbe
			// 
			resources.ApplyResources(this.tlpWbe, "tlpWbe");
			this.tlpWbe.Controls.Add(this.label25, 0, 1);
			this.tlpWbe.Name = "tlpWbe";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add( this.label21 );
			this.tabPage6.Controls.Add( this.txtNotes );
			this.tabPage6.Controls.Add( this.label20 );
			this.tabPage6.Controls.Add( this.label19 );
			this.tabPage6.Controls.Add( this.label18 );
			this.tabPage6.Name = "tabPage6";
			resources.ApplyResources(this.tabPage6, "tabPage6");
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// txtNotes
			// 
			resources.ApplyResources(this.txtNotes, "txtNotes");
			this.txtNotes.AcceptsReturn = true;
			this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
			this.txtNotes.CustomImage = null;
			this.txtNotes.Name = "txtNotes";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// tabControl
			// 
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabPage = this.tabPage6;
			this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPage6,
            this.tabPage2,
            this.tabPage5,
            this.tabPage3});
			// 
			// tabPage3
			// 
			this.tabPage3.Name = "tabPage3";
			resources.ApplyResources(this.tabPage3, "tabPage3");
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
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Name = "btnOk";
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
			// pnlButtons
			// 
			this.pnlButtons.Controls.Add( this.btnNext );
			this.pnlButtons.Controls.Add( this.btnPrev );
			this.pnlButtons.Controls.Add( this.btnNew );
			this.pnlButtons.Controls.Add( this.btnCancel );
			this.pnlButtons.Controls.Add( this.btnOk );
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			this.pnlButtons.Name = "pnlButtons";
			// 
			// grpDetails
			// 
			resources.ApplyResources(this.grpDetails, "grpDetails");
			this.grpDetails.Controls.Add(this.label11);
			this.grpDetails.Controls.Add(this.lblContactFirstName);
			this.grpDetails.Controls.Add(this.txtFirstName);
			this.grpDetails.Controls.Add(this.label2);
			this.grpDetails.Controls.Add(this.txtLastName);
			this.grpDetails.Controls.Add(this.label3);
			this.grpDetails.Controls.Add(this.lblCompanyNameAsterisk);
			this.grpDetails.Controls.Add(this.txtCompanyName);
			this.grpDetails.Controls.Add(this.label4);
			this.grpDetails.Controls.Add(this.txtAddress);
			this.grpDetails.Controls.Add(this.label5);
			this.grpDetails.Controls.Add(this.txtCity);
			this.grpDetails.Controls.Add(this.label6);
			this.grpDetails.Controls.Add(this.txtState);
			this.grpDetails.Controls.Add(this.label8);
			this.grpDetails.Controls.Add(this.txtZip);
			this.grpDetails.Controls.Add(this.label9);
			this.grpDetails.Controls.Add(this.txtCountry);
			this.grpDetails.Controls.Add(this.lblBusinessPhone);
			this.grpDetails.Controls.Add(this.txtBusinessPhone);
			this.grpDetails.Controls.Add(this.lblMobilePhone);
			this.grpDetails.Controls.Add(this.txtMobilePhone);
			this.grpDetails.Controls.Add(this.lblFax);
			this.grpDetails.Controls.Add(this.txtFax);
			this.grpDetails.Controls.Add(this.label10);
			this.grpDetails.Controls.Add(this.label7);
			this.grpDetails.Controls.Add(this.txtEmail);
			this.grpDetails.Controls.Add(this.txtReferenceNumber);
			this.grpDetails.Controls.Add(this.txtWebsiteURL);
			this.grpDetails.Name = "grpDetails";
			this.grpDetails.TabStop = false;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// txtReferenceNumber
			// 
			resources.ApplyResources(this.txtReferenceNumber, "txtReferenceNumber");
			this.txtReferenceNumber.CustomBackColor = System.Drawing.Color.Empty;
			this.txtReferenceNumber.CustomForeColor = System.Drawing.Color.Empty;
			this.txtReferenceNumber.CustomImage = null;
			this.txtReferenceNumber.Name = "txtReferenceNumber";
			// 
			// splitMain
			// 
			resources.ApplyResources(this.splitMain, "splitMain");
			this.splitMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitMain.Name = "splitMain";
			this.splitMain.Panel1.Controls.Add(this.grpDetails);
			this.splitMain.Panel1.Controls.Add(this.grpCurrency);
			this.splitMain.Panel2.Controls.Add(this.tabControl);
			// 
			// grpCurrency
			// 
			resources.ApplyResources(this.grpCurrency, "grpCurrency");
			this.grpCurrency.Controls.Add(this.tableLayoutPanel1);
			this.grpCurrency.Name = "grpCurrency";
			this.grpCurrency.TabStop = false;
			// 
			// tableLayoutPanel1
			// 
			resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
			this.tableLayoutPanel1.Controls.Add(this.lblCurrency, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lkupCurrency, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.chkDoNotUse, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblDoNotUse, 0, 1);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			// 
			// chkDoNotUse
			// 
			resources.ApplyResources(this.chkDoNotUse, "chkDoNotUse");
			this.chkDoNotUse.Name = "chkDoNotUse";
			this.chkDoNotUse.UseVisualStyleBackColor = true;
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
			this.lkupCurrency.Properties.UseCtrlScroll = true;
			// 
			// lblDoNotUse
			// 
			resources.ApplyResources(this.lblDoNotUse, "lblDoNotUse");
			this.lblDoNotUse.Name = "lblDoNotUse";
			// 
			// ContactRecordForm
			// 
			this.AcceptButton = this.btnOk;
			this.CancelButton = this.btnCancel;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.splitMain);
			this.Controls.Add(this.pnlButtons);
			this.Name = "ContactRecordForm";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.splitMain, 0);
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.tlpMinorityCertificationsTab.ResumeLayout(false);
			this.tlpMinorityCertificationsTab.PerformLayout();
			this.tlpMinorityCertifications.ResumeLayout(false);
			this.tlpMinorityCertifications.PerformLayout();
			this.tlpDbe.ResumeLayout(false);
			this.tlpDbe.PerformLayout();
			this.tlpMbe.ResumeLayout(false);
			this.tlpMbe.PerformLayout();
			this.tlpWbe.ResumeLayout(false);
			this.tlpWbe.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.pnlButtons.ResumeLayout(false);
			this.grpDetails.ResumeLayout(false);
			this.grpDetails.PerformLayout();
			this.splitMain.Panel1.ResumeLayout(false);
			this.splitMain.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
			this.splitMain.ResumeLayout(false);
			this.grpCurrency.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
