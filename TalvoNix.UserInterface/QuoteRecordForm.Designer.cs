namespace TalvoNix.UserInterface
{
    partial class QuoteRecordForm
    {
        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuoteRecordForm));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlTop = new TalvoNix.UserInterface.PanelEx();
            this.tlpTop = new System.Windows.Forms.TableLayoutPanel();
            this.grpPrice = new System.Windows.Forms.GroupBox();
            this.tlpPrice = new System.Windows.Forms.TableLayoutPanel();
            this.lblExtendedPrice = new System.Windows.Forms.Label();
            this.lblTotalAmt = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblQuoteConditionsAmt = new System.Windows.Forms.Label();
            this.lblExtendedPriceAmt = new System.Windows.Forms.Label();
            this.lblItemConditionsAmt = new System.Windows.Forms.Label();
            this.lblQuoteConditions = new System.Windows.Forms.Label();
            this.lblBondCostAmt = new System.Windows.Forms.Label();
            this.lblItemConditions = new System.Windows.Forms.Label();
            this.lblBondCost = new System.Windows.Forms.Label();
            this.lblItemTaxes = new System.Windows.Forms.Label();
            this.lblItemTaxesAmt = new System.Windows.Forms.Label();
            this.lblQuoteTaxesAmt = new System.Windows.Forms.Label();
            this.lblQuoteTaxes = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.GroupBox();
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblExternalRef = new System.Windows.Forms.Label();
            this.ltxtExternalRef = new TalvoNix.UserInterface.LinkTextBox();
            this.txtDescription = new TalvoNix.UserInterface.TextBoxEx();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lkupCurrency = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblOptionalCode = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtLastName = new TalvoNix.UserInterface.TextBoxEx();
            this.lblQuoteSource = new System.Windows.Forms.Label();
            this.deQuoteDate = new TalvoNix.UserInterface.DateEditEx();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.txtFirstName = new TalvoNix.UserInterface.TextBoxEx();
            this.txtOptionalCode = new TalvoNix.UserInterface.TextBoxEx();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblCompanyName = new System.Windows.Forms.Label();
            this.txtCompanyName = new TalvoNix.UserInterface.TextBoxEx();
            this.lblSellerFax = new System.Windows.Forms.Label();
            this.txtFax = new TalvoNix.UserInterface.TextBoxEx();
            this.lblSellerEmail = new System.Windows.Forms.Label();
            this.txtEmail = new TalvoNix.UserInterface.TextBoxEx();
            this.lblQuoteStatus = new TalvoNix.UserInterface.TextBoxEx();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblSellerPhone = new System.Windows.Forms.Label();
            this.txtPhone = new TalvoNix.UserInterface.TextBoxEx();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtMobile = new TalvoNix.UserInterface.TextBoxEx();
            this.lkupIgnoreReason = new TalvoNix.UserInterface.LookUpEditEx();
            this.lblReason = new System.Windows.Forms.Label();
            this.cbIgnore = new System.Windows.Forms.CheckBox();
            this.lblIgnore = new System.Windows.Forms.Label();
            this.containerMain = new TalvoNix.UserInterface.ContainerPanel();
            this.tabItems = new TalvoNix.UserInterface.TabControlEx();
            this.tabResource = new TalvoNix.UserInterface.TabPageEx();
            this.tabCostItems = new TalvoNix.UserInterface.TabPageEx();
            this.pnlBottom.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.tlpTop.SuspendLayout();
            this.grpPrice.SuspendLayout();
            this.tlpPrice.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.tlpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQuoteDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQuoteDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupIgnoreReason.Properties)).BeginInit();
            this.containerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabItems)).BeginInit();
            this.tabItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Controls.Add(this.tlpButtons);
            this.pnlBottom.Name = "pnlBottom";
            // 
            // tlpButtons
            // 
            resources.ApplyResources(this.tlpButtons, "tlpButtons");
            this.tlpButtons.Controls.Add(this.btnOk, 1, 0);
            this.tlpButtons.Controls.Add(this.btnCancel, 2, 0);
            this.tlpButtons.Controls.Add(this.btnNew, 3, 0);
            this.tlpButtons.Controls.Add(this.btnPrevious, 4, 0);
            this.tlpButtons.Controls.Add(this.btnNext, 5, 0);
            this.tlpButtons.Name = "tlpButtons";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.Name = "btnNew";
            // 
            // btnPrevious
            // 
            resources.ApplyResources(this.btnPrevious, "btnPrevious");
            this.btnPrevious.Name = "btnPrevious";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            // 
            // pnlTop
            // 
            this.pnlTop.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.pnlTop.Controls.Add(this.tlpTop);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // tlpTop
            // 
            resources.ApplyResources(this.tlpTop, "tlpTop");
            this.tlpTop.Controls.Add(this.grpPrice, 1, 0);
            this.tlpTop.Controls.Add(this.grpHeader, 0, 0);
            this.tlpTop.Name = "tlpTop";
            this.tlpTop.SetRowSpan(this.grpPrice, 3);
            // 
            // grpPrice
            // 
            resources.ApplyResources(this.grpPrice, "grpPrice");
            this.grpPrice.Controls.Add(this.tlpPrice);
            this.grpPrice.Name = "grpPrice";
            this.grpPrice.TabStop = false;
            // 
            // tlpPrice
            // 
            resources.ApplyResources(this.tlpPrice, "tlpPrice");
            this.tlpPrice.Controls.Add(this.lblExtendedPrice, 0, 0);
            this.tlpPrice.Controls.Add(this.lblTotalAmt, 1, 6);
            this.tlpPrice.Controls.Add(this.lblTotal, 0, 6);
            this.tlpPrice.Controls.Add(this.lblQuoteConditionsAmt, 1, 5);
            this.tlpPrice.Controls.Add(this.lblExtendedPriceAmt, 1, 0);
            this.tlpPrice.Controls.Add(this.lblItemConditionsAmt, 1, 4);
            this.tlpPrice.Controls.Add(this.lblQuoteConditions, 0, 5);
            this.tlpPrice.Controls.Add(this.lblBondCostAmt, 1, 3);
            this.tlpPrice.Controls.Add(this.lblItemConditions, 0, 4);
            this.tlpPrice.Controls.Add(this.lblBondCost, 0, 3);
            this.tlpPrice.Controls.Add(this.lblItemTaxes, 0, 1);
            this.tlpPrice.Controls.Add(this.lblItemTaxesAmt, 1, 1);
            this.tlpPrice.Controls.Add(this.lblQuoteTaxesAmt, 1, 2);
            this.tlpPrice.Controls.Add(this.lblQuoteTaxes, 0, 2);
            this.tlpPrice.Name = "tlpPrice";
            // 
            // lblExtendedPrice
            // 
            resources.ApplyResources(this.lblExtendedPrice, "lblExtendedPrice");
            this.lblExtendedPrice.Name = "lblExtendedPrice";
            // 
            // lblTotalAmt
            // 
            resources.ApplyResources(this.lblTotalAmt, "lblTotalAmt");
            this.lblTotalAmt.Name = "lblTotalAmt";
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Name = "lblTotal";
            // 
            // lblQuoteConditionsAmt
            // 
            resources.ApplyResources(this.lblQuoteConditionsAmt, "lblQuoteConditionsAmt");
            this.lblQuoteConditionsAmt.Name = "lblQuoteConditionsAmt";
            // 
            // lblExtendedPriceAmt
            // 
            resources.ApplyResources(this.lblExtendedPriceAmt, "lblExtendedPriceAmt");
            this.lblExtendedPriceAmt.Name = "lblExtendedPriceAmt";
            // 
            // lblItemConditionsAmt
            // 
            resources.ApplyResources(this.lblItemConditionsAmt, "lblItemConditionsAmt");
            this.lblItemConditionsAmt.Name = "lblItemConditionsAmt";
            // 
            // lblQuoteConditions
            // 
            this.lblQuoteConditions.AutoEllipsis = true;
            resources.ApplyResources(this.lblQuoteConditions, "lblQuoteConditions");
            this.lblQuoteConditions.Name = "lblQuoteConditions";
            // 
            // lblBondCostAmt
            // 
            resources.ApplyResources(this.lblBondCostAmt, "lblBondCostAmt");
            this.lblBondCostAmt.Name = "lblBondCostAmt";
            // 
            // lblItemConditions
            // 
            resources.ApplyResources(this.lblItemConditions, "lblItemConditions");
            this.lblItemConditions.Name = "lblItemConditions";
            // 
            // lblBondCost
            // 
            resources.ApplyResources(this.lblBondCost, "lblBondCost");
            this.lblBondCost.Name = "lblBondCost";
            // 
            // lblItemTaxes
            // 
            resources.ApplyResources(this.lblItemTaxes, "lblItemTaxes");
            this.lblItemTaxes.Name = "lblItemTaxes";
            // 
            // lblItemTaxesAmt
            // 
            resources.ApplyResources(this.lblItemTaxesAmt, "lblItemTaxesAmt");
            this.lblItemTaxesAmt.Name = "lblItemTaxesAmt";
            // 
            // lblQuoteTaxesAmt
            // 
            resources.ApplyResources(this.lblQuoteTaxesAmt, "lblQuoteTaxesAmt");
            this.lblQuoteTaxesAmt.Name = "lblQuoteTaxesAmt";
            // 
            // lblQuoteTaxes
            // 
            resources.ApplyResources(this.lblQuoteTaxes, "lblQuoteTaxes");
            this.lblQuoteTaxes.Name = "lblQuoteTaxes";
            // 
            // grpHeader
            // 
            resources.ApplyResources(this.grpHeader, "grpHeader");
            this.grpHeader.Controls.Add(this.tlpHeader);
            this.grpHeader.Name = "grpHeader";
            this.tlpTop.SetRowSpan(this.grpHeader, 3);
            this.grpHeader.TabStop = false;
            // 
            // tlpHeader
            // 
            resources.ApplyResources(this.tlpHeader, "tlpHeader");
            this.tlpHeader.Controls.Add(this.lblExternalRef, 0, 5);
            this.tlpHeader.Controls.Add(this.ltxtExternalRef, 1, 5);
            this.tlpHeader.Controls.Add(this.txtDescription, 1, 0);
            this.tlpHeader.Controls.Add(this.lblSource, 4, 2);
            this.tlpHeader.Controls.Add(this.lblStatus, 4, 4);
            this.tlpHeader.Controls.Add(this.lblDate, 4, 1);
            this.tlpHeader.Controls.Add(this.lblCurrency, 4, 3);
            this.tlpHeader.Controls.Add(this.lkupCurrency, 5, 3);
            this.tlpHeader.Controls.Add(this.lblOptionalCode, 4, 0);
            this.tlpHeader.Controls.Add(this.lblLastName, 0, 4);
            this.tlpHeader.Controls.Add(this.txtLastName, 1, 4);
            this.tlpHeader.Controls.Add(this.lblQuoteSource, 5, 2);
            this.tlpHeader.Controls.Add(this.deQuoteDate, 5, 1);
            this.tlpHeader.Controls.Add(this.lblFirstName, 0, 3);
            this.tlpHeader.Controls.Add(this.txtFirstName, 1, 3);
            this.tlpHeader.Controls.Add(this.txtOptionalCode, 5, 0);
            this.tlpHeader.Controls.Add(this.lblContact, 0, 1);
            this.tlpHeader.Controls.Add(this.lblCompanyName, 0, 2);
            this.tlpHeader.Controls.Add(this.txtCompanyName, 1, 2);
            this.tlpHeader.Controls.Add(this.lblSellerFax, 2, 3);
            this.tlpHeader.Controls.Add(this.txtFax, 3, 3);
            this.tlpHeader.Controls.Add(this.lblSellerEmail, 2, 4);
            this.tlpHeader.Controls.Add(this.txtEmail, 3, 4);
            this.tlpHeader.Controls.Add(this.lblQuoteStatus, 5, 4);
            this.tlpHeader.Controls.Add(this.lblDescription, 0, 0);
            this.tlpHeader.Controls.Add(this.lblSellerPhone, 2, 1);
            this.tlpHeader.Controls.Add(this.txtPhone, 3, 1);
            this.tlpHeader.Controls.Add(this.lblMobile, 2, 2);
            this.tlpHeader.Controls.Add(this.txtMobile, 3, 2);
            this.tlpHeader.Controls.Add(this.lkupIgnoreReason, 7, 5);
            this.tlpHeader.Controls.Add(this.lblReason, 6, 5);
            this.tlpHeader.Controls.Add(this.cbIgnore, 5, 5);
            this.tlpHeader.Controls.Add(this.lblIgnore, 4, 5);
            this.tlpHeader.Name = "tlpHeader";
            // 
            // lblExternalRef
            // 
            resources.ApplyResources(this.lblExternalRef, "lblExternalRef");
            this.lblExternalRef.Name = "lblExternalRef";
            // 
            // ltxtExternalRef
            // 
            this.tlpHeader.SetColumnSpan(this.ltxtExternalRef, 3);
            resources.ApplyResources(this.ltxtExternalRef, "ltxtExternalRef");
            this.ltxtExternalRef.Name = "ltxtExternalRef";
            // 
            // txtDescription
            // 
            this.tlpHeader.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.CustomBackColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomForeColor = System.Drawing.Color.Empty;
            this.txtDescription.CustomImage = null;
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            // 
            // lblSource
            // 
            resources.ApplyResources(this.lblSource, "lblSource");
            this.lblSource.Name = "lblSource";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // lkupCurrency
            // 
            this.tlpHeader.SetColumnSpan(this.lkupCurrency, 3);
            resources.ApplyResources(this.lkupCurrency, "lkupCurrency");
            this.lkupCurrency.Name = "lkupCurrency";
            this.lkupCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupCurrency.Properties.Buttons"))))});
            this.lkupCurrency.Properties.UseCtrlScroll = true;
            // 
            // lblOptionalCode
            // 
            resources.ApplyResources(this.lblOptionalCode, "lblOptionalCode");
            this.lblOptionalCode.Name = "lblOptionalCode";
            // 
            // lblLastName
            // 
            resources.ApplyResources(this.lblLastName, "lblLastName");
            this.lblLastName.Name = "lblLastName";
            // 
            // txtLastName
            // 
            this.txtLastName.CustomBackColor = System.Drawing.Color.Empty;
            this.txtLastName.CustomForeColor = System.Drawing.Color.Empty;
            this.txtLastName.CustomImage = null;
            resources.ApplyResources(this.txtLastName, "txtLastName");
            this.txtLastName.Name = "txtLastName";
            // 
            // lblQuoteSource
            // 
            resources.ApplyResources(this.lblQuoteSource, "lblQuoteSource");
            this.tlpHeader.SetColumnSpan(this.lblQuoteSource, 3);
            this.lblQuoteSource.Name = "lblQuoteSource";
            // 
            // deQuoteDate
            // 
            this.tlpHeader.SetColumnSpan(this.deQuoteDate, 3);
            resources.ApplyResources(this.deQuoteDate, "deQuoteDate");
            this.deQuoteDate.Name = "deQuoteDate";
            this.deQuoteDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deQuoteDate.Properties.Buttons"))))});
            this.deQuoteDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deQuoteDate.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // lblFirstName
            // 
            resources.ApplyResources(this.lblFirstName, "lblFirstName");
            this.lblFirstName.Name = "lblFirstName";
            // 
            // txtFirstName
            // 
            this.txtFirstName.AllowDrop = true;
            this.txtFirstName.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFirstName.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFirstName.CustomImage = null;
            resources.ApplyResources(this.txtFirstName, "txtFirstName");
            this.txtFirstName.Name = "txtFirstName";
            // 
            // txtOptionalCode
            // 
            this.tlpHeader.SetColumnSpan(this.txtOptionalCode, 3);
            this.txtOptionalCode.CustomBackColor = System.Drawing.Color.Empty;
            this.txtOptionalCode.CustomForeColor = System.Drawing.Color.Empty;
            this.txtOptionalCode.CustomImage = null;
            resources.ApplyResources(this.txtOptionalCode, "txtOptionalCode");
            this.txtOptionalCode.Name = "txtOptionalCode";
            // 
            // lblContact
            // 
            resources.ApplyResources(this.lblContact, "lblContact");
            this.lblContact.Name = "lblContact";
            // 
            // lblCompanyName
            // 
            resources.ApplyResources(this.lblCompanyName, "lblCompanyName");
            this.lblCompanyName.Name = "lblCompanyName";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.CustomBackColor = System.Drawing.Color.Empty;
            this.txtCompanyName.CustomForeColor = System.Drawing.Color.Empty;
            this.txtCompanyName.CustomImage = null;
            resources.ApplyResources(this.txtCompanyName, "txtCompanyName");
            this.txtCompanyName.Name = "txtCompanyName";
            // 
            // lblSellerFax
            // 
            resources.ApplyResources(this.lblSellerFax, "lblSellerFax");
            this.lblSellerFax.Name = "lblSellerFax";
            // 
            // txtFax
            // 
            this.txtFax.CustomBackColor = System.Drawing.Color.Empty;
            this.txtFax.CustomForeColor = System.Drawing.Color.Empty;
            this.txtFax.CustomImage = null;
            resources.ApplyResources(this.txtFax, "txtFax");
            this.txtFax.Name = "txtFax";
            // 
            // lblSellerEmail
            // 
            resources.ApplyResources(this.lblSellerEmail, "lblSellerEmail");
            this.lblSellerEmail.Name = "lblSellerEmail";
            // 
            // txtEmail
            // 
            this.txtEmail.CustomBackColor = System.Drawing.Color.Empty;
            this.txtEmail.CustomForeColor = System.Drawing.Color.Empty;
            this.txtEmail.CustomImage = null;
            resources.ApplyResources(this.txtEmail, "txtEmail");
            this.txtEmail.Name = "txtEmail";
            // 
            // lblQuoteStatus
            // 
            this.tlpHeader.SetColumnSpan(this.lblQuoteStatus, 3);
            this.lblQuoteStatus.CustomBackColor = System.Drawing.Color.Empty;
            this.lblQuoteStatus.CustomForeColor = System.Drawing.Color.Empty;
            this.lblQuoteStatus.CustomImage = null;
            resources.ApplyResources(this.lblQuoteStatus, "lblQuoteStatus");
            this.lblQuoteStatus.Name = "lblQuoteStatus";
            this.lblQuoteStatus.ReadOnly = true;
            // 
            // lblDescription
            // 
            resources.ApplyResources(this.lblDescription, "lblDescription");
            this.lblDescription.Name = "lblDescription";
            // 
            // lblSellerPhone
            // 
            resources.ApplyResources(this.lblSellerPhone, "lblSellerPhone");
            this.lblSellerPhone.Name = "lblSellerPhone";
            // 
            // txtPhone
            // 
            this.txtPhone.CustomBackColor = System.Drawing.Color.Empty;
            this.txtPhone.CustomForeColor = System.Drawing.Color.Empty;
            this.txtPhone.CustomImage = null;
            resources.ApplyResources(this.txtPhone, "txtPhone");
            this.txtPhone.Name = "txtPhone";
            // 
            // lblMobile
            // 
            resources.ApplyResources(this.lblMobile, "lblMobile");
            this.lblMobile.Name = "lblMobile";
            // 
            // txtMobile
            // 
            this.txtMobile.CustomBackColor = System.Drawing.Color.Empty;
            this.txtMobile.CustomForeColor = System.Drawing.Color.Empty;
            this.txtMobile.CustomImage = null;
            resources.ApplyResources(this.txtMobile, "txtMobile");
            this.txtMobile.Name = "txtMobile";
            // 
            // lkupIgnoreReason
            // 
            resources.ApplyResources(this.lkupIgnoreReason, "lkupIgnoreReason");
            this.lkupIgnoreReason.Name = "lkupIgnoreReason";
            this.lkupIgnoreReason.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupIgnoreReason.Properties.Buttons"))))});
            this.lkupIgnoreReason.Properties.UseCtrlScroll = true;
            // 
            // lblReason
            // 
            resources.ApplyResources(this.lblReason, "lblReason");
            this.lblReason.Name = "lblReason";
            // 
            // cbIgnore
            // 
            resources.ApplyResources(this.cbIgnore, "cbIgnore");
            this.cbIgnore.Name = "cbIgnore";
            this.cbIgnore.UseVisualStyleBackColor = true;
            // 
            // lblIgnore
            // 
            resources.ApplyResources(this.lblIgnore, "lblIgnore");
            this.lblIgnore.Name = "lblIgnore";
            // 
            // containerMain
            // 
            this.containerMain.Controls.Add(this.tabItems);
            resources.ApplyResources(this.containerMain, "containerMain");
            this.containerMain.Name = "containerMain";
            // 
            // tabItems
            // 
            this.tabItems.AllowDrop = true;
            resources.ApplyResources(this.tabItems, "tabItems");
            this.tabItems.Name = "tabItems";
            this.tabItems.SelectedTabPage = this.tabResource;
            this.tabItems.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabResource,
            this.tabCostItems});
            // 
            // tabResource
            // 
            this.tabResource.AllowDrop = true;
            resources.ApplyResources(this.tabResource, "tabResource");
            this.tabResource.Name = "tabResource";
            // 
            // tabCostItems
            // 
            this.tabCostItems.AllowDrop = true;
            resources.ApplyResources(this.tabCostItems, "tabCostItems");
            this.tabCostItems.Name = "tabCostItems";
            // 
            // QuoteRecordForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.containerMain);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Name = "QuoteRecordForm";
            this.Controls.SetChildIndex(this.pnlBottom, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.containerMain, 0);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.tlpButtons.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.tlpTop.ResumeLayout(false);
            this.tlpTop.PerformLayout();
            this.grpPrice.ResumeLayout(false);
            this.grpPrice.PerformLayout();
            this.tlpPrice.ResumeLayout(false);
            this.tlpPrice.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.tlpHeader.ResumeLayout(false);
            this.tlpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQuoteDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deQuoteDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkupIgnoreReason.Properties)).EndInit();
            this.containerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabItems)).EndInit();
            this.tabItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Docking

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            LoadLayout();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            SaveLayout();
            base.OnClosing(e);
        }

        private void LoadLayout()
        {
            Utility.LoadDockingLayout(mDockManager, DockingLayoutFileName, DefaultDockingLayoutFileName);
        }

        private void SaveLayout()
        {
            if (mDockManager != null)
                Utility.SaveDockingLayout(mDockManager, DockingLayoutFileName);
        }

        protected void RestoreDefaultLayout()
        {
            Utility.RestoreDockingLayout(DefaultDockingLayoutFileName, DockingLayoutFileName);
            this.LoadLayout();
        }

        #endregion

        protected DevExpress.XtraEditors.LookUpEdit lkupCompany;
        protected GridControlEx gridResourceItems;
        protected GridControlEx gridCostItems;
        protected GridControlEx gridScopeItems;
        protected GridControlEx gridPackages;

        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnNew;
        public System.Windows.Forms.Button btnPrevious;
        public System.Windows.Forms.Button btnNext;
        protected PanelEx pnlTop;
        private System.Windows.Forms.TableLayoutPanel tlpTop;
        protected System.Windows.Forms.GroupBox grpPrice;
        private System.Windows.Forms.TableLayoutPanel tlpPrice;
        protected System.Windows.Forms.Label lblExtendedPrice;
        protected System.Windows.Forms.Label lblTotalAmt;
        protected System.Windows.Forms.Label lblQuoteTaxesAmt;
        protected System.Windows.Forms.Label lblTotal;
        protected System.Windows.Forms.Label lblQuoteConditionsAmt;
        protected System.Windows.Forms.Label lblExtendedPriceAmt;
        protected System.Windows.Forms.Label lblItemConditionsAmt;
        protected System.Windows.Forms.Label lblQuoteConditions;
        protected System.Windows.Forms.Label lblItemTaxes;
        protected System.Windows.Forms.Label lblBondCostAmt;
        protected System.Windows.Forms.Label lblItemTaxesAmt;
        protected System.Windows.Forms.Label lblItemConditions;
        protected System.Windows.Forms.Label lblQuoteTaxes;
        protected System.Windows.Forms.Label lblBondCost;
        protected System.Windows.Forms.GroupBox grpHeader;
        protected System.Windows.Forms.TableLayoutPanel tlpHeader;
        private System.Windows.Forms.Label lblExternalRef;
        protected LinkTextBox ltxtExternalRef;
        protected TextBoxEx txtDescription;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblCurrency;
        protected LookUpEditEx lkupCurrency;
        private System.Windows.Forms.Label lblOptionalCode;
        private System.Windows.Forms.Label lblLastName;
        protected TextBoxEx txtLastName;
        protected System.Windows.Forms.Label lblQuoteSource;
        protected DateEditEx deQuoteDate;
        protected System.Windows.Forms.Label lblFirstName;
        protected TextBoxEx txtFirstName;
        protected TextBoxEx txtOptionalCode;
        protected System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label lblCompanyName;
        protected TextBoxEx txtCompanyName;
        protected System.Windows.Forms.Label lblSellerFax;
        protected TextBoxEx txtFax;
        protected System.Windows.Forms.Label lblSellerEmail;
        protected TextBoxEx txtEmail;
        protected TextBoxEx lblQuoteStatus;
        private System.Windows.Forms.Label lblDescription;
        protected System.Windows.Forms.Label lblSellerPhone;
        protected TextBoxEx txtPhone;
        protected System.Windows.Forms.Label lblMobile;
        protected TextBoxEx txtMobile;
        private ContainerPanel containerMain;
        protected TabControlEx tabItems;
        protected TabPageEx tabResource;
        protected TabPageEx tabCostItems;
        protected LookUpEditEx lkupIgnoreReason;
        private System.Windows.Forms.Label lblReason;
        protected System.Windows.Forms.CheckBox cbIgnore;
        private System.Windows.Forms.Label lblIgnore;
        protected DevExpress.XtraEditors.ComboBoxEdit cmbQuoteSource;
    }
}
