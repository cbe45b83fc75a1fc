/*
 * Builds a two-tab dialog for editing one record, with OK, Cancel, New, Previous and Next buttons
 * below the tabs. The info tab holds code, description, unit, quantity, currency, check boxes and
 * notes; the second tab holds 20 user-tag lookups and 10 UDF link boxes. InitializeComponent
 * creates the standard controls, applies their localized resources and places them in two table
 * panels. The constructor then builds the DevExpress lookups by hand, styles each one through
 * InitializeLookUp and adds them to free cells of those same tables. Nothing here loads or saves
 * values.
 */
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using System.ComponentModel;

namespace TalvoNix.UserInterface
{
  public class AccountRecordForm : HDBaseForm
  {
    /// <summary>
    /// Both table panels end up holding the designer's controls and these lookups together. Any
    /// cell chosen below must stay free of a designer-placed control.
    /// </summary>
    public AccountRecordForm()
    {
      // The designer must run first. The table panels these lookups are added to are created
      // there, and the lookups are not part of the designer code.
      InitializeComponent();

      lkupUM = new LookUpEditEx();
      lkupSecondaryUM = new LookUpEditEx();
      lkupCurrency = new LookUpEditEx();
      lkupUserTag1 = new LookUpEditEx();
      lkupUserTag2 = new LookUpEditEx();
      lkupUserTag3 = new LookUpEditEx();
      lkupUserTag4 = new LookUpEditEx();
      lkupUserTag5 = new LookUpEditEx();
      lkupUserTag6 = new LookUpEditEx();
      lkupUserTag7 = new LookUpEditEx();
      lkupUserTag8 = new LookUpEditEx();
      lkupUserTag9 = new LookUpEditEx();
      lkupUserTag10 = new LookUpEditEx();
      lkupUserTag11 = new LookUpEditEx();
      lkupUserTag12 = new LookUpEditEx();
      lkupUserTag13 = new LookUpEditEx();
      lkupUserTag14 = new LookUpEditEx();
      lkupUserTag15 = new LookUpEditEx();
      lkupUserTag16 = new LookUpEditEx();
      lkupUserTag17 = new LookUpEditEx();
      lkupUserTag18 = new LookUpEditEx();
      lkupUserTag19 = new LookUpEditEx();
      lkupUserTag20 = new LookUpEditEx();

      // The position in this array sets each tag's number. Index i becomes the name suffix i + 1,
      // the tab index i + 1 and the table cell, so the order must run from 1 to 20.
      LookUpEdit[] userTagLookUps = new LookUpEdit[]
      {
        lkupUserTag1, lkupUserTag2, lkupUserTag3, lkupUserTag4, lkupUserTag5,
        lkupUserTag6, lkupUserTag7, lkupUserTag8, lkupUserTag9, lkupUserTag10,
        lkupUserTag11, lkupUserTag12, lkupUserTag13, lkupUserTag14, lkupUserTag15,
        lkupUserTag16, lkupUserTag17, lkupUserTag18, lkupUserTag19, lkupUserTag20
      };

      ((ISupportInitialize)lkupUM.Properties).BeginInit();
      ((ISupportInitialize)lkupSecondaryUM.Properties).BeginInit();
      ((ISupportInitialize)lkupCurrency.Properties).BeginInit();
      // Property changes to each editor are batched until EndInit, which runs only after every
      // lookup is configured and placed.
      foreach (LookUpEdit lookUp in userTagLookUps)
        ((ISupportInitialize)lookUp.Properties).BeginInit();
      tableLayoutPanelInfo.SuspendLayout();
      // Layout of the info table and the form is held off so the many additions below do not each
      // start their own layout pass.
      SuspendLayout();

      // The unit-of-measure and currency lookups sit on the info tab at (2, 5), (4, 5) and (2, 9),
      // beside their labels.
      InitializeLookUp(lkupUM, "lookUpUm", new Point(157, 63), new Size(135, 21), 2);
      InitializeLookUp(lkupSecondaryUM, "lookUpUm", new Point(157, 63), new Size(135, 21), 3);
      InitializeLookUp(lkupCurrency, "lkupCurrency", new Point(157, 63), new Size(135, 21), 6);
      for (int i = 0; i < userTagLookUps.Length; i++)
      {
        // Each lookup is docked to fill its table cell, so the cell sets the final bounds. These
        // points only seed Location before the control is added.
        Point location = i == 1 ? new Point(160, 176) : i == 2 ? new Point(160, 200) : new Point(160, 152);
        // Tab indexes 1 to 20 apply inside tableLayoutPanelTags. Tab order is kept per container,
        // so they do not clash with the 2, 3 and 6 used on the info tab.
        InitializeLookUp(userTagLookUps[i], "lkupUserTag" + (i + 1), location, new Size(144, 21), i + 1);
      }

      // These cells line up with the designer's labels in the same rows: lblUM is at (0, 5),
      // label1 at (3, 5) and lblCurrency at (0, 9).
      tableLayoutPanelInfo.Controls.Add(lkupUM, 2, 5);
      tableLayoutPanelInfo.Controls.Add(lkupSecondaryUM, 4, 5);
      tableLayoutPanelInfo.Controls.Add(lkupCurrency, 2, 9);
      // The first ten tags go in column 2 and the rest in column 4, on odd rows. For example, i =
      // 0 goes to (2, 1), i = 9 to (2, 19), i = 10 to (4, 1) and i = 19 to (4, 19). These match
      // the designer's lblUserTag1 at (0, 1) and lblUserTag11 at (3, 1).
      for (int i = 0; i < userTagLookUps.Length; i++)
        tableLayoutPanelTags.Controls.Add(userTagLookUps[i], i < 10 ? 2 : 4, (i % 10) * 2 + 1);

      ((ISupportInitialize)lkupUM.Properties).EndInit();
      ((ISupportInitialize)lkupSecondaryUM.Properties).EndInit();
      ((ISupportInitialize)lkupCurrency.Properties).EndInit();
      // EndInit comes after the Controls.Add calls, so each editor applies its batched settings
      // while already inside its cell.
      foreach (LookUpEdit lookUp in userTagLookUps)
        ((ISupportInitialize)lookUp.Properties).EndInit();
      // Passing false resumes layout without running it now. The pending layout runs on the next
      // layout pass, such as when the form is first shown.
      tableLayoutPanelInfo.ResumeLayout(false);
      ResumeLayout(false);
    }

    /// <summary>
    /// This sets the appearance and placement shared by every lookup. Each one gets a single combo
    /// drop-down button. The button is added, not replaced, so calling this twice on one editor
    /// would give it two buttons.
    /// </summary>
    private static void InitializeLookUp(LookUpEdit lookUp, string name, Point location, Size size, int tabIndex)
    {
      lookUp.Dock = DockStyle.Fill;
      lookUp.Location = location;
      lookUp.Margin = new Padding(2);
      // No ApplyResources call is made for these lookups, so every setting they get comes from
      // this method rather than from the resource file.
      lookUp.Name = name;
      lookUp.Properties.BorderStyle = BorderStyles.Default;
      lookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      lookUp.Size = size;
      lookUp.TabIndex = tabIndex;
    }

    /// <summary>
    /// Most editors and many labels are protected so subclasses can reach them. The panels, tab
    /// control and tab pages stay private.
    /// </summary>
    protected TextBoxEx txtCode;
    protected TextBoxEx txtDescription;
    protected System.Windows.Forms.Button btnCancel;
    protected System.Windows.Forms.Button btnNew;
    protected System.Windows.Forms.Button btnOk;
    protected LookUpEdit lkupUM;
    protected LookUpEdit lkupSecondaryUM;
    protected Label lblCodeAsterisk;
    protected TextBoxEx txtQuantity;
    protected LookUpEdit lkupUserTag1;
    protected LookUpEdit lkupUserTag2;
    protected LookUpEdit lkupUserTag3;
    protected System.Windows.Forms.CheckBox chkUtilized;
    
    #region Fields definition
    private Label lblCode;
    private Label lblDescription;
    private Label lblUM;
    private Label lblQuantity;
    private Panel pnlButtons;
    private TableLayoutPanel tableLayoutPanelInfo;
    protected Button btnNext;
    protected Button btnPrev;
    protected Label lblUtilized;
    protected Label lblAutoQuantity;
    protected Label lblCurrency;
    protected LookUpEdit lkupCurrency;
    protected Label lblNotes;
    private Label label1;
    protected TextBoxEx txtSecondaryQuantity;
    private Label label2;
    protected Label label3;
    private Panel panel1;
    protected System.Windows.Forms.CheckBox chkContributeSecondary;
    protected System.Windows.Forms.CheckBox chkContributePrimaryToSecondary;
    protected System.Windows.Forms.CheckBox chkContributePrimary;
    private Panel panel2;
    protected System.Windows.Forms.CheckBox chkSecondaryAutoQuantity;
    protected System.Windows.Forms.CheckBox chkAutoQuantity;
    protected LookUpEdit lkupUserTag4;
    protected LookUpEdit lkupUserTag5;
    protected LookUpEdit lkupUserTag6;
    protected LookUpEdit lkupUserTag7;
    protected LookUpEdit lkupUserTag8;
    protected LookUpEdit lkupUserTag9;
    protected LookUpEdit lkupUserTag10;
    protected LookUpEdit lkupUserTag11;
    protected LookUpEdit lkupUserTag12;
    protected LookUpEdit lkupUserTag13;
    protected LookUpEdit lkupUserTag14;
    protected LookUpEdit lkupUserTag15;
    protected LookUpEdit lkupUserTag16;
    protected LookUpEdit lkupUserTag17;
    protected LookUpEdit lkupUserTag18;
    protected LookUpEdit lkupUserTag19;
    protected LookUpEdit lkupUserTag20;
    private TabControlEx tabControlMain;
    private TabPageEx tabPageInfo;
    private TabPageEx tabPageTagsUdfs;
    /// <summary>
    /// Labels sit in columns 0 and 3. The user-tag lookups fill columns 2 and 4 on odd rows 1 to
    /// 19, and the UDF boxes use the same columns on odd rows 23 to 31.
    /// </summary>
    private TableLayoutPanel tableLayoutPanelTags;
    protected Label lblUserTag1;
    protected Label lblUserTag2;
    protected Label lblUserTag3;
    protected Label lblUserTag4;
    protected Label lblUserTag5;
    protected Label lblUserTag6;
    protected Label lblUserTag7;
    protected Label lblUserTag8;
    protected Label lblUserTag9;
    protected Label lblUserTag10;
    protected Label lblUdf5;
    protected Label lblUdf4;
    protected Label lblUdf3;
    protected Label lblUdf2;
    protected Label lblUdf1;
    protected Label lblUserTag11;
    protected Label lblUserTag12;
    protected Label lblUserTag13;
    protected Label lblUserTag14;
    protected Label lblUserTag15;
    protected Label lblUserTag16;
    protected Label lblUserTag17;
    protected Label lblUserTag18;
    protected Label lblUserTag19;
    protected Label lblUserTag20;
    protected Label lblUdf6;
    protected Label lblUdf7;
    protected Label lblUdf8;
    protected Label lblUdf9;
    protected Label lblUdf10;
    protected LinkTextBox txtUdf3;
    protected LinkTextBox txtUdf2;
    protected LinkTextBox txtUdf4;
    protected LinkTextBox txtUdf5;
    protected LinkTextBox txtUdf1;
    protected LinkTextBox txtUdf6;
    protected LinkTextBox txtUdf7;
    protected LinkTextBox txtUdf8;
    protected LinkTextBox txtUdf9;
    protected LinkTextBox txtUdf10;
    protected TextBoxEx txtNotes;

    protected override void Dispose( bool disposing )
    {
      // Owned components are released only on an explicit dispose. The finalizer path passes false
      // and leaves managed objects alone.
      if( disposing )
      {
        if( components != null )
        {
          components.Dispose();
        }
      }
      // The base call runs on both paths, so the form's own cleanup happens even when components
      // is null or on the finalizer path.
      base.Dispose( disposing );
    }
    private System.ComponentModel.Container components;
    #endregion
    #region Windows Form Designer generated code
    /// <summary>
    /// Creates every control, suspends layout on all containers, applies localized text and bounds
    /// from the form's resources by control name, places controls in table cells and then resumes
    /// layout. The Cancel and OK buttons set DialogResult, and AcceptButton and CancelButton tie
    /// Enter and Esc to them. Controls placed by hand in the constructor are not created here.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountRecordForm));
      this.lblCode = new System.Windows.Forms.Label();
      this.txtCode = new TextBoxEx();
      this.lblDescription = new System.Windows.Forms.Label();
      this.txtDescription = new TextBoxEx();
      this.lblUM = new System.Windows.Forms.Label();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnNew = new System.Windows.Forms.Button();
      this.btnOk = new System.Windows.Forms.Button();
      this.lblCodeAsterisk = new System.Windows.Forms.Label();
      this.lblQuantity = new System.Windows.Forms.Label();
      this.txtQuantity = new TextBoxEx();
      this.chkUtilized = new System.Windows.Forms.CheckBox();
      this.pnlButtons = new System.Windows.Forms.Panel();
      this.btnNext = new System.Windows.Forms.Button();
      this.btnPrev = new System.Windows.Forms.Button();
      this.tableLayoutPanelInfo = new System.Windows.Forms.TableLayoutPanel();
      this.label3 = new System.Windows.Forms.Label();
      this.txtSecondaryQuantity = new TextBoxEx();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.lblAutoQuantity = new System.Windows.Forms.Label();
      this.lblUtilized = new System.Windows.Forms.Label();
      this.lblCurrency = new System.Windows.Forms.Label();
      this.panel1 = new System.Windows.Forms.Panel();
      this.chkContributeSecondary = new System.Windows.Forms.CheckBox();
      this.chkContributePrimaryToSecondary = new System.Windows.Forms.CheckBox();
      this.chkContributePrimary = new System.Windows.Forms.CheckBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.chkSecondaryAutoQuantity = new System.Windows.Forms.CheckBox();
      this.chkAutoQuantity = new System.Windows.Forms.CheckBox();
      this.lblNotes = new System.Windows.Forms.Label();
      this.txtNotes = new TextBoxEx();
      this.tabControlMain = new TabControlEx();
      this.tabPageInfo = new TabPageEx();
      this.tabPageTagsUdfs = new TabPageEx();
      this.tableLayoutPanelTags = new System.Windows.Forms.TableLayoutPanel();
      this.lblUserTag1 = new System.Windows.Forms.Label();
      this.lblUserTag2 = new System.Windows.Forms.Label();
      this.lblUserTag3 = new System.Windows.Forms.Label();
      this.lblUserTag4 = new System.Windows.Forms.Label();
      this.lblUserTag5 = new System.Windows.Forms.Label();
      this.lblUserTag6 = new System.Windows.Forms.Label();
      this.lblUserTag7 = new System.Windows.Forms.Label();
      this.lblUserTag8 = new System.Windows.Forms.Label();
      this.lblUserTag9 = new System.Windows.Forms.Label();
      this.lblUserTag10 = new System.Windows.Forms.Label();
      this.lblUdf5 = new System.Windows.Forms.Label();
      this.lblUdf4 = new System.Windows.Forms.Label();
      this.lblUdf3 = new System.Windows.Forms.Label();
      this.lblUdf2 = new System.Windows.Forms.Label();
      this.lblUdf1 = new System.Windows.Forms.Label();
      this.lblUserTag11 = new System.Windows.Forms.Label();
      this.lblUserTag12 = new System.Windows.Forms.Label();
      this.lblUserTag13 = new System.Windows.Forms.Label();
      this.lblUserTag14 = new System.Windows.Forms.Label();
      this.lblUserTag15 = new System.Windows.Forms.Label();
      this.lblUserTag16 = new System.Windows.Forms.Label();
      this.lblUserTag17 = new System.Windows.Forms.Label();
      this.lblUserTag18 = new System.Windows.Forms.Label();
      this.lblUserTag19 = new System.Windows.Forms.Label();
      this.lblUserTag20 = new System.Windows.Forms.Label();
      this.lblUdf6 = new System.Windows.Forms.Label();
      this.lblUdf7 = new System.Windows.Forms.Label();
      this.lblUdf8 = new System.Windows.Forms.Label();
      this.lblUdf9 = new System.Windows.Forms.Label();
      this.lblUdf10 = new System.Windows.Forms.Label();
      this.txtUdf3 = new LinkTextBox();
      this.txtUdf2 = new LinkTextBox();
      this.txtUdf4 = new LinkTextBox();
      this.txtUdf5 = new LinkTextBox();
      this.txtUdf1 = new LinkTextBox();
      this.txtUdf6 = new LinkTextBox();
      this.txtUdf7 = new LinkTextBox();
      this.txtUdf8 = new LinkTextBox();
      this.txtUdf9 = new LinkTextBox();
      this.txtUdf10 = new LinkTextBox();
      this.pnlButtons.SuspendLayout();
      this.tableLayoutPanelInfo.SuspendLayout();
      this.panel1.SuspendLayout();
      this.panel2.SuspendLayout();
      this.tabControlMain.SuspendLayout();
      this.tabPageInfo.SuspendLayout();
      this.tabPageTagsUdfs.SuspendLayout();
      this.tableLayoutPanelTags.SuspendLayout();
      this.SuspendLayout();
      // 
      // lblCode
      // 
      resources.ApplyResources(this.lblCode, "lblCode");
      this.lblCode.Name = "lblCode";
      // 
      // txtCode
      // 
      this.txtCode.CustomBackColor = System.Drawing.Color.Empty;
      this.txtCode.CustomForeColor = System.Drawing.Color.Empty;
      this.txtCode.CustomImage = null;
      resources.ApplyResources(this.txtCode, "txtCode");
      this.txtCode.Name = "txtCode";
      // 
      // lblDescription
      // 
      resources.ApplyResources(this.lblDescription, "lblDescription");
      this.lblDescription.Name = "lblDescription";
      // 
      // txtDescription
      // 
      this.tableLayoutPanelInfo.SetColumnSpan(this.txtDescription, 3);
      this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
      this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
      this.txtDescription.CustomImage = null;
      resources.ApplyResources(this.txtDescription, "txtDescription");
      this.txtDescription.Name = "txtDescription";
      // 
      // lblUM
      // 
      resources.ApplyResources(this.lblUM, "lblUM");
      this.lblUM.Name = "lblUM";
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
      // lblCodeAsterisk
      // 
      resources.ApplyResources(this.lblCodeAsterisk, "lblCodeAsterisk");
      this.lblCodeAsterisk.ForeColor = System.Drawing.Color.Red;
      this.lblCodeAsterisk.Name = "lblCodeAsterisk";
      // 
      // lblQuantity
      // 
      resources.ApplyResources(this.lblQuantity, "lblQuantity");
      this.lblQuantity.Name = "lblQuantity";
      // 
      // txtQuantity
      // 
      this.txtQuantity.CustomBackColor = System.Drawing.Color.Empty;
      this.txtQuantity.CustomForeColor = System.Drawing.Color.Empty;
      this.txtQuantity.CustomImage = null;
      resources.ApplyResources(this.txtQuantity, "txtQuantity");
      this.txtQuantity.Name = "txtQuantity";
      // 
      // chkUtilized
      // 
      resources.ApplyResources(this.chkUtilized, "chkUtilized");
      this.chkUtilized.Name = "chkUtilized";
      // 
      // pnlButtons
      // 
      this.pnlButtons.Controls.Add(this.btnNext);
      this.pnlButtons.Controls.Add(this.btnPrev);
      this.pnlButtons.Controls.Add(this.btnNew);
      this.pnlButtons.Controls.Add(this.btnCancel);
      this.pnlButtons.Controls.Add(this.btnOk);
      resources.ApplyResources(this.pnlButtons, "pnlButtons");
      this.pnlButtons.Name = "pnlButtons";
      // 
      // btnNext
      // 
      resources.ApplyResources(this.btnNext, "btnNext");
      this.btnNext.Name = "btnNext";
      // 
      // btnPrev
      // 
      resources.ApplyResources(this.btnPrev, "btnPrev");
      this.btnPrev.Name = "btnPrev";
      // 
      // tableLayoutPanelInfo
      // 
      resources.ApplyResources(this.tableLayoutPanelInfo, "tableLayoutPanelInfo");
      this.tableLayoutPanelInfo.Controls.Add(this.label3, 0, 11);
      this.tableLayoutPanelInfo.Controls.Add(this.txtSecondaryQuantity, 4, 7);
      this.tableLayoutPanelInfo.Controls.Add(this.label2, 3, 7);
      this.tableLayoutPanelInfo.Controls.Add(this.label1, 3, 5);
      this.tableLayoutPanelInfo.Controls.Add(this.lblCode, 0, 1);
      this.tableLayoutPanelInfo.Controls.Add(this.lblUM, 0, 5);
      this.tableLayoutPanelInfo.Controls.Add(this.txtDescription, 2, 3);
      this.tableLayoutPanelInfo.Controls.Add(this.lblDescription, 0, 3);
      this.tableLayoutPanelInfo.Controls.Add(this.txtCode, 2, 1);
      this.tableLayoutPanelInfo.Controls.Add(this.lblCodeAsterisk, 1, 1);
      this.tableLayoutPanelInfo.Controls.Add(this.lblQuantity, 0, 7);
      this.tableLayoutPanelInfo.Controls.Add(this.txtQuantity, 2, 7);
      this.tableLayoutPanelInfo.Controls.Add(this.lblAutoQuantity, 0, 15);
      this.tableLayoutPanelInfo.Controls.Add(this.lblUtilized, 0, 13);
      this.tableLayoutPanelInfo.Controls.Add(this.chkUtilized, 2, 13);
      this.tableLayoutPanelInfo.Controls.Add(this.lblCurrency, 0, 9);
      this.tableLayoutPanelInfo.Controls.Add(this.panel1, 2, 11);
      this.tableLayoutPanelInfo.Controls.Add(this.panel2, 2, 15);
      this.tableLayoutPanelInfo.Controls.Add(this.lblNotes, 0, 17);
      this.tableLayoutPanelInfo.Controls.Add(this.txtNotes, 2, 17);
      this.tableLayoutPanelInfo.Name = "tableLayoutPanelInfo";
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // txtSecondaryQuantity
      // 
      this.txtSecondaryQuantity.CustomBackColor = System.Drawing.Color.Empty;
      this.txtSecondaryQuantity.CustomForeColor = System.Drawing.Color.Empty;
      this.txtSecondaryQuantity.CustomImage = null;
      resources.ApplyResources(this.txtSecondaryQuantity, "txtSecondaryQuantity");
      this.txtSecondaryQuantity.Name = "txtSecondaryQuantity";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // lblAutoQuantity
      // 
      resources.ApplyResources(this.lblAutoQuantity, "lblAutoQuantity");
      this.lblAutoQuantity.Name = "lblAutoQuantity";
      // 
      // lblUtilized
      // 
      resources.ApplyResources(this.lblUtilized, "lblUtilized");
      this.lblUtilized.Name = "lblUtilized";
      // 
      // lblCurrency
      // 
      resources.ApplyResources(this.lblCurrency, "lblCurrency");
      this.lblCurrency.Name = "lblCurrency";
      // 
      // panel1
      // 
      resources.ApplyResources(this.panel1, "panel1");
      this.tableLayoutPanelInfo.SetColumnSpan(this.panel1, 3);
      this.panel1.Controls.Add(this.chkContributeSecondary);
      this.panel1.Controls.Add(this.chkContributePrimaryToSecondary);
      this.panel1.Controls.Add(this.chkContributePrimary);
      this.panel1.Name = "panel1";
      // 
      // chkContributeSecondary
      // 
      resources.ApplyResources(this.chkContributeSecondary, "chkContributeSecondary");
      this.chkContributeSecondary.Name = "chkContributeSecondary";
      this.chkContributeSecondary.UseVisualStyleBackColor = false;
      // 
      // chkContributePrimaryToSecondary
      // 
      resources.ApplyResources(this.chkContributePrimaryToSecondary, "chkContributePrimaryToSecondary");
      this.chkContributePrimaryToSecondary.Name = "chkContributePrimaryToSecondary";
      this.chkContributePrimaryToSecondary.UseVisualStyleBackColor = false;
      // 
      // chkContributePrimary
      // 
      resources.ApplyResources(this.chkContributePrimary, "chkContributePrimary");
      this.chkContributePrimary.Name = "chkContributePrimary";
      this.chkContributePrimary.UseVisualStyleBackColor = false;
      // 
      // panel2
      // 
      this.tableLayoutPanelInfo.SetColumnSpan(this.panel2, 3);
      this.panel2.Controls.Add(this.chkSecondaryAutoQuantity);
      this.panel2.Controls.Add(this.chkAutoQuantity);
      resources.ApplyResources(this.panel2, "panel2");
      this.panel2.Name = "panel2";
      // 
      // chkSecondaryAutoQuantity
      // 
      resources.ApplyResources(this.chkSecondaryAutoQuantity, "chkSecondaryAutoQuantity");
      this.chkSecondaryAutoQuantity.Name = "chkSecondaryAutoQuantity";
      // 
      // chkAutoQuantity
      // 
      resources.ApplyResources(this.chkAutoQuantity, "chkAutoQuantity");
      this.chkAutoQuantity.Name = "chkAutoQuantity";
      // 
      // lblNotes
      // 
      resources.ApplyResources(this.lblNotes, "lblNotes");
      this.lblNotes.Name = "lblNotes";
      // 
      // txtNotes
      // 
      this.tableLayoutPanelInfo.SetColumnSpan(this.txtNotes, 3);
      this.txtNotes.CustomBackColor = System.Drawing.Color.Empty;
      this.txtNotes.CustomForeColor = System.Drawing.Color.Empty;
      this.txtNotes.CustomImage = null;
      resources.ApplyResources(this.txtNotes, "txtNotes");
      this.txtNotes.Name = "txtNotes";
      // 
      // tabControlMain
      // 
      this.tabControlMain.TabPages.Add(this.tabPageInfo);
      this.tabControlMain.TabPages.Add(this.tabPageTagsUdfs);
      resources.ApplyResources(this.tabControlMain, "tabControlMain");
      this.tabControlMain.Name = "tabControlMain";
      this.tabControlMain.SelectedTabPageIndex = 0;
      // 
      // tabPageInfo
      // 
      this.tabPageInfo.Controls.Add(this.tableLayoutPanelInfo);
      resources.ApplyResources(this.tabPageInfo, "tabPageInfo");
      this.tabPageInfo.Name = "tabPageInfo";
      // 
      // tabPageTagsUdfs
      // 
      this.tabPageTagsUdfs.Controls.Add(this.tableLayoutPanelTags);
      resources.ApplyResources(this.tabPageTagsUdfs, "tabPageTagsUdfs");
      this.tabPageTagsUdfs.Name = "tabPageTagsUdfs";
      // 
      // tableLayoutPanelTags
      // 
      resources.ApplyResources(this.tableLayoutPanelTags, "tableLayoutPanelTags");
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag1, 0, 1);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag2, 0, 3);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag3, 0, 5);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag4, 0, 7);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag5, 0, 9);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag6, 0, 11);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag7, 0, 13);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag8, 0, 15);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag9, 0, 17);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag10, 0, 19);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf5, 0, 31);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf4, 0, 29);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf3, 0, 27);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf2, 0, 25);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf1, 0, 23);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag11, 3, 1);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag12, 3, 3);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag13, 3, 5);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag14, 3, 7);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag15, 3, 9);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag16, 3, 11);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag17, 3, 13);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag18, 3, 15);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag19, 3, 17);
      this.tableLayoutPanelTags.Controls.Add(this.lblUserTag20, 3, 19);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf6, 3, 23);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf7, 3, 25);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf8, 3, 27);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf9, 3, 29);
      this.tableLayoutPanelTags.Controls.Add(this.lblUdf10, 3, 31);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf3, 2, 27);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf2, 2, 25);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf4, 2, 29);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf5, 2, 31);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf1, 2, 23);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf6, 4, 23);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf7, 4, 25);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf8, 4, 27);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf9, 4, 29);
      this.tableLayoutPanelTags.Controls.Add(this.txtUdf10, 4, 31);
      this.tableLayoutPanelTags.Name = "tableLayoutPanelTags";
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
      // lblUserTag4
      // 
      resources.ApplyResources(this.lblUserTag4, "lblUserTag4");
      this.lblUserTag4.Name = "lblUserTag4";
      // 
      // lblUserTag5
      // 
      resources.ApplyResources(this.lblUserTag5, "lblUserTag5");
      this.lblUserTag5.Name = "lblUserTag5";
      // 
      // lblUserTag6
      // 
      resources.ApplyResources(this.lblUserTag6, "lblUserTag6");
      this.lblUserTag6.Name = "lblUserTag6";
      // 
      // lblUserTag7
      // 
      resources.ApplyResources(this.lblUserTag7, "lblUserTag7");
      this.lblUserTag7.Name = "lblUserTag7";
      // 
      // lblUserTag8
      // 
      resources.ApplyResources(this.lblUserTag8, "lblUserTag8");
      this.lblUserTag8.Name = "lblUserTag8";
      // 
      // lblUserTag9
      // 
      resources.ApplyResources(this.lblUserTag9, "lblUserTag9");
      this.lblUserTag9.Name = "lblUserTag9";
      // 
      // lblUserTag10
      // 
      resources.ApplyResources(this.lblUserTag10, "lblUserTag10");
      this.lblUserTag10.Name = "lblUserTag10";
      // 
      // lblUdf5
      // 
      resources.ApplyResources(this.lblUdf5, "lblUdf5");
      this.lblUdf5.Name = "lblUdf5";
      // 
      // lblUdf4
      // 
      resources.ApplyResources(this.lblUdf4, "lblUdf4");
      this.lblUdf4.Name = "lblUdf4";
      // 
      // lblUdf3
      // 
      resources.ApplyResources(this.lblUdf3, "lblUdf3");
      this.lblUdf3.Name = "lblUdf3";
      // 
      // lblUdf2
      // 
      resources.ApplyResources(this.lblUdf2, "lblUdf2");
      this.lblUdf2.Name = "lblUdf2";
      // 
      // lblUdf1
      // 
      resources.ApplyResources(this.lblUdf1, "lblUdf1");
      this.lblUdf1.Name = "lblUdf1";
      // 
      // lblUserTag11
      // 
      resources.ApplyResources(this.lblUserTag11, "lblUserTag11");
      this.lblUserTag11.Name = "lblUserTag11";
      // 
      // lblUserTag12
      // 
      resources.ApplyResources(this.lblUserTag12, "lblUserTag12");
      this.lblUserTag12.Name = "lblUserTag12";
      // 
      // lblUserTag13
      // 
      resources.ApplyResources(this.lblUserTag13, "lblUserTag13");
      this.lblUserTag13.Name = "lblUserTag13";
      // 
      // lblUserTag14
      // 
      resources.ApplyResources(this.lblUserTag14, "lblUserTag14");
      this.lblUserTag14.Name = "lblUserTag14";
      // 
      // lblUserTag15
      // 
      resources.ApplyResources(this.lblUserTag15, "lblUserTag15");
      this.lblUserTag15.Name = "lblUserTag15";
      // 
      // lblUserTag16
      // 
      resources.ApplyResources(this.lblUserTag16, "lblUserTag16");
      this.lblUserTag16.Name = "lblUserTag16";
      // 
      // lblUserTag17
      // 
      resources.ApplyResources(this.lblUserTag17, "lblUserTag17");
      this.lblUserTag17.Name = "lblUserTag17";
      // 
      // lblUserTag18
      // 
      resources.ApplyResources(this.lblUserTag18, "lblUserTag18");
      this.lblUserTag18.Name = "lblUserTag18";
      // 
      // lblUserTag19
      // 
      resources.ApplyResources(this.lblUserTag19, "lblUserTag19");
      this.lblUserTag19.Name = "lblUserTag19";
      // 
      // lblUserTag20
      // 
      resources.ApplyResources(this.lblUserTag20, "lblUserTag20");
      this.lblUserTag20.Name = "lblUserTag20";
      // 
      // lblUdf6
      // 
      resources.ApplyResources(this.lblUdf6, "lblUdf6");
      this.lblUdf6.Name = "lblUdf6";
      // 
      // lblUdf7
      // 
      resources.ApplyResources(this.lblUdf7, "lblUdf7");
      this.lblUdf7.Name = "lblUdf7";
      // 
      // lblUdf8
      // 
      resources.ApplyResources(this.lblUdf8, "lblUdf8");
      this.lblUdf8.Name = "lblUdf8";
      // 
      // lblUdf9
      // 
      resources.ApplyResources(this.lblUdf9, "lblUdf9");
      this.lblUdf9.Name = "lblUdf9";
      // 
      // lblUdf10
      // 
      resources.ApplyResources(this.lblUdf10, "lblUdf10");
      this.lblUdf10.Name = "lblUdf10";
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
      // txtUdf4
      // 
      resources.ApplyResources(this.txtUdf4, "txtUdf4");
      this.txtUdf4.Name = "txtUdf4";
      // 
      // txtUdf5
      // 
      resources.ApplyResources(this.txtUdf5, "txtUdf5");
      this.txtUdf5.Name = "txtUdf5";
      // 
      // txtUdf1
      // 
      resources.ApplyResources(this.txtUdf1, "txtUdf1");
      this.txtUdf1.Name = "txtUdf1";
      // 
      // txtUdf6
      // 
      resources.ApplyResources(this.txtUdf6, "txtUdf6");
      this.txtUdf6.Name = "txtUdf6";
      // 
      // txtUdf7
      // 
      resources.ApplyResources(this.txtUdf7, "txtUdf7");
      this.txtUdf7.Name = "txtUdf7";
      // 
      // txtUdf8
      // 
      resources.ApplyResources(this.txtUdf8, "txtUdf8");
      this.txtUdf8.Name = "txtUdf8";
      // 
      // txtUdf9
      // 
      resources.ApplyResources(this.txtUdf9, "txtUdf9");
      this.txtUdf9.Name = "txtUdf9";
      // 
      // txtUdf10
      // 
      resources.ApplyResources(this.txtUdf10, "txtUdf10");
      this.txtUdf10.Name = "txtUdf10";
      // 
      // AccountRecordForm
      // 
      this.AcceptButton = this.btnOk;
      resources.ApplyResources(this, "$this");
      this.CancelButton = this.btnCancel;
      this.Controls.Add(this.tabControlMain);
      this.Controls.Add(this.pnlButtons);
      this.Name = "AccountRecordForm";
      this.Controls.SetChildIndex(this.pnlButtons, 0);
      this.Controls.SetChildIndex(this.tabControlMain, 0);
      this.pnlButtons.ResumeLayout(false);
      this.tableLayoutPanelInfo.ResumeLayout(false);
      this.tableLayoutPanelInfo.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.panel2.ResumeLayout(false);
      this.panel2.PerformLayout();
      this.tabControlMain.ResumeLayout(false);
      this.tabPageInfo.ResumeLayout(false);
      this.tabPageTagsUdfs.ResumeLayout(false);
      this.tableLayoutPanelTags.ResumeLayout(false);
      this.tableLayoutPanelTags.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
  }
}
