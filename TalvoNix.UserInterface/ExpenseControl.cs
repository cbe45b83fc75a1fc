/*
 * A Windows Forms user control that gathers the fields of one expense entry in a table layout: a
 * cost tree, billable and ignore-accrual check boxes, a quantity box, unit-cost and total labels,
 * and unit-of-measure and currency lookups. InitializeComponent builds the labels, check boxes and
 * quantity box, applies their resource settings and places them in the table. The constructor then
 * creates the two lookups and the cost tree in code and adds them to cells of the same table. The
 * input controls are public fields, so callers read and set them directly.
 */
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class ExpenseControl : UserControl
    {
        public CostTreeControl costTreeControl;
        public CheckBox chkBillable;
        private Label label1;
        public TextBoxEx txtQuantity;
        private Label label2;
        private Label label3;
        public Label lblUnitCost;
        public Label lblTotalExpense;
        private Label label4;
        public DevExpress.XtraEditors.LookUpEdit lkupUM;
        public CheckBox chkIgnoreAccrual;
        private TableLayoutPanel tlpMain;
        private Label label5;
        private Label label6;
        public DevExpress.XtraEditors.LookUpEdit lkupCurrency;

        private System.ComponentModel.Container components;

        public ExpenseControl()
        {
            // This call has to come first because it creates tlpMain, and the Add calls below
            // would fail on a null panel without it.
            InitializeComponent();

            lkupUM = new LookUpEditEx();
            lkupCurrency = new LookUpEditEx();
            costTreeControl = new CostTreeControl();

            SuspendLayout();
            // 
            // tlpMain
            // 
            tlpMain.Controls.Add(costTreeControl, 0, 0);
            // Column 1 holds labels and column 2 their inputs, so the unit-of-measure lookup sits
            // in row 2 beside label4 and currency in row 5 beside label5.
            tlpMain.Controls.Add(lkupUM, 2, 2);
            tlpMain.Controls.Add(lkupCurrency, 2, 5);
            // 
            // lkupUM
            // 
            lkupUM.Dock = DockStyle.Fill;
            lkupUM.Location = new System.Drawing.Point(384, 56);
            lkupUM.Margin = new Padding(2);
            lkupUM.Name = "lkupUM";
            lkupUM.Size = new System.Drawing.Size(96, 19);
            lkupUM.TabIndex = 3;
            // 
            // lkupCurrency
            // 
            lkupCurrency.Dock = DockStyle.Fill;
            lkupCurrency.Location = new System.Drawing.Point(384, 56);
            lkupCurrency.Margin = new Padding(2);
            lkupCurrency.Name = "lkupCurrency";
            lkupCurrency.Size = new System.Drawing.Size(96, 19);
            lkupCurrency.TabIndex = 5;
            // 
            // costTreeControl
            // 
            costTreeControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // Spanning 8 rows from row 0 keeps the tree down the whole of column 0, beside every
            // labelled row.
            tlpMain.SetRowSpan(costTreeControl, 8);
            costTreeControl.Location = new System.Drawing.Point(8, 8);
            costTreeControl.Name = "costTreeControl";
            costTreeControl.Size = new System.Drawing.Size(280, 167);
            costTreeControl.TabIndex = 0;
            ResumeLayout(false);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpenseControl));
            chkIgnoreAccrual = new CheckBox();
            lblTotalExpense = new Label();
            lblUnitCost = new Label();
            label3 = new Label();
            label2 = new Label();
            label4 = new Label();
            txtQuantity = new TextBoxEx();
            label1 = new Label();
            chkBillable = new CheckBox();
            tlpMain = new TableLayoutPanel();
            label5 = new Label();
            label6 = new Label();
            tlpMain.SuspendLayout();
            SuspendLayout();
            // 
            // chkIgnoreAccrual
            // 
            resources.ApplyResources(chkIgnoreAccrual, "chkIgnoreAccrual");
            tlpMain.SetColumnSpan(chkIgnoreAccrual, 2);
            chkIgnoreAccrual.Name = "chkIgnoreAccrual";
            // 
            // lblTotalExpense
            // 
            resources.ApplyResources(lblTotalExpense, "lblTotalExpense");
            lblTotalExpense.Name = "lblTotalExpense";
            // 
            // lblUnitCost
            // 
            resources.ApplyResources(lblUnitCost, "lblUnitCost");
            lblUnitCost.Name = "lblUnitCost";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // txtQuantity
            // 
            txtQuantity.CustomBackColor = System.Drawing.Color.Empty;
            txtQuantity.CustomForeColor = System.Drawing.Color.Empty;
            txtQuantity.CustomImage = null;
            resources.ApplyResources(txtQuantity, "txtQuantity");
            txtQuantity.Name = "txtQuantity";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // chkBillable
            // 
            resources.ApplyResources(chkBillable, "chkBillable");
            chkBillable.Name = "chkBillable";
            // 
            // tlpMain
            // 
            resources.ApplyResources(tlpMain, "tlpMain");
            tlpMain.Controls.Add(lblTotalExpense, 2, 4);
            tlpMain.Controls.Add(chkIgnoreAccrual, 1, 6);
            tlpMain.Controls.Add(lblUnitCost, 2, 3);
            tlpMain.Controls.Add(label1, 1, 1);
            tlpMain.Controls.Add(chkBillable, 2, 0);
            tlpMain.Controls.Add(txtQuantity, 2, 1);
            tlpMain.Controls.Add(label4, 1, 2);
            tlpMain.Controls.Add(label3, 1, 4);
            tlpMain.Controls.Add(label2, 1, 3);
            tlpMain.Controls.Add(label5, 1, 5);
            tlpMain.Controls.Add(label6, 1, 0);
            tlpMain.Name = "tlpMain";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // ExpenseControl
            // 
            Controls.Add(tlpMain);
            Name = "ExpenseControl";
            resources.ApplyResources(this, "$this");
            tlpMain.ResumeLayout(false);
            tlpMain.PerformLayout();
            ResumeLayout(false);

        }
    }
}
