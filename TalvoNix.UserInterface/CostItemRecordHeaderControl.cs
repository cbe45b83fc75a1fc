/*
 * Builds a cost item header panel on a TableLayoutPanel grid. Row 0 holds column labels over eight
 * columns: CBS code, code, description, to-quantity, UM, unit cost, total cost and currency. Rows
 * 1 and 2 repeat those fields in controls whose names end in Top and Parent, and row 3 holds the
 * record's own fields. Rows 4 and 5 hold pay item labels and editors. InitializeComponent creates
 * the text boxes and labels; the constructor then adds ten lookup editors in code into the same
 * grid. SetParentsVisible and GetParentsVisible switch and report the Top and Parent rows by
 * control name.
 */
using System;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    //CBS Details Control
    public class CostItemRecordHeaderControl : UserControl
    {
        #region Constructors

        /// <summary>
        /// Runs the designer setup first, then builds the lookup editors by hand and places each
        /// into a fixed cell of tlpMain next to the designer-made text boxes of the same row.
        /// </summary>
        public CostItemRecordHeaderControl()
        {
            // This must come first: it creates tlpMain and the text boxes. The Controls.Add calls
            // further down would throw a NullReferenceException if tlpMain were still null.
            InitializeComponent();

            // Each lookup is created as LookUpEditEx but stored in a field typed LookUpEdit, so
            // LookUpEditEx must derive from LookUpEdit for these assignments to compile.
            lkupUM = new LookUpEditEx();
            lkupUMParent = new LookUpEditEx();
            lkupUMTop = new LookUpEditEx();

            // Currency editors follow the same three-level pattern as UM: record, parent and top.
            lkupCurrency = new LookUpEditEx();
            lkupCurrencyParent = new LookUpEditEx();
            lkupCurrencyTop = new LookUpEditEx();

            // The remaining four lookups belong to the pay item row (row 5) and have no parent or
            // top copies.
            lkupPayItemAssign = new LookUpEditEx();
            lkupCostSegment = new LookUpEditEx();
            lkupCostSource = new LookUpEditEx();
            lkupAlternate = new LookUpEditEx();

            ((System.ComponentModel.ISupportInitialize)this.lkupUM.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkupUMParent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkupUMTop.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkupCurrency.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkupCurrencyParent.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkupCurrencyTop.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkupPayItemAssign.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkupCostSegment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkupCostSource.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkupAlternate.Properties).BeginInit();
            // Layout is suspended on both tlpMain and the control while ten editors are configured
            // and added, so the grid is not re-laid out after every single change.
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();


            // The Location is overridden once the editor sits in a TableLayoutPanel cell, because
            // the panel positions its children itself. Size still sets the editor's preferred
            // width.
            this.lkupUM.Location = new System.Drawing.Point(464, 1);
            this.lkupUM.Name = "lkupUM";
            this.lkupUM.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            // Each editor gets one predefined Combo drop-down button.
            this.lkupUM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupUM.Size = new System.Drawing.Size(108, 20);
            this.lkupUM.TabIndex = 4;

            // Parent and top copies reuse the record editor's location, size and TabIndex. Only
            // their name and grid row differ.
            this.lkupUMParent.Location = new System.Drawing.Point(464, 1);
            this.lkupUMParent.Name = "lkupUMParent";
            this.lkupUMParent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkupUMParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupUMParent.Size = new System.Drawing.Size(108, 20);
            this.lkupUMParent.TabIndex = 4;

            this.lkupUMTop.Location = new System.Drawing.Point(464, 1);
            this.lkupUMTop.Name = "lkupUMTop";
            this.lkupUMTop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkupUMTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupUMTop.Size = new System.Drawing.Size(108, 20);
            this.lkupUMTop.TabIndex = 4;


            this.lkupCurrency.Location = new System.Drawing.Point(464, 1);
            this.lkupCurrency.Name = "lkupCurrency";
            this.lkupCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupCurrency.Size = new System.Drawing.Size(108, 20);
            this.lkupCurrency.TabIndex = 7;

            this.lkupCurrencyParent.Location = new System.Drawing.Point(464, 1);
            this.lkupCurrencyParent.Name = "lkupCurrencyParent";
            this.lkupCurrencyParent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkupCurrencyParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupCurrencyParent.Size = new System.Drawing.Size(108, 20);
            this.lkupCurrencyParent.TabIndex = 7;

            this.lkupCurrencyTop.Location = new System.Drawing.Point(464, 1);
            this.lkupCurrencyTop.Name = "lkupCurrencyTop";
            this.lkupCurrencyTop.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkupCurrencyTop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupCurrencyTop.Size = new System.Drawing.Size(108, 20);
            this.lkupCurrencyTop.TabIndex = 7;

            // The pay item lookup is narrower, at 92 pixels, than the 108-pixel editors above it.
            this.lkupPayItemAssign.Location = new System.Drawing.Point(8, 123);
            this.lkupPayItemAssign.Name = "lkupPayItemAssign";
            this.lkupPayItemAssign.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkupPayItemAssign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});

            this.lkupPayItemAssign.Size = new System.Drawing.Size(92, 20);
            this.lkupPayItemAssign.TabIndex = 8;

            // 
            // lkupCostSegment
            // 
            this.lkupCostSegment.Location = new System.Drawing.Point(446, 123);
            this.lkupCostSegment.Name = "lkupCostSegment";
            this.lkupCostSegment.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkupCostSegment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupCostSegment.Size = new System.Drawing.Size(108, 20);
            this.lkupCostSegment.TabIndex = 9;

            // 
            // lkupCostSource
            // 
            this.lkupCostSource.Location = new System.Drawing.Point(670, 122);
            this.lkupCostSource.Name = "lkupCostSource";
            this.lkupCostSource.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkupCostSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupCostSource.Size = new System.Drawing.Size(107, 20);
            this.lkupCostSource.TabIndex = 10;

            // No Location is set here. The cell at column 7, row 5 alone decides where the editor
            // appears.
            this.lkupAlternate.Name = "lkupAlternate";
            this.lkupAlternate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.lkupAlternate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupAlternate.Size = new System.Drawing.Size(107, 20);
            this.lkupAlternate.TabIndex = 11;


            // 
            // tlpMain
            // 
            this.tlpMain.Controls.Add(this.lkupUMTop, 4, 1);
            this.tlpMain.Controls.Add(this.lkupCurrencyTop, 7, 1);

            // Row 2 holds the parent level. Columns 4 and 7 line up under the UM and currency
            // labels of row 0.
            this.tlpMain.Controls.Add(this.lkupUMParent, 4, 2);
            this.tlpMain.Controls.Add(this.lkupCurrencyParent, 7, 2);

            // Row 3 holds the record's own UM and currency, in the same columns as the top and
            // parent rows above.
            this.tlpMain.Controls.Add(this.lkupUM, 4, 3);
            this.tlpMain.Controls.Add(this.lkupCurrency, 7, 3);

            // Row 5 sits under the labels placed in row 4 by InitializeComponent. Column 0 is pay
            // item assignment, 4 is cost segment, 6 is cost source and 7 sits under label1.
            this.tlpMain.Controls.Add(this.lkupPayItemAssign, 0, 5);
            this.tlpMain.Controls.Add(this.lkupCostSegment, 4, 5);
            this.tlpMain.Controls.Add(this.lkupCostSource, 6, 5);
            this.tlpMain.Controls.Add(this.lkupAlternate, 7, 5);

            ((System.ComponentModel.ISupportInitialize)(this.lkupUM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUMParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupUMTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrencyParent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrencyTop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupPayItemAssign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostSegment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAlternate.Properties)).EndInit();
            // Layout resumes without forcing an immediate pass. The EndInit calls just above must
            // run before this so the editors' properties are committed first.
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Any control in tlpMain whose Name ends in Top or Parent is shown or hidden, covering
        /// rows 1 and 2. Renaming a control to or from those suffixes changes whether this method
        /// toggles it.
        /// </summary>
        public void SetParentsVisible(bool visible)
        {
            // Only direct children of tlpMain are checked. Controls elsewhere on this control are
            // never affected.
            foreach (Control control in this.tlpMain.Controls)
            {
                // The match is on the Name string set in InitializeComponent or the constructor,
                // not on the field name. For example, txtCbsCodeTop and lkupUMParent match, but
                // txtPIDescription does not.
                if (control.Name.EndsWith("Top") || control.Name.EndsWith("Parent"))
                    control.Visible = visible;
            }

            // Width is fixed at 860. Height is the bottom edge of txtPIDescription in tlpMain's
            // coordinates plus 10 pixels, so a Bottom of 150 gives a minimum height of 160.
            this.MinimumSize = new System.Drawing.Size(860, this.txtPIDescription.Bottom + 10);
        }

        /// <summary>
        /// Reports the Top and Parent row state from a single representative control, on the basis
        /// that SetParentsVisible switches them all together.
        /// </summary>
        public bool GetParentsVisible()
        {
            // Control.Visible also returns false when any ancestor is hidden, so this reads false
            // before the control is shown even after SetParentsVisible(true).
            return txtCbsCodeParent.Visible;
        }

        #endregion Methods

        #region Members

        /// <summary>
        /// The grid for every field of the header. Its GrowStyle is FixedSize, so it does not add
        /// rows or columns to fit extra controls.
        /// </summary>
        public System.Windows.Forms.TableLayoutPanel tlpMain;
        public TextBoxEx txtUnitCost;
        public TextBoxEx txtTotalCost;
        public TextBoxEx txtCbsCode;
        public DevExpress.XtraEditors.LookUpEdit lkupUM;
        public DevExpress.XtraEditors.LookUpEdit lkupCurrency;
        public TextBoxEx txtCode;
        public TextBoxEx txtToQuantity;
        /// <summary>
        /// The parent level fields, shown in row 2 and toggled by SetParentsVisible.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lkupUMParent;
        public DevExpress.XtraEditors.LookUpEdit lkupCurrencyParent;

        /// <summary>
        /// The top level fields, shown in row 1 and toggled by SetParentsVisible.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lkupUMTop;
        public DevExpress.XtraEditors.LookUpEdit lkupCurrencyTop;

        /// <summary>
        /// These four pay item lookups sit in row 5 and keep their visibility when
        /// SetParentsVisible is called.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lkupPayItemAssign;
        public DevExpress.XtraEditors.LookUpEdit lkupCostSource;
        public DevExpress.XtraEditors.LookUpEdit lkupCostSegment;
        public DevExpress.XtraEditors.LookUpEdit lkupAlternate;

        public TextBoxEx txtPILineNumber;

        /// <summary>
        /// Unlike the other labels, this one is protected rather than public, so only this class
        /// and subclasses can reach it.
        /// </summary>
        protected System.Windows.Forms.Label lblPIAssignmentLbl;
        public System.Windows.Forms.Label lblPILineNumberLbl;

        public System.Windows.Forms.Label lblCostSegmentLbl;
        public System.Windows.Forms.Label lblPayQuantityLbl;
        public System.Windows.Forms.Label lblCostSourceLbl;

        /// <summary>
        /// Placed in row 5 under lblPayQuantityLbl, so it sits in the value row rather than the
        /// label row.
        /// </summary>
        public System.Windows.Forms.Label lblPayQty;

        public System.Windows.Forms.Label lblTotalCostLbl;
        public System.Windows.Forms.Label lblUnitCostLbl;
        public System.Windows.Forms.Label lblUMLbl;
        public System.Windows.Forms.Label lblToQuantityLbl;
        public System.Windows.Forms.Label lblCodeLbl;
        public System.Windows.Forms.Label lblCbsCodeLbl;
        public System.Windows.Forms.Label lblCurrencyLbl;

        /// <summary>
        /// The top-level text boxes fill row 1, columns 0 to 6.
        /// </summary>
        public TextBoxEx txtTotalCostTop;
        public TextBoxEx txtUnitCostTop;
        public TextBoxEx txtToQuantityTop;
        public TextBoxEx txtCodeTop;
        public TextBoxEx txtCbsCodeTop;

        /// <summary>
        /// The parent-level text boxes fill row 2, columns 0 to 6.
        /// </summary>
        public TextBoxEx txtTotalCostParent;
        public TextBoxEx txtUnitCostParent;
        public TextBoxEx txtToQuantityParent;
        public TextBoxEx txtCodeParent;
        /// <summary>
        /// GetParentsVisible reads this control's visibility to represent both the Top and Parent
        /// rows.
        /// </summary>
        public TextBoxEx txtCbsCodeParent;

        public System.Windows.Forms.Label lblPIDescriptionLbl;
        public TextBoxEx txtDescription;

        public TextBoxEx txtDescriptionParent;

        public TextBoxEx txtDescriptionTop;

        public System.Windows.Forms.Label lblDescriptionLbl;

        /// <summary>
        /// Spans two columns, 2 and 3, in row 5. Its bottom edge sets the minimum height computed
        /// in SetParentsVisible.
        /// </summary>
        public TextBoxEx txtPIDescription;

        #endregion Members

        #region Properties
        #endregion Properties

        #region Fields

        private System.Collections.Generic.HashSet<Control> mParentControls = new System.Collections.Generic.HashSet<Control>();
        /// <summary>
        /// The label in row 4, column 7, above lkupAlternate.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// This field holds child components for Dispose. It is only disposed when it is non-null.
        /// </summary>
        private System.ComponentModel.Container components;

        #endregion Fields

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed children are released only on an explicit Dispose. During finalization,
            // disposing is false and components is left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the child controls, including tlpMain and everything placed
            // in it.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemRecordHeaderControl));
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblCurrencyLbl = new System.Windows.Forms.Label();
            this.txtTotalCostParent = new TalvoNix.UserInterface.TextBoxEx();
            this.txtTotalCostTop = new TalvoNix.UserInterface.TextBoxEx();
            this.txtDescriptionParent = new TalvoNix.UserInterface.TextBoxEx();
            this.lblTotalCostLbl = new System.Windows.Forms.Label();
            this.txtUnitCostParent = new TalvoNix.UserInterface.TextBoxEx();
            this.txtUnitCostTop = new TalvoNix.UserInterface.TextBoxEx();
            this.txtDescriptionTop = new TalvoNix.UserInterface.TextBoxEx();
            this.lblUnitCostLbl = new System.Windows.Forms.Label();
            this.txtToQuantityParent = new TalvoNix.UserInterface.TextBoxEx();
            this.lblUMLbl = new System.Windows.Forms.Label();
            this.txtToQuantityTop = new TalvoNix.UserInterface.TextBoxEx();
            this.lblDescriptionLbl = new System.Windows.Forms.Label();
            this.txtPIDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.lblToQuantityLbl = new System.Windows.Forms.Label();
            this.lblPIDescriptionLbl = new System.Windows.Forms.Label();
            this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.txtPILineNumber = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCodeParent = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCodeTop = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCbsCode = new TalvoNix.UserInterface.TextBoxEx();
            this.txtCbsCodeParent = new TalvoNix.UserInterface.TextBoxEx();
            this.lblCodeLbl = new System.Windows.Forms.Label();
            this.txtCbsCodeTop = new TalvoNix.UserInterface.TextBoxEx();
            this.txtTotalCost = new TalvoNix.UserInterface.TextBoxEx();
            this.txtUnitCost = new TalvoNix.UserInterface.TextBoxEx();
            this.lblCbsCodeLbl = new System.Windows.Forms.Label();
            this.txtCode = new TalvoNix.UserInterface.TextBoxEx();
            this.txtToQuantity = new TalvoNix.UserInterface.TextBoxEx();
            this.lblPIAssignmentLbl = new System.Windows.Forms.Label();
            this.lblPILineNumberLbl = new System.Windows.Forms.Label();
            this.lblCostSegmentLbl = new System.Windows.Forms.Label();
            this.lblPayQuantityLbl = new System.Windows.Forms.Label();
            this.lblCostSourceLbl = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPayQty = new System.Windows.Forms.Label();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.lblCurrencyLbl, 7, 0);
            this.tlpMain.Controls.Add(this.txtTotalCostParent, 6, 2);
            this.tlpMain.Controls.Add(this.txtTotalCostTop, 6, 1);
            this.tlpMain.Controls.Add(this.txtDescriptionParent, 2, 2);
            this.tlpMain.Controls.Add(this.lblTotalCostLbl, 6, 0);
            this.tlpMain.Controls.Add(this.txtUnitCostParent, 5, 2);
            this.tlpMain.Controls.Add(this.txtUnitCostTop, 5, 1);
            this.tlpMain.Controls.Add(this.txtDescriptionTop, 2, 1);
            this.tlpMain.Controls.Add(this.lblUnitCostLbl, 5, 0);
            this.tlpMain.Controls.Add(this.txtToQuantityParent, 3, 2);
            this.tlpMain.Controls.Add(this.lblUMLbl, 4, 0);
            this.tlpMain.Controls.Add(this.txtToQuantityTop, 3, 1);
            this.tlpMain.Controls.Add(this.lblDescriptionLbl, 2, 0);
            this.tlpMain.Controls.Add(this.txtPIDescription, 2, 5);
            this.tlpMain.Controls.Add(this.lblToQuantityLbl, 3, 0);
            this.tlpMain.Controls.Add(this.lblPIDescriptionLbl, 2, 4);
            this.tlpMain.Controls.Add(this.txtDescription, 2, 3);
            this.tlpMain.Controls.Add(this.txtPILineNumber, 1, 5);
            this.tlpMain.Controls.Add(this.txtCodeParent, 1, 2);
            this.tlpMain.Controls.Add(this.txtCodeTop, 1, 1);
            this.tlpMain.Controls.Add(this.txtCbsCode, 0, 3);
            this.tlpMain.Controls.Add(this.txtCbsCodeParent, 0, 2);
            this.tlpMain.Controls.Add(this.lblCodeLbl, 1, 0);
            this.tlpMain.Controls.Add(this.txtCbsCodeTop, 0, 1);
            this.tlpMain.Controls.Add(this.txtTotalCost, 6, 3);
            this.tlpMain.Controls.Add(this.txtUnitCost, 5, 3);
            this.tlpMain.Controls.Add(this.lblCbsCodeLbl, 0, 0);
            this.tlpMain.Controls.Add(this.txtCode, 1, 3);
            this.tlpMain.Controls.Add(this.txtToQuantity, 3, 3);
            this.tlpMain.Controls.Add(this.lblPIAssignmentLbl, 0, 4);
            this.tlpMain.Controls.Add(this.lblPILineNumberLbl, 1, 4);
            this.tlpMain.Controls.Add(this.lblCostSegmentLbl, 4, 4);
            this.tlpMain.Controls.Add(this.lblPayQuantityLbl, 5, 4);
            this.tlpMain.Controls.Add(this.lblCostSourceLbl, 6, 4);
            this.tlpMain.Controls.Add(this.label1, 7, 4);
            this.tlpMain.Controls.Add(this.lblPayQty, 5, 5);
            this.tlpMain.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tlpMain.Name = "tlpMain";
            // 
            // lblCurrencyLbl
            // 
            resources.ApplyResources(this.lblCurrencyLbl, "lblCurrencyLbl");
            this.lblCurrencyLbl.Name = "lblCurrencyLbl";
            // 
            // txtTotalCostParent
            // 
            this.txtTotalCostParent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTotalCostParent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTotalCostParent.CustomImage = null;
            resources.ApplyResources(this.txtTotalCostParent, "txtTotalCostParent");
            this.txtTotalCostParent.Name = "txtTotalCostParent";
            // 
            // txtTotalCostTop
            // 
            this.txtTotalCostTop.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTotalCostTop.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTotalCostTop.CustomImage = null;
            resources.ApplyResources(this.txtTotalCostTop, "txtTotalCostTop");
            this.txtTotalCostTop.Name = "txtTotalCostTop";
            // 
            // txtDescriptionParent
            // 
            this.txtDescriptionParent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescriptionParent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescriptionParent.CustomImage = null;
            resources.ApplyResources(this.txtDescriptionParent, "txtDescriptionParent");
            this.txtDescriptionParent.Name = "txtDescriptionParent";
            // 
            // lblTotalCostLbl
            // 
            resources.ApplyResources(this.lblTotalCostLbl, "lblTotalCostLbl");
            this.lblTotalCostLbl.Name = "lblTotalCostLbl";
            // 
            // txtUnitCostParent
            // 
            this.txtUnitCostParent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUnitCostParent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUnitCostParent.CustomImage = null;
            resources.ApplyResources(this.txtUnitCostParent, "txtUnitCostParent");
            this.txtUnitCostParent.Name = "txtUnitCostParent";
            // 
            // txtUnitCostTop
            // 
            this.txtUnitCostTop.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUnitCostTop.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUnitCostTop.CustomImage = null;
            resources.ApplyResources(this.txtUnitCostTop, "txtUnitCostTop");
            this.txtUnitCostTop.Name = "txtUnitCostTop";
            // 
            // txtDescriptionTop
            // 
            this.txtDescriptionTop.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescriptionTop.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescriptionTop.CustomImage = null;
            resources.ApplyResources(this.txtDescriptionTop, "txtDescriptionTop");
            this.txtDescriptionTop.Name = "txtDescriptionTop";
            // 
            // lblUnitCostLbl
            // 
            resources.ApplyResources(this.lblUnitCostLbl, "lblUnitCostLbl");
            this.lblUnitCostLbl.Name = "lblUnitCostLbl";
            // 
            // txtToQuantityParent
            // 
            this.txtToQuantityParent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtToQuantityParent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtToQuantityParent.CustomImage = null;
            resources.ApplyResources(this.txtToQuantityParent, "txtToQuantityParent");
            this.txtToQuantityParent.Name = "txtToQuantityParent";
            // 
            // lblUMLbl
            // 
            resources.ApplyResources(this.lblUMLbl, "lblUMLbl");
            this.lblUMLbl.Name = "lblUMLbl";
            // 
            // txtToQuantityTop
            // 
            this.txtToQuantityTop.CustomBackColor = System.Drawing.Color.Empty;
            this.txtToQuantityTop.CustomForeColor = System.Drawing.Color.Empty;
            this.txtToQuantityTop.CustomImage = null;
            resources.ApplyResources(this.txtToQuantityTop, "txtToQuantityTop");
            this.txtToQuantityTop.Name = "txtToQuantityTop";
            // 
            // lblDescriptionLbl
            // 
            resources.ApplyResources(this.lblDescriptionLbl, "lblDescriptionLbl");
            this.lblDescriptionLbl.Name = "lblDescriptionLbl";
            // 
            // txtPIDescription
            // 
            this.tlpMain.SetColumnSpan(this.txtPIDescription, 2);
            this.txtPIDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPIDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPIDescription.CustomImage = null;
            resources.ApplyResources(this.txtPIDescription, "txtPIDescription");
            this.txtPIDescription.Name = "txtPIDescription";
            // 
            // lblToQuantityLbl
            // 
            resources.ApplyResources(this.lblToQuantityLbl, "lblToQuantityLbl");
            this.lblToQuantityLbl.Name = "lblToQuantityLbl";
            // 
            // lblPIDescriptionLbl
            // 
            resources.ApplyResources(this.lblPIDescriptionLbl, "lblPIDescriptionLbl");
            this.tlpMain.SetColumnSpan(this.lblPIDescriptionLbl, 2);
            this.lblPIDescriptionLbl.Name = "lblPIDescriptionLbl";
            // 
            // txtDescription
            // 
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // txtPILineNumber
            // 
            this.txtPILineNumber.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPILineNumber.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPILineNumber.CustomImage = null;
            resources.ApplyResources(this.txtPILineNumber, "txtPILineNumber");
            this.txtPILineNumber.Name = "txtPILineNumber";
            // 
            // txtCodeParent
            // 
            this.txtCodeParent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCodeParent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCodeParent.CustomImage = null;
            resources.ApplyResources(this.txtCodeParent, "txtCodeParent");
            this.txtCodeParent.Name = "txtCodeParent";
            // 
            // txtCodeTop
            // 
            this.txtCodeTop.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCodeTop.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCodeTop.CustomImage = null;
            resources.ApplyResources(this.txtCodeTop, "txtCodeTop");
            this.txtCodeTop.Name = "txtCodeTop";
            // 
            // txtCbsCode
            // 
            this.txtCbsCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCbsCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCbsCode.CustomImage = null;
            resources.ApplyResources(this.txtCbsCode, "txtCbsCode");
            this.txtCbsCode.Name = "txtCbsCode";
            // 
            // txtCbsCodeParent
            // 
            this.txtCbsCodeParent.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCbsCodeParent.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCbsCodeParent.CustomImage = null;
            resources.ApplyResources(this.txtCbsCodeParent, "txtCbsCodeParent");
            this.txtCbsCodeParent.Name = "txtCbsCodeParent";
            // 
            // lblCodeLbl
            // 
            resources.ApplyResources(this.lblCodeLbl, "lblCodeLbl");
            this.lblCodeLbl.Name = "lblCodeLbl";
            // 
            // txtCbsCodeTop
            // 
            this.txtCbsCodeTop.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCbsCodeTop.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCbsCodeTop.CustomImage = null;
            resources.ApplyResources(this.txtCbsCodeTop, "txtCbsCodeTop");
            this.txtCbsCodeTop.Name = "txtCbsCodeTop";
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTotalCost.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTotalCost.CustomImage = null;
            resources.ApplyResources(this.txtTotalCost, "txtTotalCost");
            this.txtTotalCost.Name = "txtTotalCost";
            // 
            // txtUnitCost
            // 
            this.txtUnitCost.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUnitCost.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUnitCost.CustomImage = null;
            resources.ApplyResources(this.txtUnitCost, "txtUnitCost");
            this.txtUnitCost.Name = "txtUnitCost";
            // 
            // lblCbsCodeLbl
            // 
            resources.ApplyResources(this.lblCbsCodeLbl, "lblCbsCodeLbl");
            this.lblCbsCodeLbl.Name = "lblCbsCodeLbl";
            // 
            // txtCode
            // 
            this.txtCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCode.CustomImage = null;
            resources.ApplyResources(this.txtCode, "txtCode");
            this.txtCode.Name = "txtCode";
            // 
            // txtToQuantity
            // 
            this.txtToQuantity.CustomBackColor = System.Drawing.Color.Empty;
            this.txtToQuantity.CustomForeColor = System.Drawing.Color.Empty;
            this.txtToQuantity.CustomImage = null;
            resources.ApplyResources(this.txtToQuantity, "txtToQuantity");
            this.txtToQuantity.Name = "txtToQuantity";
            // 
            // lblPIAssignmentLbl
            // 
            resources.ApplyResources(this.lblPIAssignmentLbl, "lblPIAssignmentLbl");
            this.lblPIAssignmentLbl.Name = "lblPIAssignmentLbl";
            // 
            // lblPILineNumberLbl
            // 
            resources.ApplyResources(this.lblPILineNumberLbl, "lblPILineNumberLbl");
            this.lblPILineNumberLbl.Name = "lblPILineNumberLbl";
            // 
            // lblCostSegmentLbl
            // 
            resources.ApplyResources(this.lblCostSegmentLbl, "lblCostSegmentLbl");
            this.lblCostSegmentLbl.Name = "lblCostSegmentLbl";
            // 
            // lblPayQuantityLbl
            // 
            resources.ApplyResources(this.lblPayQuantityLbl, "lblPayQuantityLbl");
            this.lblPayQuantityLbl.Name = "lblPayQuantityLbl";
            // 
            // lblCostSourceLbl
            // 
            resources.ApplyResources(this.lblCostSourceLbl, "lblCostSourceLbl");
            this.lblCostSourceLbl.Name = "lblCostSourceLbl";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblPayQty
            // 
            resources.ApplyResources(this.lblPayQty, "lblPayQty");
            this.lblPayQty.Name = "lblPayQty";
            // 
            // CostItemRecordHeaderControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpMain);
            this.Name = "CostItemRecordHeaderControl";
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Component Designer generated code
    }
}
