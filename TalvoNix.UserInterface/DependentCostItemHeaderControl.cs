/*
 * Builds a two-row header editor from designer resources. The top grid holds the CBS code,
 * description, total cost, currency and alternate. The bottom grid holds the pay item, line
 * number, description, cost segment and pay quantity. Public fields let the hosting form fill and
 * read these editors, and the Hide methods collapse parts of the layout after construction.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class DependentCostItemHeaderControl : PanelEx
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;
        public TextBoxEx txtDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.Label lblCbsCode;
        public System.Windows.Forms.Label lblTotalCost;
        private System.Windows.Forms.Label label1;
        public LookUpEditEx lkupAlternate;
        private System.Windows.Forms.Label label5;
        public LookUpEditEx lkupCurrency;
        private System.Windows.Forms.Label label6;
        public LookUpEditEx lkupPayItem;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label lblPayItemLineNumber;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label lblPayItemDescription;
        private System.Windows.Forms.Label label9;
        public LookUpEditEx lkupCostSegment;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label lblPayQuantity;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;

        #endregion

        public DependentCostItemHeaderControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Removes the alternate lookup and its caption from column 4 of the top grid, then fixes
        /// that column at zero width so the other columns take its space.
        /// </summary>
        public void HideAlternate()
        {
            tableLayoutPanel1.Controls.Remove(lkupAlternate);
            tableLayoutPanel1.Controls.Remove(label1);
            tableLayoutPanel1.ColumnStyles[4].SizeType = System.Windows.Forms.SizeType.Absolute;
            tableLayoutPanel1.ColumnStyles[4].Width = 0;
        }

        /// <summary>
        /// Detaches the pay-item grid from row 1 of the outer grid and zeroes that row's height. It
        /// turns on AutoSize so the control can shrink to the remaining row.
        /// </summary>
        public void HidePayItemPanel()
        {
            tableLayoutPanel3.Controls.Remove(tableLayoutPanel2);
            tableLayoutPanel3.RowStyles[1].Height = 0;
            AutoSize = true;
        }

        /// <summary>
        /// Only the components container is freed here; the base call handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DependentCostItemHeaderControl));
            label4 = new System.Windows.Forms.Label();
            lblCbsCode = new System.Windows.Forms.Label();
            lblTotalCost = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            txtDescription = new TextBoxEx();
            label1 = new System.Windows.Forms.Label();
            lkupAlternate = new LookUpEditEx();
            label5 = new System.Windows.Forms.Label();
            lkupCurrency = new LookUpEditEx();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            lblPayItemLineNumber = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            lblPayItemDescription = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            lblPayQuantity = new System.Windows.Forms.Label();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            lkupPayItem = new LookUpEditEx();
            lkupCostSegment = new LookUpEditEx();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lkupAlternate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lkupCurrency.Properties).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lkupPayItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lkupCostSegment.Properties).BeginInit();
            tableLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // lblCbsCode
            // 
            lblCbsCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblCbsCode.Cursor = Cursors.Default;
            resources.ApplyResources(lblCbsCode, "lblCbsCode");
            lblCbsCode.Name = "lblCbsCode";
            // 
            // lblTotalCost
            // 
            lblTotalCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(lblTotalCost, "lblTotalCost");
            lblTotalCost.Name = "lblTotalCost";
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
            // tableLayoutPanel1
            // 
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(lblTotalCost, 2, 1);
            tableLayoutPanel1.Controls.Add(txtDescription, 1, 1);
            tableLayoutPanel1.Controls.Add(label3, 2, 0);
            tableLayoutPanel1.Controls.Add(label4, 0, 0);
            tableLayoutPanel1.Controls.Add(lblCbsCode, 0, 1);
            tableLayoutPanel1.Controls.Add(label2, 1, 0);
            tableLayoutPanel1.Controls.Add(label1, 4, 0);
            tableLayoutPanel1.Controls.Add(lkupAlternate, 4, 1);
            tableLayoutPanel1.Controls.Add(label5, 3, 0);
            tableLayoutPanel1.Controls.Add(lkupCurrency, 3, 1);
            tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // txtDescription
            // 
            txtDescription.CustomBackColor = Color.Empty;
            txtDescription.CustomForeColor = Color.Empty;
            txtDescription.CustomImage = null;
            resources.ApplyResources(txtDescription, "txtDescription");
            txtDescription.Name = "txtDescription";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // lkupAlternate
            // 
            resources.ApplyResources(lkupAlternate, "lkupAlternate");
            lkupAlternate.Name = "lkupAlternate";
            lkupAlternate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAlternate.Properties.Buttons")))) });
            lkupAlternate.Properties.UseCtrlScroll = true;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // lkupCurrency
            // 
            resources.ApplyResources(lkupCurrency, "lkupCurrency");
            lkupCurrency.Name = "lkupCurrency";
            lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCurrency.Properties.Buttons")))) });
            lkupCurrency.Properties.UseCtrlScroll = true;
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // lblPayItemLineNumber
            // 
            lblPayItemLineNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(lblPayItemLineNumber, "lblPayItemLineNumber");
            lblPayItemLineNumber.Name = "lblPayItemLineNumber";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // lblPayItemDescription
            // 
            lblPayItemDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(lblPayItemDescription, "lblPayItemDescription");
            lblPayItemDescription.Name = "lblPayItemDescription";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // lblPayQuantity
            // 
            lblPayQuantity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(lblPayQuantity, "lblPayQuantity");
            lblPayQuantity.Name = "lblPayQuantity";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(lblPayItemDescription, 2, 1);
            tableLayoutPanel2.Controls.Add(lblPayItemLineNumber, 1, 1);
            tableLayoutPanel2.Controls.Add(label8, 2, 0);
            tableLayoutPanel2.Controls.Add(label6, 0, 0);
            tableLayoutPanel2.Controls.Add(lkupPayItem, 0, 1);
            tableLayoutPanel2.Controls.Add(label7, 1, 0);
            tableLayoutPanel2.Controls.Add(label10, 4, 0);
            tableLayoutPanel2.Controls.Add(lblPayQuantity, 4, 1);
            tableLayoutPanel2.Controls.Add(label9, 3, 0);
            tableLayoutPanel2.Controls.Add(lkupCostSegment, 3, 1);
            tableLayoutPanel2.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lkupPayItem
            // 
            resources.ApplyResources(lkupPayItem, "lkupPayItem");
            lkupPayItem.Name = "lkupPayItem";
            lkupPayItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupPayItem.Properties.Buttons")))) });
            lkupPayItem.Properties.UseCtrlScroll = true;
            // 
            // lkupCostSegment
            // 
            resources.ApplyResources(lkupCostSegment, "lkupCostSegment");
            lkupCostSegment.Name = "lkupCostSegment";
            lkupCostSegment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCostSegment.Properties.Buttons")))) });
            lkupCostSegment.Properties.UseCtrlScroll = true;
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(tableLayoutPanel1, 0, 0);
            tableLayoutPanel3.Controls.Add(tableLayoutPanel2, 0, 1);
            tableLayoutPanel3.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // DependentCostItemHeaderControl
            // 
            Controls.Add(tableLayoutPanel3);
            Name = "DependentCostItemHeaderControl";
            resources.ApplyResources(this, "$this");
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lkupAlternate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lkupCurrency.Properties).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lkupPayItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lkupCostSegment.Properties).EndInit();
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
