/*
 * Builds a seven-column, four-row grid of captions and inputs for one cost item, with each caption
 * in row 0 or 2 and its input in the cell below it. InitializeComponent creates the grid, the
 * labels and the text boxes and loads their text and layout from resources. The constructor then
 * adds the five lookup pickers to empty cells of that grid. The host reads and writes values
 * through the fields, not through methods.
 */
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// Header panel for one cost item. Its fields and pickers are public so the hosting screen
    /// fills and reads them directly.
    /// </summary>
    public class CostItemHeaderControl : UserControl
    {
        public CostItemHeaderControl()
        {
            // This must run first because it creates tlpMain. The picker Add calls below would
            // fail on a null tlpMain if it ran later.
            InitializeComponent();

            // Create custom look up edits here (designer doesn't like).
            lkupPayItemAssignment = new LookUpEditEx();
            lkupCostSource = new LookUpEditEx();
            lkupUM = new LookUpEditEx();
            lkupCostSegment = new LookUpEditEx();
            lkupCurrency = new LookUpEditEx();

            // Layout is suspended so the five pickers are placed and added in one pass, not relaid
            // after each setting.
            this.SuspendLayout();

            // Only this picker also anchors Right, so it stretches with its column. The other four
            // keep their 110-pixel width.
            lkupPayItemAssignment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lkupPayItemAssignment.Location = new System.Drawing.Point(234, 24);
            lkupPayItemAssignment.Name = "lkupPayItemAssignment";
            lkupPayItemAssignment.Size = new System.Drawing.Size(115, 19);
            // TabIndex values repeat (12 and 18 twice each), so tab order among those pairs falls
            // back to the order they were added.
            lkupPayItemAssignment.TabIndex = 19;
            // 
            // lkupCostSource
            // 
            lkupCostSource.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            // Location and Size are given to match the designer, but inside tlpMain the cell
            // chosen at Add decides where the picker sits.
            lkupCostSource.Location = new System.Drawing.Point(355, 64);
            lkupCostSource.Name = "lkupCostSource";
            lkupCostSource.Size = new System.Drawing.Size(110, 19);
            lkupCostSource.TabIndex = 18;
            // 
            // lkupUM
            // 
            lkupUM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            lkupUM.Location = new System.Drawing.Point(681, 24);
            lkupUM.Name = "lkupUM";
            lkupUM.Size = new System.Drawing.Size(110, 19);
            lkupUM.TabIndex = 12;
            // 
            // lkupCostSegment
            // 
            lkupCostSegment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            lkupCostSegment.Location = new System.Drawing.Point(355, 24);
            lkupCostSegment.Name = "lkupCostSegment";
            lkupCostSegment.Size = new System.Drawing.Size(110, 19);
            lkupCostSegment.TabIndex = 12;
            // 
            // lkupCurrency
            // 
            lkupCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            lkupCurrency.Location = new System.Drawing.Point(681, 64);
            lkupCurrency.Name = "lkupCurrency";
            lkupCurrency.Size = new System.Drawing.Size(110, 19);
            lkupCurrency.TabIndex = 18;
            // 
            // tlpMain
            // 
            tlpMain.Controls.Add(lkupPayItemAssignment, 2, 1);
            // Each picker fills the cell under its caption. For example, lkupCostSource goes to
            // column 3, row 3, under lblCostSource at column 3, row 2, and lkupUM goes to column
            // 6, row 1, under lblUM at column 6, row 0.
            tlpMain.Controls.Add(lkupCostSource, 3, 3);
            tlpMain.Controls.Add(lkupUM, 6, 1);
            tlpMain.Controls.Add(lkupCostSegment, 3, 1);
            tlpMain.Controls.Add(lkupCurrency, 6, 3);

            // false skips an immediate relayout. The control's own layout pass positions the
            // pickers when it is next shown.
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Called by the framework or the owning form. The base call must run in every case, or the
        /// control's own handle and children are not released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here. The pickers are disposed as children of tlpMain.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code
        /// <summary>
        /// ApplyResources looks up each control's text, size and placement by the key passed to it,
        /// and "$this" styles the control itself. Both tlpMain and the control suspend layout while
        /// children are added, then resume and lay out once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemHeaderControl));
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.lblCbsCode = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.txtPayQty = new TalvoNix.UserInterface.TextBoxEx();
            this.lblUM = new System.Windows.Forms.Label();
            this.txtTotalCost = new TalvoNix.UserInterface.TextBoxEx();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtTakeOffQty = new TalvoNix.UserInterface.TextBoxEx();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.txtUnitCost = new TalvoNix.UserInterface.TextBoxEx();
            this.lblTakeOffQty = new System.Windows.Forms.Label();
            this.txtCbsCode = new TalvoNix.UserInterface.TextBoxEx();
            this.txtPhaseCode = new TalvoNix.UserInterface.TextBoxEx();
            this.lblPhaseCode = new System.Windows.Forms.Label();
            this.lblCostSource = new System.Windows.Forms.Label();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.txtCode = new TalvoNix.UserInterface.TextBoxEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblBidQty = new System.Windows.Forms.Label();
            this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.lblPayItemAssignment = new System.Windows.Forms.Label();
            this.lblCostSegment = new System.Windows.Forms.Label();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.lblCbsCode, 0, 0);
            this.tlpMain.Controls.Add(this.lblCurrency, 6, 2);
            this.tlpMain.Controls.Add(this.txtPayQty, 4, 1);
            this.tlpMain.Controls.Add(this.lblUM, 6, 0);
            this.tlpMain.Controls.Add(this.txtTotalCost, 5, 3);
            this.tlpMain.Controls.Add(this.lblCode, 1, 0);
            this.tlpMain.Controls.Add(this.txtTakeOffQty, 5, 1);
            this.tlpMain.Controls.Add(this.lblTotalCost, 5, 2);
            this.tlpMain.Controls.Add(this.txtUnitCost, 4, 3);
            this.tlpMain.Controls.Add(this.lblTakeOffQty, 5, 0);
            this.tlpMain.Controls.Add(this.txtCbsCode, 0, 1);
            this.tlpMain.Controls.Add(this.txtPhaseCode, 0, 3);
            this.tlpMain.Controls.Add(this.lblPhaseCode, 0, 2);
            this.tlpMain.Controls.Add(this.lblCostSource, 3, 2);
            this.tlpMain.Controls.Add(this.lblUnitCost, 4, 2);
            this.tlpMain.Controls.Add(this.txtCode, 1, 1);
            this.tlpMain.Controls.Add(this.lblDescription, 1, 2);
            this.tlpMain.Controls.Add(this.lblBidQty, 4, 0);
            this.tlpMain.Controls.Add(this.txtDescription, 1, 3);
            this.tlpMain.Controls.Add(this.lblPayItemAssignment, 2, 0);
            this.tlpMain.Controls.Add(this.lblCostSegment, 3, 0);
            this.tlpMain.Name = "tlpMain";
            // 
            // lblCbsCode
            // 
            resources.ApplyResources(this.lblCbsCode, "lblCbsCode");
            this.lblCbsCode.Name = "lblCbsCode";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // txtPayQty
            // 
            this.txtPayQty.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPayQty.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPayQty.CustomImage = null;
            resources.ApplyResources(this.txtPayQty, "txtPayQty");
            this.txtPayQty.Name = "txtPayQty";
            // 
            // lblUM
            // 
            resources.ApplyResources(this.lblUM, "lblUM");
            this.lblUM.Name = "lblUM";
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTotalCost.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTotalCost.CustomImage = null;
            resources.ApplyResources(this.txtTotalCost, "txtTotalCost");
            this.txtTotalCost.Name = "txtTotalCost";
            // 
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // txtTakeOffQty
            // 
            this.txtTakeOffQty.CustomBackColor = System.Drawing.Color.Empty;
            this.txtTakeOffQty.CustomForeColor = System.Drawing.Color.Empty;
            this.txtTakeOffQty.CustomImage = null;
            resources.ApplyResources(this.txtTakeOffQty, "txtTakeOffQty");
            this.txtTakeOffQty.Name = "txtTakeOffQty";
            // 
            // lblTotalCost
            // 
            resources.ApplyResources(this.lblTotalCost, "lblTotalCost");
            this.lblTotalCost.Name = "lblTotalCost";
            // 
            // txtUnitCost
            // 
            this.txtUnitCost.CustomBackColor = System.Drawing.Color.Empty;
            this.txtUnitCost.CustomForeColor = System.Drawing.Color.Empty;
            this.txtUnitCost.CustomImage = null;
            resources.ApplyResources(this.txtUnitCost, "txtUnitCost");
            this.txtUnitCost.Name = "txtUnitCost";
            // 
            // lblTakeOffQty
            // 
            resources.ApplyResources(this.lblTakeOffQty, "lblTakeOffQty");
            this.lblTakeOffQty.Name = "lblTakeOffQty";
            // 
            // txtCbsCode
            // 
            this.txtCbsCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCbsCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCbsCode.CustomImage = null;
            resources.ApplyResources(this.txtCbsCode, "txtCbsCode");
            this.txtCbsCode.Name = "txtCbsCode";
            // 
            // txtPhaseCode
            // 
            this.txtPhaseCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPhaseCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPhaseCode.CustomImage = null;
            resources.ApplyResources(this.txtPhaseCode, "txtPhaseCode");
            this.txtPhaseCode.Name = "txtPhaseCode";
            // 
            // lblPhaseCode
            // 
            resources.ApplyResources(this.lblPhaseCode, "lblPhaseCode");
            this.lblPhaseCode.Name = "lblPhaseCode";
            // 
            // lblCostSource
            // 
            resources.ApplyResources(this.lblCostSource, "lblCostSource");
            this.lblCostSource.Name = "lblCostSource";
            // 
            // lblUnitCost
            // 
            resources.ApplyResources(this.lblUnitCost, "lblUnitCost");
            this.lblUnitCost.Name = "lblUnitCost";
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
            // lblBidQty
            // 
            resources.ApplyResources(this.lblBidQty, "lblBidQty");
            this.lblBidQty.Name = "lblBidQty";
            // 
            // txtDescription
            // 
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.tlpMain.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            this.txtDescription.Name = "txtDescription";
            // 
            // lblPayItemAssignment
            // 
            resources.ApplyResources(this.lblPayItemAssignment, "lblPayItemAssignment");
            this.lblPayItemAssignment.Name = "lblPayItemAssignment";
            // 
            // lblCostSegment
            // 
            resources.ApplyResources(this.lblCostSegment, "lblCostSegment");
            this.lblCostSegment.Name = "lblCostSegment";
            // 
            // CostItemHeaderControl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tlpMain);
            this.Name = "CostItemHeaderControl";
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The fields hold LookUpEditEx instances but are typed as LookUpEdit, so code using them
        /// sees only LookUpEdit members unless it casts.
        /// </summary>
        public LookUpEdit lkupUM;
        public LookUpEdit lkupCostSource;
        public LookUpEdit lkupPayItemAssignment;
        public LookUpEdit lkupCostSegment;
        public LookUpEdit lkupCurrency;
        /// <summary>
        /// The only private control, so a host can change values but cannot move controls between
        /// cells.
        /// </summary>
        private TableLayoutPanel tlpMain;
        public Label lblCbsCode;
        public Label lblCurrency;
        public TextBoxEx txtPayQty;
        public Label lblUM;
        public TextBoxEx txtTotalCost;
        public Label lblCode;
        public TextBoxEx txtTakeOffQty;
        public Label lblTotalCost;
        public TextBoxEx txtUnitCost;
        public Label lblTakeOffQty;
        public TextBoxEx txtCbsCode;
        public TextBoxEx txtPhaseCode;
        public Label lblPhaseCode;
        public Label lblCostSource;
        public Label lblUnitCost;
        public TextBoxEx txtCode;
        public Label lblDescription;
        public Label lblBidQty;
        public TextBoxEx txtDescription;
        public Label lblPayItemAssignment;
        public Label lblCostSegment;
        private System.ComponentModel.Container components;
    }
}
