using System.ComponentModel;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public class QuoteRefreshForm : HDBaseForm
    {
        Panel pnlButtons;
        Button btnOK;
        Button btnCancel;
        Panel pnlMain;
        protected GroupBox gbWhatToRefresh;
        protected CheckBox chkQuantities;
        protected Label lblRefreshQuantitiesHelp;
        protected Label lblTitleQuantities;
        protected Label lblTitleDefaultQuoteInfo;
        protected Label lblRefreshDefaultQuoteHelp;
        protected CheckBox chkAdjustments;
        protected CheckBox chkUnitPrices;
        protected Label lblTitleSellerRepresentations;
        protected CheckBox chkSellerInfo;
        protected Label lblTitleCostItemsResources;
        protected CheckBox chkCostItemsResources;
        protected CheckBox chkAddOnlyUtilized;
        protected Label lblTitleSellerCurrency;
        protected CheckBox chkSellerCurrency;
        private TableLayoutPanel tlpWhatToRefresh;
        private IContainer components;

        public QuoteRefreshForm()
        {
            InitializeComponent();
        }

        public override bool ShowMenus
        {
            get { return false; }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteRefreshForm));
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.gbWhatToRefresh = new System.Windows.Forms.GroupBox();
            this.tlpWhatToRefresh = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitleQuantities = new System.Windows.Forms.Label();
            this.chkAdjustments = new System.Windows.Forms.CheckBox();
            this.chkAddOnlyUtilized = new System.Windows.Forms.CheckBox();
            this.chkUnitPrices = new System.Windows.Forms.CheckBox();
            this.lblRefreshDefaultQuoteHelp = new System.Windows.Forms.Label();
            this.chkSellerCurrency = new System.Windows.Forms.CheckBox();
            this.lblTitleDefaultQuoteInfo = new System.Windows.Forms.Label();
            this.chkCostItemsResources = new System.Windows.Forms.CheckBox();
            this.chkQuantities = new System.Windows.Forms.CheckBox();
            this.lblTitleCostItemsResources = new System.Windows.Forms.Label();
            this.lblTitleSellerCurrency = new System.Windows.Forms.Label();
            this.lblRefreshQuantitiesHelp = new System.Windows.Forms.Label();
            this.lblTitleSellerRepresentations = new System.Windows.Forms.Label();
            this.chkSellerInfo = new System.Windows.Forms.CheckBox();
            this.pnlButtons.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.gbWhatToRefresh.SuspendLayout();
            this.tlpWhatToRefresh.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnOK);
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.Name = "pnlButtons";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gbWhatToRefresh);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // gbWhatToRefresh
            // 
            this.gbWhatToRefresh.Controls.Add(this.tlpWhatToRefresh);
            resources.ApplyResources(this.gbWhatToRefresh, "gbWhatToRefresh");
            this.gbWhatToRefresh.Name = "gbWhatToRefresh";
            this.gbWhatToRefresh.TabStop = false;
            // 
            // tlpWhatToRefresh
            // 
            resources.ApplyResources(this.tlpWhatToRefresh, "tlpWhatToRefresh");
            this.tlpWhatToRefresh.Controls.Add(this.lblTitleQuantities, 0, 0);
            this.tlpWhatToRefresh.Controls.Add(this.chkAdjustments, 0, 13);
            this.tlpWhatToRefresh.Controls.Add(this.chkAddOnlyUtilized, 1, 9);
            this.tlpWhatToRefresh.Controls.Add(this.chkUnitPrices, 0, 12);
            this.tlpWhatToRefresh.Controls.Add(this.lblRefreshDefaultQuoteHelp, 0, 11);
            this.tlpWhatToRefresh.Controls.Add(this.chkSellerCurrency, 0, 6);
            this.tlpWhatToRefresh.Controls.Add(this.lblTitleDefaultQuoteInfo, 0, 10);
            this.tlpWhatToRefresh.Controls.Add(this.chkCostItemsResources, 0, 8);
            this.tlpWhatToRefresh.Controls.Add(this.chkQuantities, 0, 1);
            this.tlpWhatToRefresh.Controls.Add(this.lblTitleCostItemsResources, 0, 7);
            this.tlpWhatToRefresh.Controls.Add(this.lblTitleSellerCurrency, 0, 5);
            this.tlpWhatToRefresh.Controls.Add(this.lblRefreshQuantitiesHelp, 0, 2);
            this.tlpWhatToRefresh.Controls.Add(this.lblTitleSellerRepresentations, 0, 3);
            this.tlpWhatToRefresh.Controls.Add(this.chkSellerInfo, 0, 4);
            this.tlpWhatToRefresh.Name = "tlpWhatToRefresh";
            // 
            // lblTitleQuantities
            // 
            resources.ApplyResources(this.lblTitleQuantities, "lblTitleQuantities");
            this.tlpWhatToRefresh.SetColumnSpan(this.lblTitleQuantities, 2);
            this.lblTitleQuantities.Name = "lblTitleQuantities";
            // 
            // chkAdjustments
            // 
            resources.ApplyResources(this.chkAdjustments, "chkAdjustments");
            this.tlpWhatToRefresh.SetColumnSpan(this.chkAdjustments, 2);
            this.chkAdjustments.Name = "chkAdjustments";
            // 
            // chkAddOnlyUtilized
            // 
            resources.ApplyResources(this.chkAddOnlyUtilized, "chkAddOnlyUtilized");
            this.chkAddOnlyUtilized.Name = "chkAddOnlyUtilized";
            // 
            // chkUnitPrices
            // 
            resources.ApplyResources(this.chkUnitPrices, "chkUnitPrices");
            this.tlpWhatToRefresh.SetColumnSpan(this.chkUnitPrices, 2);
            this.chkUnitPrices.Name = "chkUnitPrices";
            // 
            // lblRefreshDefaultQuoteHelp
            // 
            resources.ApplyResources(this.lblRefreshDefaultQuoteHelp, "lblRefreshDefaultQuoteHelp");
            this.tlpWhatToRefresh.SetColumnSpan(this.lblRefreshDefaultQuoteHelp, 2);
            this.lblRefreshDefaultQuoteHelp.Name = "lblRefreshDefaultQuoteHelp";
            // 
            // chkSellerCurrency
            // 
            resources.ApplyResources(this.chkSellerCurrency, "chkSellerCurrency");
            this.tlpWhatToRefresh.SetColumnSpan(this.chkSellerCurrency, 2);
            this.chkSellerCurrency.Name = "chkSellerCurrency";
            // 
            // lblTitleDefaultQuoteInfo
            // 
            resources.ApplyResources(this.lblTitleDefaultQuoteInfo, "lblTitleDefaultQuoteInfo");
            this.tlpWhatToRefresh.SetColumnSpan(this.lblTitleDefaultQuoteInfo, 2);
            this.lblTitleDefaultQuoteInfo.Name = "lblTitleDefaultQuoteInfo";
            // 
            // chkCostItemsResources
            // 
            resources.ApplyResources(this.chkCostItemsResources, "chkCostItemsResources");
            this.tlpWhatToRefresh.SetColumnSpan(this.chkCostItemsResources, 2);
            this.chkCostItemsResources.Name = "chkCostItemsResources";
            // 
            // chkQuantities
            // 
            resources.ApplyResources(this.chkQuantities, "chkQuantities");
            this.tlpWhatToRefresh.SetColumnSpan(this.chkQuantities, 2);
            this.chkQuantities.Name = "chkQuantities";
            // 
            // lblTitleCostItemsResources
            // 
            resources.ApplyResources(this.lblTitleCostItemsResources, "lblTitleCostItemsResources");
            this.tlpWhatToRefresh.SetColumnSpan(this.lblTitleCostItemsResources, 2);
            this.lblTitleCostItemsResources.Name = "lblTitleCostItemsResources";
            // 
            // lblTitleSellerCurrency
            // 
            resources.ApplyResources(this.lblTitleSellerCurrency, "lblTitleSellerCurrency");
            this.tlpWhatToRefresh.SetColumnSpan(this.lblTitleSellerCurrency, 2);
            this.lblTitleSellerCurrency.Name = "lblTitleSellerCurrency";
            // 
            // lblRefreshQuantitiesHelp
            // 
            resources.ApplyResources(this.lblRefreshQuantitiesHelp, "lblRefreshQuantitiesHelp");
            this.tlpWhatToRefresh.SetColumnSpan(this.lblRefreshQuantitiesHelp, 2);
            this.lblRefreshQuantitiesHelp.Name = "lblRefreshQuantitiesHelp";
            // 
            // lblTitleSellerRepresentations
            // 
            resources.ApplyResources(this.lblTitleSellerRepresentations, "lblTitleSellerRepresentations");
            this.tlpWhatToRefresh.SetColumnSpan(this.lblTitleSellerRepresentations, 2);
            this.lblTitleSellerRepresentations.Name = "lblTitleSellerRepresentations";
            // 
            // chkSellerInfo
            // 
            resources.ApplyResources(this.chkSellerInfo, "chkSellerInfo");
            this.tlpWhatToRefresh.SetColumnSpan(this.chkSellerInfo, 2);
            this.chkSellerInfo.Name = "chkSellerInfo";
            // 
            // QuoteRefreshForm
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "QuoteRefreshForm";
            this.Controls.SetChildIndex(this.pnlMain, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.pnlButtons.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.gbWhatToRefresh.ResumeLayout(false);
            this.gbWhatToRefresh.PerformLayout();
            this.tlpWhatToRefresh.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
