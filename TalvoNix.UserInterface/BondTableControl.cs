/*
 * Builds a user control for a bond rate table. Designer code lays out labels, buttons, a timestamp
 * and two amount boxes in a table layout inside a group box. The constructor then adds a
 * rate-range grid and a name lookup that the designer code does not create. It depends on
 * InitializeComponent having run first, because it places these controls into the rate-layers
 * group and the table. Of the two amount boxes only the adjustment box is editable, and both are
 * public for callers to fill or read.
 */
using System.Drawing;
using System.ComponentModel;


using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// This control shows a bond rate table: a name lookup, a timestamp, a grid of rate ranges, and
    /// the calculated and adjustment amounts.
    /// </summary>
    public class BondTableControl : System.Windows.Forms.UserControl
    {
        #region Member Variables

        /// <summary>
        /// Assigned only through the ref argument in the constructor, so it stays null until
        /// AddGridControl returns.
        /// </summary>
        protected GridControlEx gridBondTableRateRanges;
        protected System.Windows.Forms.GroupBox grpBondTableIdentification;
        /// Required designer variable.
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        protected System.Windows.Forms.Button btnDelete;
        protected System.Windows.Forms.Button btnEditName;
        protected System.Windows.Forms.Label lblBondTableName;
        protected System.Windows.Forms.GroupBox grpBondTableRateLayers;
        private System.Windows.Forms.Label lblLastUpdatedOn;
        protected System.Windows.Forms.Label lblBondTableTimeStamp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtAmountCalculatedFromRateTable;
        public System.Windows.Forms.TextBox txtAdjustmentAmount;
        /// <summary>
        /// Declared as LookUpEdit but built in the constructor as LookUpEditEx.
        /// </summary>
        public DevExpress.XtraEditors.LookUpEdit lkupBondRateTableName;

        #endregion

        #region Public Methods

        public BondTableControl()
        {
            // Runs first because the steps below use tlpMain and grpBondTableRateLayers, which it
            // creates.
            InitializeComponent();

            // Layout is suspended while the grid and lookup are added after the designer code.
            this.SuspendLayout();

            //Add a GridControl to the Rate Layers group box
            Utility.AddGridControl("BondTableRateRanges", grpBondTableRateLayers, ref gridBondTableRateRanges);
            // Set after AddGridControl, because the grid field is only assigned by that call.
            gridBondTableRateRanges.AllowSavedViews = false;

            // In cell (1, 0), spanning 3 columns, the lookup fills the space between the name
            // label at column 0 and the edit button at column 4.
            lkupBondRateTableName = new LookUpEditEx();

            lkupBondRateTableName.Dock = System.Windows.Forms.DockStyle.Fill;
            lkupBondRateTableName.Name = "lkupBondRateTableName";
            lkupBondRateTableName.Location = new System.Drawing.Point(0, 0);
            // Without a selection, the editor shows blank.
            lkupBondRateTableName.Properties.NullText = string.Empty;
            // The popup is wider than the editor, 638 against 336.
            lkupBondRateTableName.Properties.PopupWidth = 638;
            lkupBondRateTableName.Size = new System.Drawing.Size(336, 19);
            this.tlpMain.Controls.Add(this.lkupBondRateTableName, 1, 0);
            this.tlpMain.SetColumnSpan(this.lkupBondRateTableName, 3);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        #region Window Form Designer generated code
        /// <summary>
        /// The table has rows 0 to 4 and columns 0 to 5. Row 0 holds the name and row 1 the
        /// timestamp. Row 2 holds the rate-layers group across all six columns. Rows 3 and 4 hold
        /// the calculated and adjustment amounts in column 2, beside labels spanning two columns.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BondTableControl));
            this.grpBondTableIdentification = new System.Windows.Forms.GroupBox();
			this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnEditName = new System.Windows.Forms.Button();
			this.grpBondTableRateLayers = new System.Windows.Forms.GroupBox();
			this.lblBondTableTimeStamp = new System.Windows.Forms.Label();
			this.txtAmountCalculatedFromRateTable = new System.Windows.Forms.TextBox();
			this.txtAdjustmentAmount = new System.Windows.Forms.TextBox();
			this.lblBondTableName = new System.Windows.Forms.Label();
			this.lblLastUpdatedOn = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.grpBondTableIdentification.SuspendLayout();
			this.tlpMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpBondTableIdentification
			// 
			this.grpBondTableIdentification.Controls.Add(this.tlpMain);
			resources.ApplyResources(this.grpBondTableIdentification, "grpBondTableIdentification");
			this.grpBondTableIdentification.Name = "grpBondTableIdentification";
			this.grpBondTableIdentification.TabStop = false;
			// 
			// tlpMain
			// 
			resources.ApplyResources(this.tlpMain, "tlpMain");
			this.tlpMain.Controls.Add(this.btnDelete, 5, 0);
			this.tlpMain.Controls.Add(this.btnEditName, 4, 0);
			this.tlpMain.Controls.Add(this.grpBondTableRateLayers, 0, 2);
			this.tlpMain.Controls.Add(this.lblBondTableTimeStamp, 1, 1);
			this.tlpMain.Controls.Add(this.txtAmountCalculatedFromRateTable, 2, 3);
			this.tlpMain.Controls.Add(this.txtAdjustmentAmount, 2, 4);
			this.tlpMain.Controls.Add(this.lblBondTableName, 0, 0);
			this.tlpMain.Controls.Add(this.lblLastUpdatedOn, 0, 1);
			this.tlpMain.Controls.Add(this.label2, 0, 3);
			this.tlpMain.Controls.Add(this.label3, 0, 4);
			this.tlpMain.Name = "tlpMain";
			// 
			// btnDelete
			// 
			resources.ApplyResources(this.btnDelete, "btnDelete");
			this.btnDelete.Name = "btnDelete";
			// 
			// btnEditName
			// 
			resources.ApplyResources(this.btnEditName, "btnEditName");
			this.btnEditName.Name = "btnEditName";
			// 
			// grpBondTableRateLayers
			// 
			resources.ApplyResources(this.grpBondTableRateLayers, "grpBondTableRateLayers");
			this.tlpMain.SetColumnSpan(this.grpBondTableRateLayers, 6);
			this.grpBondTableRateLayers.Name = "grpBondTableRateLayers";
			this.grpBondTableRateLayers.TabStop = false;
			// 
			// lblBondTableTimeStamp
			// 
			resources.ApplyResources(this.lblBondTableTimeStamp, "lblBondTableTimeStamp");
			this.tlpMain.SetColumnSpan(this.lblBondTableTimeStamp, 3);
			this.lblBondTableTimeStamp.Name = "lblBondTableTimeStamp";
			// 
			// txtAmountCalculatedFromRateTable
			// 
			resources.ApplyResources(this.txtAmountCalculatedFromRateTable, "txtAmountCalculatedFromRateTable");
			this.txtAmountCalculatedFromRateTable.Name = "txtAmountCalculatedFromRateTable";
			this.txtAmountCalculatedFromRateTable.ReadOnly = true;
			// 
			// txtAdjustmentAmount
			// 
			resources.ApplyResources(this.txtAdjustmentAmount, "txtAdjustmentAmount");
			this.txtAdjustmentAmount.Name = "txtAdjustmentAmount";
			// 
			// lblBondTableName
			// 
			resources.ApplyResources(this.lblBondTableName, "lblBondTableName");
			this.lblBondTableName.Name = "lblBondTableName";
			// 
			// lblLastUpdatedOn
			// 
			resources.ApplyResources(this.lblLastUpdatedOn, "lblLastUpdatedOn");
			this.lblLastUpdatedOn.Name = "lblLastUpdatedOn";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.tlpMain.SetColumnSpan(this.label2, 2);
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.tlpMain.SetColumnSpan(this.label3, 2);
			this.label3.Name = "label3";
			// 
			// BondTableControl
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.grpBondTableIdentification);
			this.Name = "BondTableControl";
			this.grpBondTableIdentification.ResumeLayout(false);
			this.grpBondTableIdentification.PerformLayout();
			this.tlpMain.ResumeLayout(false);
			this.tlpMain.PerformLayout();
			this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
