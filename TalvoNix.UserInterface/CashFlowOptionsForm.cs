/*
 * Builds a fixed-size options dialog for a cash flow report and keeps its icon in step with the
 * visual style. The constructor lays out every control through InitializeComponent, then
 * subscribes to the static VisualStyleHelper.VisualStyleChanged event and sets the icon once.
 * Dispose removes that subscription before releasing components. Inside panel1 the controls fall
 * into three group boxes: series toggles, a resource category grid, and resource source and field
 * filter settings; OK and Cancel sit outside the panel. The class reads no control values itself,
 * and its protected fields expose the controls to derived classes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Options dialog for the cash flow report. The checkbox and button fields form parallel sets
    /// per series and per resource category; the "2" and "3" suffixed sets sit in the same category
    /// grid beside the planned and as-built column labels.
    /// </summary>
    public class CashFlowOptionsForm : Form
    {
        /// <summary>
        /// When the form is shown with ShowDialog, a click ends the session with
        /// DialogResult.Cancel without any handler, because InitializeComponent sets that value on
        /// the button.
        /// </summary>
        protected Button btnCancel;
        protected Button btnOk;
        private Panel panel1;
        /// <summary>
        /// These are series toggles in groupBox3, eight in all counting cbPlannedCost and
        /// cbAsBuiltCost. Each starts checked and pairs with the btn field of the same name.
        /// </summary>
        protected CheckBox cbEarnedCost;
        protected CheckBox cbEarnedRevenue;
        protected CheckBox cbCashCost;
        protected CheckBox cbCashRevenue;
        protected CheckBox cbCashFlow;
        protected CheckBox cbFinanceCost;
        /// <summary>
        /// This is the first column of the category grid in groupBox2, with ten checkboxes, one per
        /// category. They are matched by name to the 2 and 3 sets and to the lbl labels.
        /// </summary>
        protected CheckBox cbLabor;
        protected CheckBox cbOwnedEquipment;
        protected CheckBox cbRentedEquipment;
        protected CheckBox cbFees;
        protected CheckBox cbSubcontract;
        protected CheckBox cbMaterial;
        protected CheckBox cbSupplies;
        protected CheckBox cbAllowance;
        protected CheckBox cbCustom;
        protected CheckBox cbUndefined;
        private Label label7;
        /// <summary>
        /// There is one button per series, matching the cb field with the same suffix. This class
        /// attaches no Click handlers to any of them.
        /// </summary>
        protected Button btnEarnedCost;
        protected Button btnEarnedRevenue;
        protected Button btnCashCost;
        protected Button btnCashRevenue;
        protected Button btnCashFlow;
        protected Button btnFinanceCost;
        protected Button btnLabor;
        protected Button btnOwnedEquipment;
        protected Button btnRentedEquipment;
        protected Button btnSupplies;
        protected Button btnMaterial;
        protected Button btnSubcontract;
        protected Button btnFees;
        protected Button btnAllowance;
        protected Button btnCustom;
        protected Button btnUndefined;
        /// <summary>
        /// It sits in groupBox1 beside panel2 rather than inside it, so it is not part of the panel
        /// that holds the resource settings.
        /// </summary>
        protected CheckBox cbResources;
        protected Panel panel2;
        private Label label1;
        /// <summary>
        /// It uses the details view with check boxes and five columns, columnHeader1 to
        /// columnHeader5, whose captions and widths come from resources. No rows are added in this
        /// class.
        /// </summary>
        protected ListView lvFieldValues;
        /// <summary>
        /// cmbField and the four resource combos use DropDownList, so only items already in their
        /// lists can be chosen. None of them get items in this class.
        /// </summary>
        protected ComboBox cmbField;
        protected ColumnHeader columnHeader1;
        protected ColumnHeader columnHeader2;
        /// <summary>
        /// It holds designer components; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Label label5;
        /// <summary>
        /// Both radio buttons share panel2, so checking one clears the other. rbResourcesFromJob is
        /// the initial choice.
        /// </summary>
        protected RadioButton rbResourcesFromLibrary;
        protected RadioButton rbResourcesFromJob;
        protected ColumnHeader columnHeader3;
        protected ComboBox cmbResourceCost;
        protected ComboBox cmbResourceQuantity;
        private Label label3;
        private Label label2;
        /// <summary>
        /// It is a control placed in panel1, and its SelectedName is set to null during layout.
        /// </summary>
        protected OutputSettingsManager mOutputSettingsManager;
        protected TextBox txtCustomTitle;
        protected CheckBox cbUseCustomTitle;
        protected ComboBox cmbPeriodType;
        protected CheckBox cbPlannedCost;
        protected CheckBox cbAsBuiltCost;
        protected Button btnAsBuiltCost;
        protected Button btnPlannedCost;
        private Label lblCategoryAsBuilt;
        private Label lblCategoryPlanned;
        /// <summary>
        /// This is a second category button set covering the same ten categories. It is declared in
        /// a different order, but each button is tied to its category by name, not by position.
        /// </summary>
        protected Button btnLabor2;
        protected Button btnOwnedEquipment2;
        protected Button btnUndefined2;
        protected Button btnCustom2;
        protected Button btnAllowance2;
        protected Button btnFees2;
        protected Button btnSubcontract2;
        protected Button btnMaterial2;
        protected Button btnSupplies2;
        protected Button btnRentedEquipment2;
        protected ComboBox cmbResourceAsBuiltQuantity;
        protected ComboBox cmbResourceAsBuiltCost;
        private Label label6;
        private Label label4;
        protected ColumnHeader columnHeader4;
        protected ColumnHeader columnHeader5;
        /// <summary>
        /// The third set is declared in reverse category order. Declaration order has no effect on
        /// layout, because positions come from resources.
        /// </summary>
        protected Button btnUndefined3;
        protected Button btnCustom3;
        protected Button btnAllowance3;
        protected Button btnFees3;
        protected Button btnSubcontract3;
        protected Button btnMaterial3;
        protected Button btnSupplies3;
        protected Button btnRentedEquipment3;
        protected Button btnOwnedEquipment3;
        protected Button btnLabor3;
        private Label label8;
        /// <summary>
        /// These are the row labels of the category grid. They are protected, unlike the other
        /// labels, so derived classes can reach them.
        /// </summary>
        protected Label lblLabor;
        protected Label lblOwnedEquipment;
        protected Label lblRentedEquipment;
        protected Label lblSupplies;
        protected Label lblMaterial;
        protected Label lblSubcontract;
        protected Label lblFees;
        protected Label lblAllowance;
        protected Label lblCustom;
        protected Label lblUndefined;
        /// <summary>
        /// These checkbox sets parallel the btn 2 and 3 sets. Like the first category column, none
        /// of them start checked.
        /// </summary>
        protected CheckBox cbLabor2;
        protected CheckBox cbOwnedEquipment2;
        protected CheckBox cbRentedEquipment2;
        protected CheckBox cbSupplies2;
        protected CheckBox cbMaterial2;
        protected CheckBox cbSubcontract2;
        protected CheckBox cbFees2;
        protected CheckBox cbAllowance2;
        protected CheckBox cbCustom2;
        protected CheckBox cbUndefined2;
        protected CheckBox cbLabor3;
        protected CheckBox cbOwnedEquipment3;
        protected CheckBox cbRentedEquipment3;
        protected CheckBox cbSupplies3;
        protected CheckBox cbMaterial3;
        protected CheckBox cbSubcontract3;
        protected CheckBox cbFees3;
        protected CheckBox cbAllowance3;
        protected CheckBox cbCustom3;
        protected CheckBox cbUndefined3;

        public CashFlowOptionsForm()
        {
            // It runs before the icon is set, so if the resource file applies an icon to the form
            // through "$this", the themed icon set afterwards replaces it.
            InitializeComponent();

            // A static event holds a reference to this form, so Dispose must detach the same
            // handler or the form stays reachable after closing.
            VisualStyleHelper.VisualStyleChanged += new EventHandler(HandleVisualStyleChanged);
            // Called once directly so the icon is set before the first style change ever fires;
            // the handler ignores its arguments, which is why nulls are passed.
            HandleVisualStyleChanged(null, null);
        }

        /// <summary>
        /// Reloads the icon on each visual style change so it follows the active theme.
        /// </summary>
        private void HandleVisualStyleChanged(object sender, EventArgs e)
        {
            // The SVG name is resolved on every call, so the icon reflects whatever theme is
            // current when the event fires.
            Icon = Utility.GetIcon("CashFlows.svg");
        }

        /// <summary>
        /// Unsubscribing happens before the disposing check so the static event is released on both
        /// the Dispose and finalizer paths.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Removing a new delegate instance works because delegate equality compares target and
            // method, not instance identity.
            VisualStyleHelper.VisualStyleChanged -= new EventHandler(HandleVisualStyleChanged);

            // components is left null unless something assigns it, so the check avoids
            // dereferencing null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose disposes the child controls added through Controls, so the individual
            // control fields need no separate disposal here.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout, text and positions come from the form's resource file through ApplyResources, so
        /// visual changes belong there. Series checkboxes start checked, category checkboxes start
        /// unchecked, and job resources are the default source. Only Cancel has a DialogResult; the
        /// OK button sets none here, so closing with OK depends on handling attached elsewhere.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashFlowOptionsForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbPeriodType = new System.Windows.Forms.ComboBox();
            this.txtCustomTitle = new System.Windows.Forms.TextBox();
            this.cbUseCustomTitle = new System.Windows.Forms.CheckBox();
            this.mOutputSettingsManager = new OutputSettingsManager();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnPlannedCost = new System.Windows.Forms.Button();
            this.btnAsBuiltCost = new System.Windows.Forms.Button();
            this.cbPlannedCost = new System.Windows.Forms.CheckBox();
            this.cbAsBuiltCost = new System.Windows.Forms.CheckBox();
            this.cbEarnedCost = new System.Windows.Forms.CheckBox();
            this.cbEarnedRevenue = new System.Windows.Forms.CheckBox();
            this.cbCashCost = new System.Windows.Forms.CheckBox();
            this.btnFinanceCost = new System.Windows.Forms.Button();
            this.cbCashRevenue = new System.Windows.Forms.CheckBox();
            this.btnCashFlow = new System.Windows.Forms.Button();
            this.cbCashFlow = new System.Windows.Forms.CheckBox();
            this.btnCashRevenue = new System.Windows.Forms.Button();
            this.cbFinanceCost = new System.Windows.Forms.CheckBox();
            this.btnCashCost = new System.Windows.Forms.Button();
            this.btnEarnedCost = new System.Windows.Forms.Button();
            this.btnEarnedRevenue = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbLabor3 = new System.Windows.Forms.CheckBox();
            this.cbOwnedEquipment3 = new System.Windows.Forms.CheckBox();
            this.cbRentedEquipment3 = new System.Windows.Forms.CheckBox();
            this.cbSupplies3 = new System.Windows.Forms.CheckBox();
            this.cbMaterial3 = new System.Windows.Forms.CheckBox();
            this.cbSubcontract3 = new System.Windows.Forms.CheckBox();
            this.cbFees3 = new System.Windows.Forms.CheckBox();
            this.cbAllowance3 = new System.Windows.Forms.CheckBox();
            this.cbCustom3 = new System.Windows.Forms.CheckBox();
            this.cbUndefined3 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblLabor = new System.Windows.Forms.Label();
            this.lblOwnedEquipment = new System.Windows.Forms.Label();
            this.lblRentedEquipment = new System.Windows.Forms.Label();
            this.lblSupplies = new System.Windows.Forms.Label();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.lblSubcontract = new System.Windows.Forms.Label();
            this.lblFees = new System.Windows.Forms.Label();
            this.lblAllowance = new System.Windows.Forms.Label();
            this.lblCustom = new System.Windows.Forms.Label();
            this.lblUndefined = new System.Windows.Forms.Label();
            this.cbLabor2 = new System.Windows.Forms.CheckBox();
            this.cbOwnedEquipment2 = new System.Windows.Forms.CheckBox();
            this.cbRentedEquipment2 = new System.Windows.Forms.CheckBox();
            this.cbSupplies2 = new System.Windows.Forms.CheckBox();
            this.cbMaterial2 = new System.Windows.Forms.CheckBox();
            this.cbSubcontract2 = new System.Windows.Forms.CheckBox();
            this.cbFees2 = new System.Windows.Forms.CheckBox();
            this.cbAllowance2 = new System.Windows.Forms.CheckBox();
            this.cbCustom2 = new System.Windows.Forms.CheckBox();
            this.cbUndefined2 = new System.Windows.Forms.CheckBox();
            this.btnUndefined3 = new System.Windows.Forms.Button();
            this.btnCustom3 = new System.Windows.Forms.Button();
            this.btnAllowance3 = new System.Windows.Forms.Button();
            this.btnFees3 = new System.Windows.Forms.Button();
            this.btnSubcontract3 = new System.Windows.Forms.Button();
            this.btnMaterial3 = new System.Windows.Forms.Button();
            this.btnSupplies3 = new System.Windows.Forms.Button();
            this.btnRentedEquipment3 = new System.Windows.Forms.Button();
            this.btnOwnedEquipment3 = new System.Windows.Forms.Button();
            this.btnLabor3 = new System.Windows.Forms.Button();
            this.btnUndefined2 = new System.Windows.Forms.Button();
            this.btnCustom2 = new System.Windows.Forms.Button();
            this.btnAllowance2 = new System.Windows.Forms.Button();
            this.btnFees2 = new System.Windows.Forms.Button();
            this.btnSubcontract2 = new System.Windows.Forms.Button();
            this.btnMaterial2 = new System.Windows.Forms.Button();
            this.btnSupplies2 = new System.Windows.Forms.Button();
            this.btnRentedEquipment2 = new System.Windows.Forms.Button();
            this.btnOwnedEquipment2 = new System.Windows.Forms.Button();
            this.lblCategoryAsBuilt = new System.Windows.Forms.Label();
            this.lblCategoryPlanned = new System.Windows.Forms.Label();
            this.btnLabor2 = new System.Windows.Forms.Button();
            this.cbLabor = new System.Windows.Forms.CheckBox();
            this.cbOwnedEquipment = new System.Windows.Forms.CheckBox();
            this.btnUndefined = new System.Windows.Forms.Button();
            this.cbRentedEquipment = new System.Windows.Forms.CheckBox();
            this.btnCustom = new System.Windows.Forms.Button();
            this.cbSupplies = new System.Windows.Forms.CheckBox();
            this.btnAllowance = new System.Windows.Forms.Button();
            this.cbMaterial = new System.Windows.Forms.CheckBox();
            this.btnFees = new System.Windows.Forms.Button();
            this.cbSubcontract = new System.Windows.Forms.CheckBox();
            this.btnSubcontract = new System.Windows.Forms.Button();
            this.cbFees = new System.Windows.Forms.CheckBox();
            this.btnMaterial = new System.Windows.Forms.Button();
            this.cbAllowance = new System.Windows.Forms.CheckBox();
            this.btnSupplies = new System.Windows.Forms.Button();
            this.cbCustom = new System.Windows.Forms.CheckBox();
            this.btnRentedEquipment = new System.Windows.Forms.Button();
            this.cbUndefined = new System.Windows.Forms.CheckBox();
            this.btnOwnedEquipment = new System.Windows.Forms.Button();
            this.btnLabor = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbResourceAsBuiltCost = new System.Windows.Forms.ComboBox();
            this.cmbResourceAsBuiltQuantity = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbResourceCost = new System.Windows.Forms.ComboBox();
            this.cmbResourceQuantity = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.rbResourcesFromLibrary = new System.Windows.Forms.RadioButton();
            this.rbResourcesFromJob = new System.Windows.Forms.RadioButton();
            this.cmbField = new System.Windows.Forms.ComboBox();
            this.lvFieldValues = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label1 = new System.Windows.Forms.Label();
            this.cbResources = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.cmbPeriodType);
            this.panel1.Controls.Add(this.txtCustomTitle);
            this.panel1.Controls.Add(this.cbUseCustomTitle);
            this.panel1.Controls.Add(this.mOutputSettingsManager);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Name = "panel1";
            // 
            // cmbPeriodType
            // 
            this.cmbPeriodType.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPeriodType, "cmbPeriodType");
            this.cmbPeriodType.Name = "cmbPeriodType";
            // 
            // txtCustomTitle
            // 
            this.txtCustomTitle.AcceptsReturn = true;
            resources.ApplyResources(this.txtCustomTitle, "txtCustomTitle");
            this.txtCustomTitle.Name = "txtCustomTitle";
            // 
            // cbUseCustomTitle
            // 
            resources.ApplyResources(this.cbUseCustomTitle, "cbUseCustomTitle");
            this.cbUseCustomTitle.Name = "cbUseCustomTitle";
            this.cbUseCustomTitle.UseVisualStyleBackColor = false;
            // 
            // mOutputSettingsManager
            // 
            resources.ApplyResources(this.mOutputSettingsManager, "mOutputSettingsManager");
            this.mOutputSettingsManager.Name = "mOutputSettingsManager";
            this.mOutputSettingsManager.SelectedName = null;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnPlannedCost);
            this.groupBox3.Controls.Add(this.btnAsBuiltCost);
            this.groupBox3.Controls.Add(this.cbPlannedCost);
            this.groupBox3.Controls.Add(this.cbAsBuiltCost);
            this.groupBox3.Controls.Add(this.cbEarnedCost);
            this.groupBox3.Controls.Add(this.cbEarnedRevenue);
            this.groupBox3.Controls.Add(this.cbCashCost);
            this.groupBox3.Controls.Add(this.btnFinanceCost);
            this.groupBox3.Controls.Add(this.cbCashRevenue);
            this.groupBox3.Controls.Add(this.btnCashFlow);
            this.groupBox3.Controls.Add(this.cbCashFlow);
            this.groupBox3.Controls.Add(this.btnCashRevenue);
            this.groupBox3.Controls.Add(this.cbFinanceCost);
            this.groupBox3.Controls.Add(this.btnCashCost);
            this.groupBox3.Controls.Add(this.btnEarnedCost);
            this.groupBox3.Controls.Add(this.btnEarnedRevenue);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // btnPlannedCost
            // 
            resources.ApplyResources(this.btnPlannedCost, "btnPlannedCost");
            this.btnPlannedCost.Name = "btnPlannedCost";
            // 
            // btnAsBuiltCost
            // 
            resources.ApplyResources(this.btnAsBuiltCost, "btnAsBuiltCost");
            this.btnAsBuiltCost.Name = "btnAsBuiltCost";
            // 
            // cbPlannedCost
            // 
            resources.ApplyResources(this.cbPlannedCost, "cbPlannedCost");
            this.cbPlannedCost.Checked = true;
            this.cbPlannedCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPlannedCost.Name = "cbPlannedCost";
            // 
            // cbAsBuiltCost
            // 
            resources.ApplyResources(this.cbAsBuiltCost, "cbAsBuiltCost");
            this.cbAsBuiltCost.Checked = true;
            this.cbAsBuiltCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAsBuiltCost.Name = "cbAsBuiltCost";
            // 
            // cbEarnedCost
            // 
            resources.ApplyResources(this.cbEarnedCost, "cbEarnedCost");
            this.cbEarnedCost.Checked = true;
            this.cbEarnedCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEarnedCost.Name = "cbEarnedCost";
            // 
            // cbEarnedRevenue
            // 
            resources.ApplyResources(this.cbEarnedRevenue, "cbEarnedRevenue");
            this.cbEarnedRevenue.Checked = true;
            this.cbEarnedRevenue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbEarnedRevenue.Name = "cbEarnedRevenue";
            // 
            // cbCashCost
            // 
            resources.ApplyResources(this.cbCashCost, "cbCashCost");
            this.cbCashCost.Checked = true;
            this.cbCashCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCashCost.Name = "cbCashCost";
            // 
            // btnFinanceCost
            // 
            resources.ApplyResources(this.btnFinanceCost, "btnFinanceCost");
            this.btnFinanceCost.Name = "btnFinanceCost";
            // 
            // cbCashRevenue
            // 
            resources.ApplyResources(this.cbCashRevenue, "cbCashRevenue");
            this.cbCashRevenue.Checked = true;
            this.cbCashRevenue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCashRevenue.Name = "cbCashRevenue";
            // 
            // btnCashFlow
            // 
            resources.ApplyResources(this.btnCashFlow, "btnCashFlow");
            this.btnCashFlow.Name = "btnCashFlow";
            // 
            // cbCashFlow
            // 
            resources.ApplyResources(this.cbCashFlow, "cbCashFlow");
            this.cbCashFlow.Checked = true;
            this.cbCashFlow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCashFlow.Name = "cbCashFlow";
            // 
            // btnCashRevenue
            // 
            resources.ApplyResources(this.btnCashRevenue, "btnCashRevenue");
            this.btnCashRevenue.Name = "btnCashRevenue";
            // 
            // cbFinanceCost
            // 
            resources.ApplyResources(this.cbFinanceCost, "cbFinanceCost");
            this.cbFinanceCost.Checked = true;
            this.cbFinanceCost.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFinanceCost.Name = "cbFinanceCost";
            // 
            // btnCashCost
            // 
            resources.ApplyResources(this.btnCashCost, "btnCashCost");
            this.btnCashCost.Name = "btnCashCost";
            // 
            // btnEarnedCost
            // 
            resources.ApplyResources(this.btnEarnedCost, "btnEarnedCost");
            this.btnEarnedCost.Name = "btnEarnedCost";
            // 
            // btnEarnedRevenue
            // 
            resources.ApplyResources(this.btnEarnedRevenue, "btnEarnedRevenue");
            this.btnEarnedRevenue.Name = "btnEarnedRevenue";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbLabor3);
            this.groupBox2.Controls.Add(this.cbOwnedEquipment3);
            this.groupBox2.Controls.Add(this.cbRentedEquipment3);
            this.groupBox2.Controls.Add(this.cbSupplies3);
            this.groupBox2.Controls.Add(this.cbMaterial3);
            this.groupBox2.Controls.Add(this.cbSubcontract3);
            this.groupBox2.Controls.Add(this.cbFees3);
            this.groupBox2.Controls.Add(this.cbAllowance3);
            this.groupBox2.Controls.Add(this.cbCustom3);
            this.groupBox2.Controls.Add(this.cbUndefined3);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.lblLabor);
            this.groupBox2.Controls.Add(this.lblOwnedEquipment);
            this.groupBox2.Controls.Add(this.lblRentedEquipment);
            this.groupBox2.Controls.Add(this.lblSupplies);
            this.groupBox2.Controls.Add(this.lblMaterial);
            this.groupBox2.Controls.Add(this.lblSubcontract);
            this.groupBox2.Controls.Add(this.lblFees);
            this.groupBox2.Controls.Add(this.lblAllowance);
            this.groupBox2.Controls.Add(this.lblCustom);
            this.groupBox2.Controls.Add(this.lblUndefined);
            this.groupBox2.Controls.Add(this.cbLabor2);
            this.groupBox2.Controls.Add(this.cbOwnedEquipment2);
            this.groupBox2.Controls.Add(this.cbRentedEquipment2);
            this.groupBox2.Controls.Add(this.cbSupplies2);
            this.groupBox2.Controls.Add(this.cbMaterial2);
            this.groupBox2.Controls.Add(this.cbSubcontract2);
            this.groupBox2.Controls.Add(this.cbFees2);
            this.groupBox2.Controls.Add(this.cbAllowance2);
            this.groupBox2.Controls.Add(this.cbCustom2);
            this.groupBox2.Controls.Add(this.cbUndefined2);
            this.groupBox2.Controls.Add(this.btnUndefined3);
            this.groupBox2.Controls.Add(this.btnCustom3);
            this.groupBox2.Controls.Add(this.btnAllowance3);
            this.groupBox2.Controls.Add(this.btnFees3);
            this.groupBox2.Controls.Add(this.btnSubcontract3);
            this.groupBox2.Controls.Add(this.btnMaterial3);
            this.groupBox2.Controls.Add(this.btnSupplies3);
            this.groupBox2.Controls.Add(this.btnRentedEquipment3);
            this.groupBox2.Controls.Add(this.btnOwnedEquipment3);
            this.groupBox2.Controls.Add(this.btnLabor3);
            this.groupBox2.Controls.Add(this.btnUndefined2);
            this.groupBox2.Controls.Add(this.btnCustom2);
            this.groupBox2.Controls.Add(this.btnAllowance2);
            this.groupBox2.Controls.Add(this.btnFees2);
            this.groupBox2.Controls.Add(this.btnSubcontract2);
            this.groupBox2.Controls.Add(this.btnMaterial2);
            this.groupBox2.Controls.Add(this.btnSupplies2);
            this.groupBox2.Controls.Add(this.btnRentedEquipment2);
            this.groupBox2.Controls.Add(this.btnOwnedEquipment2);
            this.groupBox2.Controls.Add(this.lblCategoryAsBuilt);
            this.groupBox2.Controls.Add(this.lblCategoryPlanned);
            this.groupBox2.Controls.Add(this.btnLabor2);
            this.groupBox2.Controls.Add(this.cbLabor);
            this.groupBox2.Controls.Add(this.cbOwnedEquipment);
            this.groupBox2.Controls.Add(this.btnUndefined);
            this.groupBox2.Controls.Add(this.cbRentedEquipment);
            this.groupBox2.Controls.Add(this.btnCustom);
            this.groupBox2.Controls.Add(this.cbSupplies);
            this.groupBox2.Controls.Add(this.btnAllowance);
            this.groupBox2.Controls.Add(this.cbMaterial);
            this.groupBox2.Controls.Add(this.btnFees);
            this.groupBox2.Controls.Add(this.cbSubcontract);
            this.groupBox2.Controls.Add(this.btnSubcontract);
            this.groupBox2.Controls.Add(this.cbFees);
            this.groupBox2.Controls.Add(this.btnMaterial);
            this.groupBox2.Controls.Add(this.cbAllowance);
            this.groupBox2.Controls.Add(this.btnSupplies);
            this.groupBox2.Controls.Add(this.cbCustom);
            this.groupBox2.Controls.Add(this.btnRentedEquipment);
            this.groupBox2.Controls.Add(this.cbUndefined);
            this.groupBox2.Controls.Add(this.btnOwnedEquipment);
            this.groupBox2.Controls.Add(this.btnLabor);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cbLabor3
            // 
            resources.ApplyResources(this.cbLabor3, "cbLabor3");
            this.cbLabor3.Name = "cbLabor3";
            // 
            // cbOwnedEquipment3
            // 
            resources.ApplyResources(this.cbOwnedEquipment3, "cbOwnedEquipment3");
            this.cbOwnedEquipment3.Name = "cbOwnedEquipment3";
            // 
            // cbRentedEquipment3
            // 
            resources.ApplyResources(this.cbRentedEquipment3, "cbRentedEquipment3");
            this.cbRentedEquipment3.Name = "cbRentedEquipment3";
            // 
            // cbSupplies3
            // 
            resources.ApplyResources(this.cbSupplies3, "cbSupplies3");
            this.cbSupplies3.Name = "cbSupplies3";
            // 
            // cbMaterial3
            // 
            resources.ApplyResources(this.cbMaterial3, "cbMaterial3");
            this.cbMaterial3.Name = "cbMaterial3";
            // 
            // cbSubcontract3
            // 
            resources.ApplyResources(this.cbSubcontract3, "cbSubcontract3");
            this.cbSubcontract3.Name = "cbSubcontract3";
            // 
            // cbFees3
            // 
            resources.ApplyResources(this.cbFees3, "cbFees3");
            this.cbFees3.Name = "cbFees3";
            // 
            // cbAllowance3
            // 
            resources.ApplyResources(this.cbAllowance3, "cbAllowance3");
            this.cbAllowance3.Name = "cbAllowance3";
            // 
            // cbCustom3
            // 
            resources.ApplyResources(this.cbCustom3, "cbCustom3");
            this.cbCustom3.Name = "cbCustom3";
            // 
            // cbUndefined3
            // 
            resources.ApplyResources(this.cbUndefined3, "cbUndefined3");
            this.cbUndefined3.Name = "cbUndefined3";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lblLabor
            // 
            resources.ApplyResources(this.lblLabor, "lblLabor");
            this.lblLabor.Name = "lblLabor";
            // 
            // lblOwnedEquipment
            // 
            resources.ApplyResources(this.lblOwnedEquipment, "lblOwnedEquipment");
            this.lblOwnedEquipment.Name = "lblOwnedEquipment";
            // 
            // lblRentedEquipment
            // 
            resources.ApplyResources(this.lblRentedEquipment, "lblRentedEquipment");
            this.lblRentedEquipment.Name = "lblRentedEquipment";
            // 
            // lblSupplies
            // 
            resources.ApplyResources(this.lblSupplies, "lblSupplies");
            this.lblSupplies.Name = "lblSupplies";
            // 
            // lblMaterial
            // 
            resources.ApplyResources(this.lblMaterial, "lblMaterial");
            this.lblMaterial.Name = "lblMaterial";
            // 
            // lblSubcontract
            // 
            resources.ApplyResources(this.lblSubcontract, "lblSubcontract");
            this.lblSubcontract.Name = "lblSubcontract";
            // 
            // lblFees
            // 
            resources.ApplyResources(this.lblFees, "lblFees");
            this.lblFees.Name = "lblFees";
            // 
            // lblAllowance
            // 
            resources.ApplyResources(this.lblAllowance, "lblAllowance");
            this.lblAllowance.Name = "lblAllowance";
            // 
            // lblCustom
            // 
            resources.ApplyResources(this.lblCustom, "lblCustom");
            this.lblCustom.Name = "lblCustom";
            // 
            // lblUndefined
            // 
            resources.ApplyResources(this.lblUndefined, "lblUndefined");
            this.lblUndefined.Name = "lblUndefined";
            // 
            // cbLabor2
            // 
            resources.ApplyResources(this.cbLabor2, "cbLabor2");
            this.cbLabor2.Name = "cbLabor2";
            // 
            // cbOwnedEquipment2
            // 
            resources.ApplyResources(this.cbOwnedEquipment2, "cbOwnedEquipment2");
            this.cbOwnedEquipment2.Name = "cbOwnedEquipment2";
            // 
            // cbRentedEquipment2
            // 
            resources.ApplyResources(this.cbRentedEquipment2, "cbRentedEquipment2");
            this.cbRentedEquipment2.Name = "cbRentedEquipment2";
            // 
            // cbSupplies2
            // 
            resources.ApplyResources(this.cbSupplies2, "cbSupplies2");
            this.cbSupplies2.Name = "cbSupplies2";
            // 
            // cbMaterial2
            // 
            resources.ApplyResources(this.cbMaterial2, "cbMaterial2");
            this.cbMaterial2.Name = "cbMaterial2";
            // 
            // cbSubcontract2
            // 
            resources.ApplyResources(this.cbSubcontract2, "cbSubcontract2");
            this.cbSubcontract2.Name = "cbSubcontract2";
            // 
            // cbFees2
            // 
            resources.ApplyResources(this.cbFees2, "cbFees2");
            this.cbFees2.Name = "cbFees2";
            // 
            // cbAllowance2
            // 
            resources.ApplyResources(this.cbAllowance2, "cbAllowance2");
            this.cbAllowance2.Name = "cbAllowance2";
            // 
            // cbCustom2
            // 
            resources.ApplyResources(this.cbCustom2, "cbCustom2");
            this.cbCustom2.Name = "cbCustom2";
            // 
            // cbUndefined2
            // 
            resources.ApplyResources(this.cbUndefined2, "cbUndefined2");
            this.cbUndefined2.Name = "cbUndefined2";
            // 
            // btnUndefined3
            // 
            resources.ApplyResources(this.btnUndefined3, "btnUndefined3");
            this.btnUndefined3.Name = "btnUndefined3";
            // 
            // btnCustom3
            // 
            resources.ApplyResources(this.btnCustom3, "btnCustom3");
            this.btnCustom3.Name = "btnCustom3";
            // 
            // btnAllowance3
            // 
            resources.ApplyResources(this.btnAllowance3, "btnAllowance3");
            this.btnAllowance3.Name = "btnAllowance3";
            // 
            // btnFees3
            // 
            resources.ApplyResources(this.btnFees3, "btnFees3");
            this.btnFees3.Name = "btnFees3";
            // 
            // btnSubcontract3
            // 
            resources.ApplyResources(this.btnSubcontract3, "btnSubcontract3");
            this.btnSubcontract3.Name = "btnSubcontract3";
            // 
            // btnMaterial3
            // 
            resources.ApplyResources(this.btnMaterial3, "btnMaterial3");
            this.btnMaterial3.Name = "btnMaterial3";
            // 
            // btnSupplies3
            // 
            resources.ApplyResources(this.btnSupplies3, "btnSupplies3");
            this.btnSupplies3.Name = "btnSupplies3";
            // 
            // btnRentedEquipment3
            // 
            resources.ApplyResources(this.btnRentedEquipment3, "btnRentedEquipment3");
            this.btnRentedEquipment3.Name = "btnRentedEquipment3";
            // 
            // btnOwnedEquipment3
            // 
            resources.ApplyResources(this.btnOwnedEquipment3, "btnOwnedEquipment3");
            this.btnOwnedEquipment3.Name = "btnOwnedEquipment3";
            // 
            // btnLabor3
            // 
            resources.ApplyResources(this.btnLabor3, "btnLabor3");
            this.btnLabor3.Name = "btnLabor3";
            // 
            // btnUndefined2
            // 
            resources.ApplyResources(this.btnUndefined2, "btnUndefined2");
            this.btnUndefined2.Name = "btnUndefined2";
            // 
            // btnCustom2
            // 
            resources.ApplyResources(this.btnCustom2, "btnCustom2");
            this.btnCustom2.Name = "btnCustom2";
            // 
            // btnAllowance2
            // 
            resources.ApplyResources(this.btnAllowance2, "btnAllowance2");
            this.btnAllowance2.Name = "btnAllowance2";
            // 
            // btnFees2
            // 
            resources.ApplyResources(this.btnFees2, "btnFees2");
            this.btnFees2.Name = "btnFees2";
            // 
            // btnSubcontract2
            // 
            resources.ApplyResources(this.btnSubcontract2, "btnSubcontract2");
            this.btnSubcontract2.Name = "btnSubcontract2";
            // 
            // btnMaterial2
            // 
            resources.ApplyResources(this.btnMaterial2, "btnMaterial2");
            this.btnMaterial2.Name = "btnMaterial2";
            // 
            // btnSupplies2
            // 
            resources.ApplyResources(this.btnSupplies2, "btnSupplies2");
            this.btnSupplies2.Name = "btnSupplies2";
            // 
            // btnRentedEquipment2
            // 
            resources.ApplyResources(this.btnRentedEquipment2, "btnRentedEquipment2");
            this.btnRentedEquipment2.Name = "btnRentedEquipment2";
            // 
            // btnOwnedEquipment2
            // 
            resources.ApplyResources(this.btnOwnedEquipment2, "btnOwnedEquipment2");
            this.btnOwnedEquipment2.Name = "btnOwnedEquipment2";
            // 
            // lblCategoryAsBuilt
            // 
            resources.ApplyResources(this.lblCategoryAsBuilt, "lblCategoryAsBuilt");
            this.lblCategoryAsBuilt.Name = "lblCategoryAsBuilt";
            // 
            // lblCategoryPlanned
            // 
            resources.ApplyResources(this.lblCategoryPlanned, "lblCategoryPlanned");
            this.lblCategoryPlanned.Name = "lblCategoryPlanned";
            // 
            // btnLabor2
            // 
            resources.ApplyResources(this.btnLabor2, "btnLabor2");
            this.btnLabor2.Name = "btnLabor2";
            // 
            // cbLabor
            // 
            resources.ApplyResources(this.cbLabor, "cbLabor");
            this.cbLabor.Name = "cbLabor";
            // 
            // cbOwnedEquipment
            // 
            resources.ApplyResources(this.cbOwnedEquipment, "cbOwnedEquipment");
            this.cbOwnedEquipment.Name = "cbOwnedEquipment";
            // 
            // btnUndefined
            // 
            resources.ApplyResources(this.btnUndefined, "btnUndefined");
            this.btnUndefined.Name = "btnUndefined";
            // 
            // cbRentedEquipment
            // 
            resources.ApplyResources(this.cbRentedEquipment, "cbRentedEquipment");
            this.cbRentedEquipment.Name = "cbRentedEquipment";
            // 
            // btnCustom
            // 
            resources.ApplyResources(this.btnCustom, "btnCustom");
            this.btnCustom.Name = "btnCustom";
            // 
            // cbSupplies
            // 
            resources.ApplyResources(this.cbSupplies, "cbSupplies");
            this.cbSupplies.Name = "cbSupplies";
            // 
            // btnAllowance
            // 
            resources.ApplyResources(this.btnAllowance, "btnAllowance");
            this.btnAllowance.Name = "btnAllowance";
            // 
            // cbMaterial
            // 
            resources.ApplyResources(this.cbMaterial, "cbMaterial");
            this.cbMaterial.Name = "cbMaterial";
            // 
            // btnFees
            // 
            resources.ApplyResources(this.btnFees, "btnFees");
            this.btnFees.Name = "btnFees";
            // 
            // cbSubcontract
            // 
            resources.ApplyResources(this.cbSubcontract, "cbSubcontract");
            this.cbSubcontract.Name = "cbSubcontract";
            // 
            // btnSubcontract
            // 
            resources.ApplyResources(this.btnSubcontract, "btnSubcontract");
            this.btnSubcontract.Name = "btnSubcontract";
            // 
            // cbFees
            // 
            resources.ApplyResources(this.cbFees, "cbFees");
            this.cbFees.Name = "cbFees";
            // 
            // btnMaterial
            // 
            resources.ApplyResources(this.btnMaterial, "btnMaterial");
            this.btnMaterial.Name = "btnMaterial";
            // 
            // cbAllowance
            // 
            resources.ApplyResources(this.cbAllowance, "cbAllowance");
            this.cbAllowance.Name = "cbAllowance";
            // 
            // btnSupplies
            // 
            resources.ApplyResources(this.btnSupplies, "btnSupplies");
            this.btnSupplies.Name = "btnSupplies";
            // 
            // cbCustom
            // 
            resources.ApplyResources(this.cbCustom, "cbCustom");
            this.cbCustom.Name = "cbCustom";
            // 
            // btnRentedEquipment
            // 
            resources.ApplyResources(this.btnRentedEquipment, "btnRentedEquipment");
            this.btnRentedEquipment.Name = "btnRentedEquipment";
            // 
            // cbUndefined
            // 
            resources.ApplyResources(this.cbUndefined, "cbUndefined");
            this.cbUndefined.Name = "cbUndefined";
            // 
            // btnOwnedEquipment
            // 
            resources.ApplyResources(this.btnOwnedEquipment, "btnOwnedEquipment");
            this.btnOwnedEquipment.Name = "btnOwnedEquipment";
            // 
            // btnLabor
            // 
            resources.ApplyResources(this.btnLabor, "btnLabor");
            this.btnLabor.Name = "btnLabor";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.cbResources);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.cmbResourceAsBuiltCost);
            this.panel2.Controls.Add(this.cmbResourceAsBuiltQuantity);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbResourceCost);
            this.panel2.Controls.Add(this.cmbResourceQuantity);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.rbResourcesFromLibrary);
            this.panel2.Controls.Add(this.rbResourcesFromJob);
            this.panel2.Controls.Add(this.cmbField);
            this.panel2.Controls.Add(this.lvFieldValues);
            this.panel2.Controls.Add(this.label1);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cmbResourceAsBuiltCost
            // 
            this.cmbResourceAsBuiltCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResourceAsBuiltCost.FormattingEnabled = true;
            resources.ApplyResources(this.cmbResourceAsBuiltCost, "cmbResourceAsBuiltCost");
            this.cmbResourceAsBuiltCost.Name = "cmbResourceAsBuiltCost";
            // 
            // cmbResourceAsBuiltQuantity
            // 
            this.cmbResourceAsBuiltQuantity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResourceAsBuiltQuantity.FormattingEnabled = true;
            resources.ApplyResources(this.cmbResourceAsBuiltQuantity, "cmbResourceAsBuiltQuantity");
            this.cmbResourceAsBuiltQuantity.Name = "cmbResourceAsBuiltQuantity";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cmbResourceCost
            // 
            this.cmbResourceCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResourceCost.FormattingEnabled = true;
            resources.ApplyResources(this.cmbResourceCost, "cmbResourceCost");
            this.cmbResourceCost.Name = "cmbResourceCost";
            // 
            // cmbResourceQuantity
            // 
            this.cmbResourceQuantity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResourceQuantity.FormattingEnabled = true;
            resources.ApplyResources(this.cmbResourceQuantity, "cmbResourceQuantity");
            this.cmbResourceQuantity.Name = "cmbResourceQuantity";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // rbResourcesFromLibrary
            // 
            resources.ApplyResources(this.rbResourcesFromLibrary, "rbResourcesFromLibrary");
            this.rbResourcesFromLibrary.Name = "rbResourcesFromLibrary";
            this.rbResourcesFromLibrary.UseVisualStyleBackColor = false;
            // 
            // rbResourcesFromJob
            // 
            resources.ApplyResources(this.rbResourcesFromJob, "rbResourcesFromJob");
            this.rbResourcesFromJob.Checked = true;
            this.rbResourcesFromJob.Name = "rbResourcesFromJob";
            this.rbResourcesFromJob.TabStop = true;
            this.rbResourcesFromJob.UseVisualStyleBackColor = false;
            // 
            // cmbField
            // 
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.FormattingEnabled = true;
            resources.ApplyResources(this.cmbField, "cmbField");
            this.cmbField.Name = "cmbField";
            // 
            // lvFieldValues
            // 
            this.lvFieldValues.CheckBoxes = true;
            this.lvFieldValues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            resources.ApplyResources(this.lvFieldValues, "lvFieldValues");
            this.lvFieldValues.Name = "lvFieldValues";
            this.lvFieldValues.UseCompatibleStateImageBehavior = false;
            this.lvFieldValues.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // columnHeader3
            // 
            resources.ApplyResources(this.columnHeader3, "columnHeader3");
            // 
            // columnHeader4
            // 
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            // 
            // columnHeader5
            // 
            resources.ApplyResources(this.columnHeader5, "columnHeader5");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cbResources
            // 
            resources.ApplyResources(this.cbResources, "cbResources");
            this.cbResources.Name = "cbResources";
            this.cbResources.UseVisualStyleBackColor = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "CashFlowOptionsForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
