namespace TalvoNix.UserInterface
{
    public partial class QuoteRecordForm : HDBaseForm, IDockingForm
    {
        public QuoteRecordForm()
        {
            mGeneralTermsControl = new QuoteGeneralTermsControl();
            mSpecialTermsControl = new QuoteSpecialTermsControl();
            mTaxTermsControl = new QuoteTaxTermsControl();
            mSellerProfileControl = new QuoteSellerProfileControl();
            mSetupControl = new QuoteSetupControl();
            mMinorityControl = new QuoteMinorityControl();

            this.InitializeComponent();
            this.lkupCompany = new LookUpEditEx();

            ((System.ComponentModel.ISupportInitialize)(this.lkupCompany.Properties)).BeginInit();
            this.SuspendLayout();

            this.tlpHeader.Controls.Add(this.lkupCompany, 1, 1);
            this.lkupCompany.Location = new System.Drawing.Point(63, 13);
            this.lkupCompany.Name = nameof(this.lkupCompany);
            this.lkupCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lkupCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkupCompany.Size = new System.Drawing.Size(361, 19);
            this.lkupCompany.TabIndex = 2;

            ((System.ComponentModel.ISupportInitialize)(this.lkupCompany.Properties)).EndInit();
            this.ResumeLayout(false);

            this.PostInitializeComponent();
        }

        protected QuoteGeneralTermsControl mGeneralTermsControl;
        protected QuoteSpecialTermsControl mSpecialTermsControl;
        protected QuoteTaxTermsControl mTaxTermsControl;
        protected QuoteSellerProfileControl mSellerProfileControl;
        protected QuoteSetupControl mSetupControl;
        protected QuoteMinorityControl mMinorityControl;

        private void PostInitializeComponent()
        {
            Utility.AddGridControl("ResourceItems", this.tabResource, ref this.gridResourceItems);
            Utility.AddGridControl("CostItems", this.tabCostItems, ref this.gridCostItems);
            Utility.AddGridControl("ScopeItems", this.mSpecialTermsControl.panelScopeItems, ref this.gridScopeItems);
            Utility.AddGridControl(TabNamePackages, this.containerMain, ref this.gridPackages);

            this.HandleVisualStyleChanged();

            this.AddDockingControls();
        }

        #region Docking

        protected const string TabNameGeneralTermsAndConditions = "Qualifications";
        protected const string TabNameSpecialTermsAndConditions = "Special Terms and Conditions";
        protected const string TabNamePackages = "Packages";
        protected const string TabNameTaxes = "Taxes";
        protected const string TabNameSellerProfile = "Seller’s Profile";
        protected const string TabNameSetup = "Setup";
        protected const string TabNameMinority = "Minority";

        protected DevExpress.XtraBars.Docking.DockManager mDockManager;

        DevExpress.XtraBars.Docking.DockManager IDockingForm.DockManager => this.mDockManager;

        private const string DefaultDockingLayoutFileName = "DefaultDxSavedQuoteRecordLayout";
        private const string DockingLayoutFileName = "DxSavedQuoteRecordLayout";

        private void AddDockingControls()
        {
            this.mDockManager = Utility.AddDockManager(this.containerMain, null);

            Utility.AddDockPanel(this.mDockManager, TabNameGeneralTermsAndConditions,
                UIContent.QuoteRecordTabTitleGeneralTerms, this.mGeneralTermsControl);

            Utility.AddDockPanel(this.mDockManager, TabNameSpecialTermsAndConditions,
                UIContent.QuoteRecordTabTitleSpecialTerms, this.mSpecialTermsControl);

            Utility.AddDockPanel(mDockManager, TabNamePackages, UIContent.QuoteRecordTabTitlePackages, this.gridPackages);

            Utility.AddDockPanel(mDockManager, TabNameTaxes, UIContent.QuoteRecordTabTitleTaxes, this.mTaxTermsControl);

            Utility.AddDockPanel(mDockManager, TabNameSellerProfile, UIContent.QuoteRecordTabTitleSellerProfile, this.mSellerProfileControl);
            Utility.AddDockPanel(mDockManager, TabNameSetup, UIContent.QuoteRecordTabTitleSetup, this.mSetupControl);
            Utility.AddDockPanel(mDockManager, TabNameMinority, UIContent.QuoteRecordTabTitleMinority, this.mMinorityControl);
        }

        #endregion

        protected override void HandleVisualStyleChanged()
        {
            this.Icon = Utility.GetIcon("Quotes.svg");
        }
    }
}
