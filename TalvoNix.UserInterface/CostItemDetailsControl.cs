/*
 * Builds the cost item details panel: the designer layout is created first, then five lookup
 * editors are made in code and placed in column 1 of the properties grid, beside the label rows
 * that the designer left without a value control.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
    public partial class CostItemDetailsControl : UserControl
    {
        public CostItemDetailsControl()
        {
            // Must run first, since it creates tlpProperties; otherwise the Controls.Add calls
            // below would fail on a null panel.
            InitializeComponent();

            this.lkupCostItemCurrency = new LookUpEdit();
            this.lkupCostItemUOM = new LookUpEdit();
            this.lkupCostItemCostSource = new LookUpEdit();
            this.lkupCostItemAccountCode = new LookUpEdit();
            this.lkupCostItemQuantityDriver = new LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostItemCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostItemUOM.Properties)).BeginInit();
            this.SuspendLayout();

            // Fill stretches each editor to the width and height of its grid cell.
            this.lkupCostItemUOM.Dock = DockStyle.Fill;
            this.lkupCostItemCurrency.Dock = DockStyle.Fill;
            this.lkupCostItemCostSource.Dock = DockStyle.Fill;
            this.lkupCostItemAccountCode.Dock = DockStyle.Fill;
            this.lkupCostItemQuantityDriver.Dock = DockStyle.Fill;

            // Cells are given as (column, row): rows 3 and 6 to 9 match the rows of
            // lblUnitOfMeasure, lblCurrency, label1, label2 and label3.
            this.tlpProperties.Controls.Add(this.lkupCostItemUOM, 1, 3);
            this.tlpProperties.Controls.Add(this.lkupCostItemCurrency, 1, 6);
            this.tlpProperties.Controls.Add(this.lkupCostItemCostSource, 1, 7);
            this.tlpProperties.Controls.Add(this.lkupCostItemAccountCode, 1, 8);
            this.tlpProperties.Controls.Add(this.lkupCostItemQuantityDriver, 1, 9);

            this.lkupCostItemUOM.TabIndex = 4;
            this.lkupCostItemCurrency.TabIndex = 7;
            this.lkupCostItemCostSource.TabIndex = 8;
            this.lkupCostItemAccountCode.TabIndex = 9;
            this.lkupCostItemQuantityDriver.TabIndex = 10;

            this.ResumeLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostItemCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCostItemUOM.Properties)).EndInit();
        }
    }
}
