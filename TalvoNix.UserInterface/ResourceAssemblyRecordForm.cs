/*
 * Builds a record form for a resource assembly: header fields for code, description, quantity,
 * unit of measure, currency, lookups, counts and last-changed details sit above a two-tab area
 * holding a cost tree and a grid, with OK, Cancel, New, Previous and Next buttons below.
 * InitializeComponent creates the labels, text boxes, buttons, tabs and table panels, taking their
 * text and layout from resources. The constructor then adds the grid, the nine lookups and the
 * tree into cells and pages left empty for them. Nullable annotations are off because most fields
 * are assigned in those two methods rather than where they are declared.
 */
#nullable disable
using DevExpress.XtraEditors;
using TalvoNix.DataAccess;
using TalvoNix.SecurityServices;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface;
/// <summary>
/// Summary description for ResourceAssemblyRecordForm.
/// </summary>
public class ResourceAssemblyRecordForm : HDBaseForm
{
  /// <summary>
  /// Caption at column 0 of tlpCodeDescQuant; its editor, txtCode, is at column 2.
  /// </summary>
  private System.Windows.Forms.Label lblCode;
  /// <summary>
  /// Marked as required by the red lblCodeAsterisk in the column between it and lblCode.
  /// </summary>
  protected TextBoxEx txtCode;
  /// <summary>
  /// Caption at column 3 of tlpCodeDescQuant, next to txtDescription at column 4.
  /// </summary>
  private System.Windows.Forms.Label lblDescription;
  protected TextBoxEx txtDescription;
  /// <summary>
  /// Caption at (5, 0) of tlpDescription.
  /// </summary>
  private System.Windows.Forms.Label lblQty;
  /// <summary>
  /// Placed in tlpDescription at (6, 0), not in tlpCodeDescQuant, so it lines up with the other
  /// editors in column 6.
  /// </summary>
  protected TextBoxEx txtQuantity;
  /// <summary>
  /// Caption at (5, 1) for lkupUnitOfMeasure at (6, 1).
  /// </summary>
  private System.Windows.Forms.Label lblUofM;

  /// <summary>
  /// Declared as LookUpEdit but created in the constructor as LookUpEditEx, not by
  /// InitializeComponent; the other lookups and treeCosts are created the same way.
  /// </summary>
  protected LookUpEdit lkupUnitOfMeasure;
  /// <summary>
  /// The form's AcceptButton, so Enter clicks it; TabStop is off, so Tab skips it.
  /// </summary>
  private System.Windows.Forms.Button btnOK;
  /// <summary>
  /// The form's CancelButton, so Esc clicks it; its DialogResult of Cancel closes a modal showing
  /// with that result.
  /// </summary>
  private System.Windows.Forms.Button btnCancel;
  /// <summary>
  /// Column 4 of tlpButtons, left of btnNext at column 5, although btnNext is added to the panel
  /// first.
  /// </summary>
  protected System.Windows.Forms.Button btnPrevious;
  protected System.Windows.Forms.Button btnNext;
  /// <summary>
  /// Red text at column 1 of tlpCodeDescQuant, between lblCode and txtCode.
  /// </summary>
  protected System.Windows.Forms.Label lblCodeAsterisk;
  protected System.Windows.Forms.Label lblTag1;
  public LookUpEdit lkupTag1;
  protected Label lblTag2;
  public LookUpEdit lkupTag2;
  protected Label lblTag3;
  public LookUpEdit lkupTag3;
  /// <summary>
  /// Caption at (0, 4) for lkupOrganizationalCategory at (1, 4).
  /// </summary>
  public System.Windows.Forms.Label lblCategory;
  private System.Windows.Forms.Label lblWageZone;
  private System.Windows.Forms.Label lblGeograhicArea;

  private System.Windows.Forms.Label lblResourceFile;
  protected LookUpEdit lkupOrganizationalCategory;
  protected LookUpEdit lkupWageZone;
  protected LookUpEdit lkupGeographicArea;
  protected LookUpEdit lkupResourceFile;
  /// <summary>
  /// Shows the unit cost as text at (6, 2), under caption lblUnitCostLabel at (5, 2); the user
  /// cannot edit this value.
  /// </summary>
  protected System.Windows.Forms.Label lblUnitCost;
  private System.Windows.Forms.Label lblUnitCostLabel;
  /// <summary>
  /// A Label despite its prefix, so it only displays; it sits at (6, 5) beside
  /// lblLastChangedOnTitle.
  /// </summary>
  protected System.Windows.Forms.Label txtLastChangedOn;
  private System.Windows.Forms.Label lblLastChangedOnTitle;
  /// <summary>
  /// Display-only Label at (6, 4) beside lblLastChangedByTitle.
  /// </summary>
  protected System.Windows.Forms.Label txtLastChangedBy;
  private System.Windows.Forms.Label lblLastChangedByTitle;
  /// <summary>
  /// Value label at (3, 5); its caption is lblEquipmentCount at (2, 5).
  /// </summary>
  protected System.Windows.Forms.Label lblEquipCount;
  private System.Windows.Forms.Label lblEquipmentCount;
  /// <summary>
  /// Value label at (3, 4); its caption is labelManCount at (2, 4).
  /// </summary>
  protected System.Windows.Forms.Label lblManCount;
  private System.Windows.Forms.Label labelManCount;
  /// <summary>
  /// Holds tpCostSummary then tpAssemblyDetails and opens on the first, index 0.
  /// </summary>
  protected TabControlEx tabControl;
  protected TabPageEx tpCostSummary;
  protected TabPageEx tpAssemblyDetails;
  /// <summary>
  /// Docked to fill tpCostSummary.
  /// </summary>
  protected TreeListEx treeCosts;
  protected System.Windows.Forms.Label lblCurrency;
  /// <summary>
  /// Column 3 of tlpButtons; unlike the other four buttons it keeps its tab stop.
  /// </summary>
  protected Button btnNew;
  /// <summary>
  /// Placed at (6, 3); the row between it and lkupUnitOfMeasure holds lblUnitCost.
  /// </summary>
  protected LookUpEdit lkupCurrency;
  /// <summary>
  /// Top cell of tlpForm, a seven-column grid of caption and editor pairs; row 0 holds
  /// tlpCodeDescQuant across columns 0 to 4, and notes fill row 6.
  /// </summary>
  private TableLayoutPanel tlpDescription;
  /// <summary>
  /// Five columns: lblCode, lblCodeAsterisk, txtCode, lblDescription, txtDescription.
  /// </summary>
  private TableLayoutPanel tlpCodeDescQuant;
  /// <summary>
  /// Three rows in one column: tlpDescription, tabControl, then tlpButtons.
  /// </summary>
  private TableLayoutPanel tlpForm;
  /// <summary>
  /// Buttons fill columns 1 to 5; column 0 holds no control.
  /// </summary>
  private TableLayoutPanel tlpButtons;
  /// <summary>
  /// Caption at (0, 6) for txtNotes.
  /// </summary>
  public System.Windows.Forms.Label lblNotes;
  /// <summary>
  /// Starts at column 1 of row 6 and spans six columns, up to column 6.
  /// </summary>
  public TextBoxEx txtNotes;
  /// <summary>
  /// Set by Utility.AddGridControl through its ref argument, so it stays null until the constructor
  /// has made that call.
  /// </summary>
  protected GridControlEx grid;
  /// <summary>
  /// Builds the designer layout first, then creates the lookups and the cost tree in code and puts
  /// them into the table cells and tab page the designer leaves empty for them.
  /// </summary>
  public ResourceAssemblyRecordForm()
  {
    //
    // Required for Windows Form Designer support
    //
    InitializeComponent();
    // Must follow InitializeComponent, which creates tpAssemblyDetails; the grid fills the details
    // tab, while the cost summary tab gets treeCosts below.
    Utility.AddGridControl(string.Empty, tpAssemblyDetails, ref grid);

    // These editors can only be created once tlpDescription exists. Each Properties block is
    // opened with BeginInit here and closed with EndInit after all its settings are made.
    this.lkupResourceFile= new LookUpEditEx();
    this.lkupGeographicArea= new LookUpEditEx();
    this.lkupOrganizationalCategory = new LookUpEditEx();
    this.lkupWageZone = new LookUpEditEx();
    this.lkupTag1 = new LookUpEditEx();
    this.lkupTag2 = new LookUpEditEx();
    this.lkupTag3 = new LookUpEditEx();
    this.lkupUnitOfMeasure = new LookUpEditEx();
    this.lkupCurrency = new LookUpEditEx();
    // Unlike the lookups, the tree gets no BeginInit and EndInit pair here.
    treeCosts = new TreeListEx();
    ((System.ComponentModel.ISupportInitialize)(this.lkupResourceFile.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupGeographicArea.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupOrganizationalCategory.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupWageZone.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupUnitOfMeasure.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).BeginInit();
    // Paired with ResumeLayout(false) at the end so the added controls are laid out together
    // rather than one at a time.
    SuspendLayout();
    // Cells are (column, row) and match the label cells set in InitializeComponent. For example,
    // lblResourceFile sits at (0, 1), so its lookup goes to (1, 1). Tags sit in column 3 beside
    // labels in column 2, and unit of measure and currency sit in column 6 beside column 5. Moving
    // a label means moving its lookup too.
    tlpDescription.Controls.Add(this.lkupResourceFile, 1, 1);
    tlpDescription.Controls.Add(this.lkupGeographicArea, 1, 2);
    tlpDescription.Controls.Add(this.lkupWageZone, 1, 3);
    tlpDescription.Controls.Add(this.lkupOrganizationalCategory, 1, 4);
    tlpDescription.Controls.Add(this.lkupTag1, 3, 1);
    tlpDescription.Controls.Add(this.lkupTag2, 3, 2);
    tlpDescription.Controls.Add(this.lkupTag3, 3, 3);
    tlpDescription.Controls.Add(this.lkupUnitOfMeasure, 6, 1);
    tlpDescription.Controls.Add(this.lkupCurrency, 6, 3);
    // The details tab already holds the grid added earlier in the constructor, so the two tabs
    // show different controls.
    tpCostSummary.Controls.Add(this.treeCosts);
    lkupOrganizationalCategory.Name = "lkupOrganizationalCategory";
    // The Combo button gives the editor its drop-down arrow; each of the nine lookups gets exactly
    // one.
    lkupOrganizationalCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    // The popup opens 40 pixels wider than the 144-pixel editor; the tag lookups use 252 against
    // 137.
    lkupOrganizationalCategory.Properties.PopupWidth = 184;
    lkupOrganizationalCategory.Size = new System.Drawing.Size(144, 19);
    // Tab order runs unit of measure (3), currency (4), then resource file, geographic area, wage
    // zone and category (5 to 8), then tags (9 to 11).
    lkupOrganizationalCategory.TabIndex = 8;
    // 
    // lkupWageZone
    // 
    lkupWageZone.Name = "lkupWageZone";
    lkupWageZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    lkupWageZone.Properties.PopupWidth = 184;
    lkupWageZone.Size = new System.Drawing.Size(144, 19);
    lkupWageZone.TabIndex = 7;
    // 
    // lkupGeographicArea
    // 
    lkupGeographicArea.Location = new System.Drawing.Point(112, 62);
    lkupGeographicArea.Name = "lkupGeographicArea";
    lkupGeographicArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    lkupGeographicArea.Properties.PopupWidth = 184;
    lkupGeographicArea.Size = new System.Drawing.Size(144, 19);
    lkupGeographicArea.TabIndex = 6;
    // 
    // lkupResourceFile
    // 
    lkupResourceFile.Location = new System.Drawing.Point(112, 38);
    lkupResourceFile.Name = "lkupResourceFile";
    lkupResourceFile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    lkupResourceFile.Properties.PopupWidth = 184;
    lkupResourceFile.Size = new System.Drawing.Size(144, 19);
    lkupResourceFile.TabIndex = 5;
    // 
    // lkupTag3
    // 
    lkupTag3.Location = new System.Drawing.Point(344, 86);
    lkupTag3.Name = "lkupTag3";
    lkupTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    lkupTag3.Properties.PopupWidth = 252;
    lkupTag3.Size = new System.Drawing.Size(137, 19);
    lkupTag3.TabIndex = 11;
    // 
    // lkupTag2
    // 
    lkupTag2.Location = new System.Drawing.Point(344, 62);
    lkupTag2.Name = "lkupTag2";
    lkupTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    lkupTag2.Properties.PopupWidth = 252;
    lkupTag2.Size = new System.Drawing.Size(137, 19);
    lkupTag2.TabIndex = 10;
    // 
    // lkupTag1
    // 
    lkupTag1.Location = new System.Drawing.Point(344, 38);
    lkupTag1.Name = "lkupTag1";
    lkupTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    lkupTag1.Properties.PopupWidth = 252;
    lkupTag1.Size = new System.Drawing.Size(137, 19);
    lkupTag1.TabIndex = 9;
    // 
    // lkupUnitOfMeasure
    // 
    lkupUnitOfMeasure.Anchor = AnchorStyles.Right | AnchorStyles.Top;
    lkupUnitOfMeasure.Location = new System.Drawing.Point(566, 38);
    lkupUnitOfMeasure.Name = "lkupUnitOfMeasure";
    lkupUnitOfMeasure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    // An empty string keeps the editor blank when nothing is selected, instead of showing the
    // default null text.
    lkupUnitOfMeasure.Properties.NullText = "";
    // With Dock set to Fill below, this width only lasts until the cell size takes over.
    lkupUnitOfMeasure.Size = new System.Drawing.Size(104, 19);
    // Dock and Anchor exclude each other and the one set last wins, so this editor fills its cell
    // and the Anchor above has no effect.
    lkupUnitOfMeasure.Dock = DockStyle.Fill;
    lkupUnitOfMeasure.TabIndex = 3;
    // 
    // lkupCurrency
    // 
    lkupCurrency.Anchor = AnchorStyles.Right | AnchorStyles.Top;
    lkupCurrency.Location = new System.Drawing.Point(566, 86);
    lkupCurrency.Name = "lkupCurrency";
    lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    // Same blank null text as lkupUnitOfMeasure; the other seven lookups keep the editor's
    // default.
    lkupCurrency.Properties.NullText = "";
    lkupCurrency.Size = new System.Drawing.Size(104, 19);
    // As with lkupUnitOfMeasure, Fill replaces the Anchor set above.
    lkupCurrency.Dock = DockStyle.Fill;
    lkupCurrency.TabIndex = 4;
    // 
    // treeCosts
    // 
    treeCosts.Dock = DockStyle.Fill;
    treeCosts.Location = new System.Drawing.Point(3, 3);
    treeCosts.Name = "treeCosts";
    // Shows expand buttons, column headers, grid lines both ways and the lines joining root nodes.
    treeCosts.OptionsView.ShowButtons = true;
    treeCosts.OptionsView.ShowColumns = true;
    treeCosts.OptionsView.ShowHorzLines = true;
    treeCosts.OptionsView.ShowRoot = true;
    treeCosts.OptionsView.ShowVertLines = true;
    // Draws the focus frame around the whole focused row rather than a single cell.
    treeCosts.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
    treeCosts.Size = new System.Drawing.Size(690, 188);
    // Index 0 within tpCostSummary, the only control added to that page here.
    treeCosts.TabIndex = 0;
    ((System.ComponentModel.ISupportInitialize)(this.lkupOrganizationalCategory.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupWageZone.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupGeographicArea.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupResourceFile.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupTag3.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupTag2.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupTag1.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupUnitOfMeasure.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
    // Passing false leaves the layout pending instead of running it at once.
    this.ResumeLayout(false);
    // Called here so the icon is set before the form is first shown.
    HandleVisualStyleChanged();
  }

  /// <summary>
  /// Both assembly forms load the same SVG icon, so renaming the file means changing both.
  /// </summary>
  protected override void HandleVisualStyleChanged()
  {
    // Reloads the icon on every call, so each style change picks up a freshly rendered icon.
    Icon = Utility.GetIcon("ResourceAssemblies.svg");
  }

  #region Windows Form Designer generated code
  /// <summary>
  /// This method is required for Windows Form Designer support. Do not change the contents
  /// of this method with the code editor.
  /// </summary>
  private void InitializeComponent()
  {
    System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(ResourceAssemblyRecordForm));
    tlpDescription = new TableLayoutPanel();
    txtNotes = new TextBoxEx();
    lblNotes = new System.Windows.Forms.Label();
    lblResourceFile = new System.Windows.Forms.Label();
    lblGeograhicArea = new System.Windows.Forms.Label();
    lblWageZone = new System.Windows.Forms.Label();
    lblCategory = new System.Windows.Forms.Label();
    lblTag1 = new System.Windows.Forms.Label();
    lblTag2 = new System.Windows.Forms.Label();
    lblTag3 = new System.Windows.Forms.Label();
    labelManCount = new System.Windows.Forms.Label();
    lblEquipmentCount = new System.Windows.Forms.Label();
    lblManCount = new System.Windows.Forms.Label();
    lblEquipCount = new System.Windows.Forms.Label();
    lblUofM = new System.Windows.Forms.Label();
    lblUnitCostLabel = new System.Windows.Forms.Label();
    lblCurrency = new System.Windows.Forms.Label();
    lblLastChangedByTitle = new System.Windows.Forms.Label();
    lblLastChangedOnTitle = new System.Windows.Forms.Label();
    lblUnitCost = new System.Windows.Forms.Label();
    txtLastChangedBy = new System.Windows.Forms.Label();
    txtLastChangedOn = new System.Windows.Forms.Label();
    tlpCodeDescQuant = new TableLayoutPanel();
    lblCodeAsterisk = new System.Windows.Forms.Label();
    lblCode = new System.Windows.Forms.Label();
    txtCode = new TextBoxEx();
    lblDescription = new System.Windows.Forms.Label();
    txtDescription = new TextBoxEx();
    lblQty = new System.Windows.Forms.Label();
    txtQuantity = new TextBoxEx();
    btnOK = new System.Windows.Forms.Button();
    btnCancel = new System.Windows.Forms.Button();
    btnPrevious = new System.Windows.Forms.Button();
    btnNext = new System.Windows.Forms.Button();
    btnNew = new System.Windows.Forms.Button();
    tabControl = new TabControlEx();
    tpCostSummary = new TabPageEx();
    tpAssemblyDetails = new TabPageEx();
    tlpForm = new TableLayoutPanel();
    tlpButtons = new TableLayoutPanel();
    tlpDescription.SuspendLayout();
    tlpCodeDescQuant.SuspendLayout();
    tabControl.SuspendLayout();
    tlpForm.SuspendLayout();
    tlpButtons.SuspendLayout();
    SuspendLayout();
    // 
    // tlpDescription
    // 
    resources.ApplyResources(tlpDescription, "tlpDescription");
    tlpDescription.Controls.Add(txtNotes, 1, 6);
    tlpDescription.Controls.Add(lblNotes, 0, 6);
    tlpDescription.Controls.Add(lblResourceFile, 0, 1);
    tlpDescription.Controls.Add(lblGeograhicArea, 0, 2);
    tlpDescription.Controls.Add(lblWageZone, 0, 3);
    tlpDescription.Controls.Add(lblCategory, 0, 4);
    tlpDescription.Controls.Add(lblTag1, 2, 1);
    tlpDescription.Controls.Add(lblTag2, 2, 2);
    tlpDescription.Controls.Add(lblTag3, 2, 3);
    tlpDescription.Controls.Add(labelManCount, 2, 4);
    tlpDescription.Controls.Add(lblEquipmentCount, 2, 5);
    tlpDescription.Controls.Add(lblManCount, 3, 4);
    tlpDescription.Controls.Add(lblEquipCount, 3, 5);
    tlpDescription.Controls.Add(lblUofM, 5, 1);
    tlpDescription.Controls.Add(lblUnitCostLabel, 5, 2);
    tlpDescription.Controls.Add(lblCurrency, 5, 3);
    tlpDescription.Controls.Add(lblLastChangedByTitle, 5, 4);
    tlpDescription.Controls.Add(lblLastChangedOnTitle, 5, 5);
    tlpDescription.Controls.Add(lblUnitCost, 6, 2);
    tlpDescription.Controls.Add(txtLastChangedBy, 6, 4);
    tlpDescription.Controls.Add(txtLastChangedOn, 6, 5);
    tlpDescription.Controls.Add(tlpCodeDescQuant, 0, 0);
    tlpDescription.Controls.Add(lblQty, 5, 0);
    tlpDescription.Controls.Add(txtQuantity, 6, 0);
    tlpDescription.Name = "tlpDescription";
    // 
    // txtNotes
    // 
    tlpDescription.SetColumnSpan(txtNotes, 6);
    txtNotes.CustomBackColor = Color.Empty;
    txtNotes.CustomForeColor = Color.Empty;
    txtNotes.CustomImage = null;
    resources.ApplyResources(txtNotes, "txtNotes");
    txtNotes.Name = "txtNotes";
    // 
    // lblNotes
    // 
    resources.ApplyResources(lblNotes, "lblNotes");
    lblNotes.Name = "lblNotes";
    // 
    // lblResourceFile
    // 
    resources.ApplyResources(lblResourceFile, "lblResourceFile");
    lblResourceFile.Name = "lblResourceFile";
    // 
    // lblGeograhicArea
    // 
    resources.ApplyResources(lblGeograhicArea, "lblGeograhicArea");
    lblGeograhicArea.Name = "lblGeograhicArea";
    // 
    // lblWageZone
    // 
    resources.ApplyResources(lblWageZone, "lblWageZone");
    lblWageZone.Name = "lblWageZone";
    // 
    // lblCategory
    // 
    resources.ApplyResources(lblCategory, "lblCategory");
    lblCategory.Name = "lblCategory";
    // 
    // lblTag1
    // 
    resources.ApplyResources(lblTag1, "lblTag1");
    lblTag1.Name = "lblTag1";
    // 
    // lblTag2
    // 
    resources.ApplyResources(lblTag2, "lblTag2");
    lblTag2.Name = "lblTag2";
    // 
    // lblTag3
    // 
    resources.ApplyResources(lblTag3, "lblTag3");
    lblTag3.Name = "lblTag3";
    // 
    // labelManCount
    // 
    resources.ApplyResources(labelManCount, "labelManCount");
    labelManCount.Name = "labelManCount";
    // 
    // lblEquipmentCount
    // 
    resources.ApplyResources(lblEquipmentCount, "lblEquipmentCount");
    lblEquipmentCount.Name = "lblEquipmentCount";
    // 
    // lblManCount
    // 
    resources.ApplyResources(lblManCount, "lblManCount");
    lblManCount.Name = "lblManCount";
    // 
    // lblEquipCount
    // 
    resources.ApplyResources(lblEquipCount, "lblEquipCount");
    lblEquipCount.Name = "lblEquipCount";
    // 
    // lblUofM
    // 
    resources.ApplyResources(lblUofM, "lblUofM");
    lblUofM.Name = "lblUofM";
    // 
    // lblUnitCostLabel
    // 
    resources.ApplyResources(lblUnitCostLabel, "lblUnitCostLabel");
    lblUnitCostLabel.Name = "lblUnitCostLabel";
    // 
    // lblCurrency
    // 
    resources.ApplyResources(lblCurrency, "lblCurrency");
    lblCurrency.Name = "lblCurrency";
    // 
    // lblLastChangedByTitle
    // 
    resources.ApplyResources(lblLastChangedByTitle, "lblLastChangedByTitle");
    lblLastChangedByTitle.Name = "lblLastChangedByTitle";
    // 
    // lblLastChangedOnTitle
    // 
    resources.ApplyResources(lblLastChangedOnTitle, "lblLastChangedOnTitle");
    lblLastChangedOnTitle.Name = "lblLastChangedOnTitle";
    // 
    // lblUnitCost
    // 
    resources.ApplyResources(lblUnitCost, "lblUnitCost");
    lblUnitCost.Name = "lblUnitCost";
    // 
    // txtLastChangedBy
    // 
    resources.ApplyResources(txtLastChangedBy, "txtLastChangedBy");
    txtLastChangedBy.Name = "txtLastChangedBy";
    // 
    // txtLastChangedOn
    // 
    resources.ApplyResources(txtLastChangedOn, "txtLastChangedOn");
    txtLastChangedOn.Name = "txtLastChangedOn";
    // 
    // tlpCodeDescQuant
    // 
    resources.ApplyResources(tlpCodeDescQuant, "tlpCodeDescQuant");
    tlpDescription.SetColumnSpan(tlpCodeDescQuant, 5);
    tlpCodeDescQuant.Controls.Add(lblCodeAsterisk, 1, 0);
    tlpCodeDescQuant.Controls.Add(lblCode, 0, 0);
    tlpCodeDescQuant.Controls.Add(txtCode, 2, 0);
    tlpCodeDescQuant.Controls.Add(lblDescription, 3, 0);
    tlpCodeDescQuant.Controls.Add(txtDescription, 4, 0);
    tlpCodeDescQuant.Name = "tlpCodeDescQuant";
    // 
    // lblCodeAsterisk
    // 
    resources.ApplyResources(lblCodeAsterisk, "lblCodeAsterisk");
    lblCodeAsterisk.ForeColor = Color.Red;
    lblCodeAsterisk.Name = "lblCodeAsterisk";
    // 
    // lblCode
    // 
    resources.ApplyResources(lblCode, "lblCode");
    lblCode.Name = "lblCode";
    // 
    // txtCode
    // 
    txtCode.CustomBackColor = Color.Empty;
    txtCode.CustomForeColor = Color.Empty;
    txtCode.CustomImage = null;
    resources.ApplyResources(txtCode, "txtCode");
    txtCode.Name = "txtCode";
    // 
    // lblDescription
    // 
    resources.ApplyResources(lblDescription, "lblDescription");
    lblDescription.Name = "lblDescription";
    // 
    // txtDescription
    // 
    txtDescription.CustomBackColor = Color.Empty;
    txtDescription.CustomForeColor = Color.Empty;
    txtDescription.CustomImage = null;
    resources.ApplyResources(txtDescription, "txtDescription");
    txtDescription.Name = "txtDescription";
    // 
    // lblQty
    // 
    resources.ApplyResources(lblQty, "lblQty");
    lblQty.Name = "lblQty";
    // 
    // txtQuantity
    // 
    txtQuantity.CustomBackColor = Color.Empty;
    txtQuantity.CustomForeColor = Color.Empty;
    txtQuantity.CustomImage = null;
    resources.ApplyResources(txtQuantity, "txtQuantity");
    txtQuantity.Name = "txtQuantity";
    // 
    // btnOK
    // 
    resources.ApplyResources(btnOK, "btnOK");
    btnOK.Name = "btnOK";
    btnOK.TabStop = false;

    // 
    // btnCancel
    // 
    resources.ApplyResources(btnCancel, "btnCancel");
    btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    btnCancel.Name = "btnCancel";
    btnCancel.TabStop = false;
    // 
    // btnPrevious
    // 
    resources.ApplyResources(btnPrevious, "btnPrevious");
    btnPrevious.Name = "btnPrevious";
    btnPrevious.TabStop = false;

    // 
    // btnNext
    // 
    resources.ApplyResources(btnNext, "btnNext");
    btnNext.Name = "btnNext";
    btnNext.TabStop = false;
    // 
    // btnNew
    // 
    resources.ApplyResources(btnNew, "btnNew");
    btnNew.Name = "btnNew";
    btnNew.UseVisualStyleBackColor = false;
    // 
    // tabControl
    // 
    tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            tpCostSummary,
            tpAssemblyDetails});
    resources.ApplyResources(tabControl, "tabControl");
    tabControl.Name = "tabControl";
    tabControl.SelectedTabPageIndex = 0;
    // 
    // tpCostSummary
    // 
    resources.ApplyResources(tpCostSummary, "tpCostSummary");
    tpCostSummary.Name = "tpCostSummary";
    // 
    // tpAssemblyDetails
    // 
    resources.ApplyResources(tpAssemblyDetails, "tpAssemblyDetails");
    tpAssemblyDetails.Name = "tpAssemblyDetails";
    // 
    // tlpForm
    // 
    resources.ApplyResources(tlpForm, "tlpForm");
    tlpForm.Controls.Add(tlpDescription, 0, 0);
    tlpForm.Controls.Add(tabControl, 0, 1);
    tlpForm.Controls.Add(tlpButtons, 0, 2);
    tlpForm.Name = "tlpForm";
    // 
    // tlpButtons
    // 
    resources.ApplyResources(tlpButtons, "tlpButtons");
    tlpButtons.Controls.Add(btnOK, 1, 0);
    tlpButtons.Controls.Add(btnCancel, 2, 0);
    tlpButtons.Controls.Add(btnNew, 3, 0);
    tlpButtons.Controls.Add(btnNext, 5, 0);
    tlpButtons.Controls.Add(btnPrevious, 4, 0);
    tlpButtons.Name = "tlpButtons";
    // 
    // ResourceAssemblyRecordForm
    // 
    AcceptButton = btnOK;
    resources.ApplyResources(this, "$this");
    CancelButton = btnCancel;
    Controls.Add(tlpForm);
    Name = "ResourceAssemblyRecordForm";
    Controls.SetChildIndex(tlpForm, 0);
    tlpDescription.ResumeLayout(false);
    tlpDescription.PerformLayout();
    tlpCodeDescQuant.ResumeLayout(false);
    tlpCodeDescQuant.PerformLayout();
    tabControl.ResumeLayout(false);
    tlpForm.ResumeLayout(false);
    tlpForm.PerformLayout();
    tlpButtons.ResumeLayout(false);
    ResumeLayout(false);
    PerformLayout();

  }

  #endregion
}
