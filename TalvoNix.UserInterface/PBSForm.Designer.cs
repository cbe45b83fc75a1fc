using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using System.Drawing.Drawing2D;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

namespace TalvoNix.UserInterface
{
    public partial class PBSForm : HDBaseForm
    {
        public PBSForm()
        {
            InitializeComponent();
            InitAdditionalComponents();
            tlpCostSource.CellPaint += HandleTableLayoutCostSourceCellPaint;
        }

        private void HandleTableLayoutCostSourceCellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row == 0 && e.Column == 0)
                return;
            if (e.Row < 5)
            {
                e.Graphics.DrawRectangle(Pens.Black, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width, e.CellBounds.Height);
            }
        }

        protected override void OnResize(System.EventArgs e)
        {
            base.OnResize(e);
            if (btnRefresh != null && treeListEx1 != null && IsHandleCreated)
            {
                btnRefresh.Visible = btnRefresh.Parent.PointToScreen(btnRefresh.Location).X > treeListEx1.Parent.PointToScreen(new Point(treeListEx1.Right, 0)).X;
            }
        }

        void InitAdditionalComponents()
        {
            this.persistentRepository2 = new DevExpress.XtraEditors.Repository.PersistentRepository();
            this.repositoryItemReadOnly = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCostEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPercentEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.treeListEx1 = new TalvoNix.UserInterface.TreeListEx();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemReadOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCostEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercentEdit)).BeginInit();
            this.persistentRepository2.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemReadOnly,
            this.repositoryItemCostEdit,
            this.repositoryItemPercentEdit});
            // 
            // repositoryItemReadOnly
            // 
            this.repositoryItemReadOnly.AllowFocused = false;
            this.repositoryItemReadOnly.AutoHeight = false;
            this.repositoryItemReadOnly.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemReadOnly.Name = "repositoryItemReadOnly";
            this.repositoryItemReadOnly.ReadOnly = true;

            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowFocused = false;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";

            // 
            // repositoryItemCostEdit
            // 
            this.repositoryItemCostEdit.AllowFocused = false;
            this.repositoryItemCostEdit.AutoHeight = false;
            this.repositoryItemCostEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemCostEdit.Name = "repositoryItemCostEdit";
            // 
            // repositoryItemPercentEdit
            // 
            this.repositoryItemPercentEdit.AllowFocused = false;
            this.repositoryItemPercentEdit.AutoHeight = false;
            this.repositoryItemPercentEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemPercentEdit.Name = "repositoryItemPercentEdit";

            // 
            // treeListEx1
            // 
            this.treeListEx1.Dock = DockStyle.Fill;
            this.treeListEx1.ExternalRepository = this.persistentRepository2;
            this.treeListEx1.Name = "treeListEx1";
            this.treeListEx1.Size = new System.Drawing.Size(250, 395);
            this.treeListEx1.TabIndex = 0;
            this.treeListEx1.OptionsView.ShowButtons = true;
            this.treeListEx1.OptionsView.ShowColumns = true;
            this.treeListEx1.OptionsView.ShowHorzLines = true;
            this.treeListEx1.OptionsView.ShowRoot = true;
            this.treeListEx1.OptionsView.ShowVertLines = true;
            this.treeListEx1.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            splitContainer1.Panel1.Controls.Add(this.treeListEx1);
            ((System.ComponentModel.ISupportInitialize)(this.treeListEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemReadOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCostEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPercentEdit)).EndInit();
            HandleVisualStyleChanged();
            this.ResumeLayout();
        }

        protected override void HandleVisualStyleChanged()
        {
            this.Icon = Utility.GetIcon("PBS.svg");
            imagesWBS.Images.Clear();
            AddPbsImages(imagesWBS);
        }

        public static void AddPbsImages(ImageList imageList)
        {
            // only load images outside the Visual Studio designer
            if (!Utility.IsVisualStudioDesigner)
            {
                for (int i = 0; i < 9; ++i)
                {
                    imageList.Images.Add(ImageUtility.GetBitmapImage(string.Format(@"PbsItem{0}.bmp", i), true));
                }

                imageList.Images.Add(Utility.GetImage("CostItemPredefined.svg", true));
                imageList.Images.Add(Utility.GetImage("CostItemLeaf.svg", true));
                imageList.Images.Add(Utility.GetImage("CostItemSuperior.svg", true));
            }
        }

        public void ForceBestFitColumn()
        {
            treeListEx1.BestFitColumns(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        protected void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PBSForm));
            this.mRibbon = new RibbonControlEx();
            ((ISupportInitialize)(this.mRibbon)).BeginInit();
            this.imagesWBS = new System.Windows.Forms.ImageList(this.components);
            this.tlpMain = new TableLayoutPanel();
            this.btnRefresh = new Button();
            this.tabDataSummary = new TabControlEx();
            this.tabPageMarkup = new TabPageEx();
            this.panel3 = new Panel();
            this.tlpMarkupAnalysis = new TableLayoutPanel();
            this.lblMarkupAnalysis = new Label();
            this.lblEquipmentHour = new Label();
            this.label40 = new Label();
            this.lblMarkupPerEquipmentHr = new Label();
            this.lblManhour = new Label();
            this.lblMarkupPerManhour = new Label();
            this.label31 = new Label();
            this.lblMarkupAllSubcontract = new Label();
            this.lblAllSubcontract = new Label();
            this.lblAllSupplies = new Label();
            this.lblMarkupAllSupplies = new Label();
            this.label39 = new Label();
            this.lblMarkupAllCosts = new Label();
            this.label38 = new Label();
            this.lblAllCosts = new Label();
            this.label37 = new Label();
            this.label32 = new Label();
            this.label36 = new Label();
            this.lblMarkupAllLabor = new Label();
            this.lblMarkupAllMaterial = new Label();
            this.lblAllMaterial = new Label();
            this.label35 = new Label();
            this.lblAllLabor = new Label();
            this.label34 = new Label();
            this.label33 = new Label();
            this.lblMarkupAllDirectLabor = new Label();
            this.lblAllEquipmentOperating = new Label();
            this.lblMarkupAllEquipOwn = new Label();
            this.lblMarkupAllEquipOp = new Label();
            this.lblAllLaborDirect = new Label();
            this.lblMarkupAllIndirectLabor = new Label();
            this.lblAllEquipmentOwnership = new Label();
            this.lblAllLaborIndirect = new Label();
            this.lblMarkupAllEquipment = new Label();
            this.lblAllEquipment = new Label();
            this.tabPagePriceStatus = new TabPageEx();
            this.tlpPriceStatus = new TableLayoutPanel();
            this.Difference = new Label();
            this.lblTargetPrice = new Label();
            this.lblDifference = new Label();
            this.CurrentPrice = new Label();
            this.TargetPrice = new Label();
            this.lblCurrentPrice = new Label();
            this.lblPriceStat = new Label();
            this.tabPageCostSource = new TabPageEx();
            this.tableLayoutPanel2 = new TableLayoutPanelEx();
            this.lblCostSourceAnalysis = new Label();
            this.tlpCostSource = new TableLayoutPanelEx();
            this.label2 = new Label();
            this.label26 = new Label();
            this.label4 = new Label();
            this.lblIndirectCost = new Label();
            this.label5 = new Label();
            this.lblDirectCost = new Label();
            this.label12 = new Label();
            this.label23 = new Label();
            this.label13 = new Label();
            this.label19 = new Label();
            this.label22 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label18 = new Label();
            this.label17 = new Label();
            this.lblDetailTotalDirectCostAmount = new Label();
            this.label14 = new Label();
            this.label16 = new Label();
            this.lblDetailTotalIndirectCostAmount = new Label();
            this.label15 = new Label();
            this.lblDetailTotalAmount = new Label();
            this.lblDetailPercentOfDirectCosts = new Label();
            this.lblTotalTotalAmount = new Label();
            this.lblTotalTotalIndirectCostAmount = new Label();
            this.lblDetailPercentOfIndirectCosts = new Label();
            this.lblTotalTotalDirectCostAmount = new Label();
            this.lblDetailPercentOfTotalCosts = new Label();
            this.lblPlugTotalDirectCostAmount = new Label();
            this.lblQuotePercentOfTotalCosts = new Label();
            this.lblQuotePercentOfDirectCosts = new Label();
            this.lblQuotePercentOfIndirectCosts = new Label();
            this.lblPlugTotalIndirectCostAmount = new Label();
            this.lblPlugTotalAmount = new Label();
            this.lblQuoteTotalAmount = new Label();
            this.lblQuoteTotalIndirectCostAmount = new Label();
            this.lblPlugPercentOfIndirectCosts = new Label();
            this.lblQuoteTotalDirectCostAmount = new Label();
            this.lblPlugPercentOfDirectCosts = new Label();
            this.lblPlugPercentOfTotalCosts = new Label();
            this.label41 = new Label();
            this.tabPageResourceUtilization = new TabPageEx();
            this.tlpResourceUtilization = new TableLayoutPanel();
            this.TotalManHours = new Label();
            this.TotalEquipmentHours = new Label();
            this.TotalShiftHours = new Label();
            this.TotalDays = new Label();
            this.TotalScheduleDays = new Label();
            this.lblTotalScheduleDays = new Label();
            this.lblTotalDays = new Label();
            this.lblTotalShiftHours = new Label();
            this.lblTotalEquipmentHours = new Label();
            this.lblTotalManhours = new Label();
            this.lblDaysNote = new Label();
            this.lblResourceUtilizationAnalysis = new Label();
            this.tabPageMinorityGoal = new TabPageEx();
            this.tlpMinorityGoals = new TableLayoutPanel();
            this.lblDBEGoal = new Label();
            this.lblMinorityGoalAttainmentAnalysis = new Label();
            this.lblVarianceTotalPercent = new Label();
            this.lblVarianceTotalAmount = new Label();
            this.lblMinorityGoalsTotalName = new Label();
            this.lblDBECurrent = new Label();
            this.lblDBEVariance = new Label();
            this.label9 = new Label();
            this.label6 = new Label();
            this.label10 = new Label();
            this.label7 = new Label();
            this.label11 = new Label();
            this.label8 = new Label();
            this.lblCurrentObe2Amount = new Label();
            this.lblVarianceObe2Amount = new Label();
            this.lblCurrentObe2Percent = new Label();
            this.lblVarianceObe1Percent = new Label();
            this.lblGoalObe2Percent = new Label();
            this.lblGoalObe2Amount = new Label();
            this.lblDBE = new Label();
            this.lblVarianceWbePercent = new Label();
            this.lblCurrentObe1Amount = new Label();
            this.lblGoalDbeAmount = new Label();
            this.lblVarianceMbePercent = new Label();
            this.lblOBE2 = new Label();
            this.lblCurrentObe1Percent = new Label();
            this.lblVarianceObe1Amount = new Label();
            this.lblGoalObe1Percent = new Label();
            this.lblGoalObe1Amount = new Label();
            this.lblGoalDbePercent = new Label();
            this.lblWBE = new Label();
            this.lblCurrentWbeAmount = new Label();
            this.lblCurrentDbeAmount = new Label();
            this.lblCurrentMbeAmount = new Label();
            this.lblCurrentDbePercent = new Label();
            this.lblGoalWbeAmount = new Label();
            this.lblCurrentWbePercent = new Label();
            this.lblVarianceDbeAmount = new Label();
            this.lblOBE1 = new Label();
            this.lblGoalMbeAmount = new Label();
            this.lblVarianceWbeAmount = new Label();
            this.lblVarianceDbePercent = new Label();
            this.lblVarianceMbeAmount = new Label();
            this.lblMBE = new Label();
            this.lblCurrentMbePercent = new Label();
            this.lblGoalMbePercent = new Label();
            this.lblGoalWbePercent = new Label();
            this.lblOBE3 = new Label();
            this.lblOBE4 = new Label();
            this.lblOBE5 = new Label();
            this.lblOBE6 = new Label();
            this.lblOBE7 = new Label();
            this.lblGoalObe3Amount = new Label();
            this.lblGoalObe5Amount = new Label();
            this.lblGoalObe4Amount = new Label();
            this.lblGoalObe6Amount = new Label();
            this.lblGoalObe7Amount = new Label();
            this.lblGoalObe3Percent = new Label();
            this.lblGoalObe4Percent = new Label();
            this.lblGoalObe5Percent = new Label();
            this.lblGoalObe6Percent = new Label();
            this.lblGoalObe7Percent = new Label();
            this.lblCurrentObe7Amount = new Label();
            this.lblCurrentObe4Percent = new Label();
            this.lblCurrentObe3Percent = new Label();
            this.lblCurrentObe3Amount = new Label();
            this.lblCurrentObe4Amount = new Label();
            this.lblCurrentObe5Amount = new Label();
            this.lblCurrentObe6Amount = new Label();
            this.lblCurrentObe5Percent = new Label();
            this.lblCurrentObe7Percent = new Label();
            this.lblCurrentObe6Percent = new Label();
            this.lblVarianceObe3Amount = new Label();
            this.lblGoalTotalPercent = new Label();
            this.lblVarianceObe4Amount = new Label();
            this.lblVarianceObe5Amount = new Label();
            this.lblVarianceObe6Amount = new Label();
            this.lblCurrentTotalAmount = new Label();
            this.lblGoalTotalAmount = new Label();
            this.lblCurrentTotalPercent = new Label();
            this.lblVarianceObe7Amount = new Label();
            this.lblVarianceObe3Percent = new Label();
            this.lblVarianceObe2Percent = new Label();
            this.lblVarianceObe4Percent = new Label();
            this.lblVarianceObe5Percent = new Label();
            this.lblVarianceObe6Percent = new Label();
            this.lblVarianceObe7Percent = new Label();
            this.tabPageSubcontractor = new TabPageEx();
            this.tlpSubcontractStatus = new TableLayoutPanel();
            this.lblSubcontractorAnalysis = new System.Windows.Forms.Label();
            this.listViewSubcontract = new System.Windows.Forms.ListView();
            this.colHdrCompanyName = new System.Windows.Forms.ColumnHeader();
            this.colHdrContact = new System.Windows.Forms.ColumnHeader();
            this.colHdrPhone = new System.Windows.Forms.ColumnHeader();
            this.colHdrAmount = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubCurrency = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubPercent = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubStreet = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubCity = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubState = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubZip = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubCountry = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubLicensor = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubLicenseNumber = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubBondCompany = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubInsuranceCompany = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubDBE = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubMBE = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubWBE = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubOBE1 = new System.Windows.Forms.ColumnHeader();
            this.colHdrSubOBE2 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new Label();
            this.lblSubBond = new Label();
            this.lblNumberOfSubcontractos = new Label();
            this.lblSubcontractBondCost = new Label();
            this.lblNumberSubs = new Label();
            this.lblTotalSubcontractAmount = new Label();
            this.lblPercentSub = new Label();
            this.lblTotalSubAmount = new Label();
            this.lblPercentOfJobSub = new Label();
            this.tabPageVendor = new TabPageEx();
            this.tlpVendorStatus = new TableLayoutPanel();
            this.listViewVendor = new System.Windows.Forms.ListView();
            this.colHdrVendorCompanyName = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorContact = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorPhone = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorAmount = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorCurrency = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorPercent = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorStreet = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorCity = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorState = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorZip = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorCountry = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorLicensor = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorLicenseNumber = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorBondCompany = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorInsuranceCompany = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorDBE = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorMBE = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorWBE = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorOBE1 = new System.Windows.Forms.ColumnHeader();
            this.colHdrVendorOBE2 = new System.Windows.Forms.ColumnHeader();
            this.lblPercentVendorOfTarget = new Label();
            this.label30 = new Label();
            this.lblTotalVendorAmount = new Label();
            this.label29 = new Label();
            this.lblNumberOfVendors = new Label();
            this.label28 = new Label();
            this.label27 = new Label();
            this.lblPercentOnVendorStatus = new Label();
            this.splitContainer1 = new SplitContainer();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDataSummary)).BeginInit();
            this.tabDataSummary.SuspendLayout();
            this.tabPageMarkup.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tlpMarkupAnalysis.SuspendLayout();
            this.tabPagePriceStatus.SuspendLayout();
            this.tlpPriceStatus.SuspendLayout();
            this.tabPageCostSource.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tlpCostSource.SuspendLayout();
            this.tabPageResourceUtilization.SuspendLayout();
            this.tlpResourceUtilization.SuspendLayout();
            this.tabPageMinorityGoal.SuspendLayout();
            this.tlpMinorityGoals.SuspendLayout();
            this.tabPageSubcontractor.SuspendLayout();
            this.tlpSubcontractStatus.SuspendLayout();
            this.tabPageVendor.SuspendLayout();
            this.tlpVendorStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mRibbon
            // 
            this.mRibbon.AllowDrop = true;
            this.mRibbon.AllowKeyTips = false;
            this.mRibbon.AllowMdiChildButtons = false;
            this.mRibbon.AutoHideEmptyItems = true;
            this.mRibbon.ExpandCollapseItem.Id = 0;
            this.mRibbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.mRibbon.ExpandCollapseItem,
            this.mRibbon.SearchEditItem});
            resources.ApplyResources(this.mRibbon, "mRibbon");
            this.mRibbon.MaxItemId = 1;
            this.mRibbon.Minimized = true;
            this.mRibbon.Name = "mRibbon";
            this.mRibbon.OptionsCustomizationForm.AllowEditBarItemPopups = true;
            this.mRibbon.OptionsCustomizationForm.AllowLinkCustomization = true;
            this.mRibbon.OptionsPageCategories.ShowCaptions = false;
            this.mRibbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.mRibbon.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.mRibbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.mRibbon.ShowQatLocationSelector = false;
            this.mRibbon.ShowToolbarCustomizeItem = false;
            this.mRibbon.Toolbar.ShowCustomizeItem = false;
            // 
            // imagesWBS
            // 
            this.imagesWBS.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imagesWBS, "imagesWBS");
            this.imagesWBS.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.btnRefresh, 0, 1);
            this.tlpMain.Controls.Add(this.tabDataSummary, 0, 0);
            this.tlpMain.Name = "tlpMain";
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.Name = "btnRefresh";
            // 
            // tabDataSummary
            // 
            resources.ApplyResources(this.tabDataSummary, "tabDataSummary");
            this.tabDataSummary.Name = "tabDataSummary";
            this.tabDataSummary.SelectedTabPage = this.tabPageMarkup;
            this.tabDataSummary.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageMarkup,
            this.tabPagePriceStatus,
            this.tabPageCostSource,
            this.tabPageResourceUtilization,
            this.tabPageMinorityGoal,
            this.tabPageSubcontractor,
            this.tabPageVendor});
            // 
            // tabPageMarkup
            // 
            this.tabPageMarkup.Controls.Add(this.panel3);
            this.tabPageMarkup.Name = "tabPageMarkup";
            resources.ApplyResources(this.tabPageMarkup, "tabPageMarkup");
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.tlpMarkupAnalysis);
            this.panel3.Name = "panel3";
            // 
            // tlpMarkupAnalysis
            // 
            resources.ApplyResources(this.tlpMarkupAnalysis, "tlpMarkupAnalysis");
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAnalysis, 1, 0);
            this.tlpMarkupAnalysis.Controls.Add(this.lblEquipmentHour, 3, 13);
            this.tlpMarkupAnalysis.Controls.Add(this.label40, 1, 11);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupPerEquipmentHr, 1, 13);
            this.tlpMarkupAnalysis.Controls.Add(this.lblManhour, 3, 12);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupPerManhour, 1, 12);
            this.tlpMarkupAnalysis.Controls.Add(this.label31, 1, 2);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllSubcontract, 2, 11);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllSubcontract, 3, 11);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllSupplies, 3, 10);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllSupplies, 2, 10);
            this.tlpMarkupAnalysis.Controls.Add(this.label39, 1, 10);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllCosts, 2, 2);
            this.tlpMarkupAnalysis.Controls.Add(this.label38, 1, 9);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllCosts, 3, 2);
            this.tlpMarkupAnalysis.Controls.Add(this.label37, 1, 8);
            this.tlpMarkupAnalysis.Controls.Add(this.label32, 1, 3);
            this.tlpMarkupAnalysis.Controls.Add(this.label36, 1, 7);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllLabor, 2, 3);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllMaterial, 2, 9);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllMaterial, 3, 9);
            this.tlpMarkupAnalysis.Controls.Add(this.label35, 1, 6);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllLabor, 3, 3);
            this.tlpMarkupAnalysis.Controls.Add(this.label34, 1, 5);
            this.tlpMarkupAnalysis.Controls.Add(this.label33, 1, 4);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllDirectLabor, 2, 4);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllEquipmentOperating, 3, 8);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllEquipOwn, 2, 7);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllEquipOp, 2, 8);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllLaborDirect, 3, 4);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllIndirectLabor, 2, 5);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllEquipmentOwnership, 3, 7);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllLaborIndirect, 3, 5);
            this.tlpMarkupAnalysis.Controls.Add(this.lblMarkupAllEquipment, 2, 6);
            this.tlpMarkupAnalysis.Controls.Add(this.lblAllEquipment, 3, 6);
            this.tlpMarkupAnalysis.Name = "tlpMarkupAnalysis";
            // 
            // lblMarkupAnalysis
            // 
            this.tlpMarkupAnalysis.SetColumnSpan(this.lblMarkupAnalysis, 4);
            resources.ApplyResources(this.lblMarkupAnalysis, "lblMarkupAnalysis");
            this.lblMarkupAnalysis.Name = "lblMarkupAnalysis";
            // 
            // lblEquipmentHour
            // 
            resources.ApplyResources(this.lblEquipmentHour, "lblEquipmentHour");
            this.lblEquipmentHour.Name = "lblEquipmentHour";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // lblMarkupPerEquipmentHr
            // 
            resources.ApplyResources(this.lblMarkupPerEquipmentHr, "lblMarkupPerEquipmentHr");
            this.tlpMarkupAnalysis.SetColumnSpan(this.lblMarkupPerEquipmentHr, 2);
            this.lblMarkupPerEquipmentHr.Name = "lblMarkupPerEquipmentHr";
            // 
            // lblManhour
            // 
            resources.ApplyResources(this.lblManhour, "lblManhour");
            this.lblManhour.Name = "lblManhour";
            // 
            // lblMarkupPerManhour
            // 
            resources.ApplyResources(this.lblMarkupPerManhour, "lblMarkupPerManhour");
            this.tlpMarkupAnalysis.SetColumnSpan(this.lblMarkupPerManhour, 2);
            this.lblMarkupPerManhour.Name = "lblMarkupPerManhour";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // lblMarkupAllSubcontract
            // 
            resources.ApplyResources(this.lblMarkupAllSubcontract, "lblMarkupAllSubcontract");
            this.lblMarkupAllSubcontract.Name = "lblMarkupAllSubcontract";
            // 
            // lblAllSubcontract
            // 
            resources.ApplyResources(this.lblAllSubcontract, "lblAllSubcontract");
            this.lblAllSubcontract.Name = "lblAllSubcontract";
            // 
            // lblAllSupplies
            // 
            resources.ApplyResources(this.lblAllSupplies, "lblAllSupplies");
            this.lblAllSupplies.Name = "lblAllSupplies";
            // 
            // lblMarkupAllSupplies
            // 
            resources.ApplyResources(this.lblMarkupAllSupplies, "lblMarkupAllSupplies");
            this.lblMarkupAllSupplies.Name = "lblMarkupAllSupplies";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // lblMarkupAllCosts
            // 
            resources.ApplyResources(this.lblMarkupAllCosts, "lblMarkupAllCosts");
            this.lblMarkupAllCosts.Name = "lblMarkupAllCosts";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // lblAllCosts
            // 
            resources.ApplyResources(this.lblAllCosts, "lblAllCosts");
            this.lblAllCosts.Name = "lblAllCosts";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // lblMarkupAllLabor
            // 
            resources.ApplyResources(this.lblMarkupAllLabor, "lblMarkupAllLabor");
            this.lblMarkupAllLabor.Name = "lblMarkupAllLabor";
            // 
            // lblMarkupAllMaterial
            // 
            resources.ApplyResources(this.lblMarkupAllMaterial, "lblMarkupAllMaterial");
            this.lblMarkupAllMaterial.Name = "lblMarkupAllMaterial";
            // 
            // lblAllMaterial
            // 
            resources.ApplyResources(this.lblAllMaterial, "lblAllMaterial");
            this.lblAllMaterial.Name = "lblAllMaterial";
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // lblAllLabor
            // 
            resources.ApplyResources(this.lblAllLabor, "lblAllLabor");
            this.lblAllLabor.Name = "lblAllLabor";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // lblMarkupAllDirectLabor
            // 
            resources.ApplyResources(this.lblMarkupAllDirectLabor, "lblMarkupAllDirectLabor");
            this.lblMarkupAllDirectLabor.Name = "lblMarkupAllDirectLabor";
            // 
            // lblAllEquipmentOperating
            // 
            resources.ApplyResources(this.lblAllEquipmentOperating, "lblAllEquipmentOperating");
            this.lblAllEquipmentOperating.Name = "lblAllEquipmentOperating";
            // 
            // lblMarkupAllEquipOwn
            // 
            resources.ApplyResources(this.lblMarkupAllEquipOwn, "lblMarkupAllEquipOwn");
            this.lblMarkupAllEquipOwn.Name = "lblMarkupAllEquipOwn";
            // 
            // lblMarkupAllEquipOp
            // 
            resources.ApplyResources(this.lblMarkupAllEquipOp, "lblMarkupAllEquipOp");
            this.lblMarkupAllEquipOp.Name = "lblMarkupAllEquipOp";
            // 
            // lblAllLaborDirect
            // 
            resources.ApplyResources(this.lblAllLaborDirect, "lblAllLaborDirect");
            this.lblAllLaborDirect.Name = "lblAllLaborDirect";
            // 
            // lblMarkupAllIndirectLabor
            // 
            resources.ApplyResources(this.lblMarkupAllIndirectLabor, "lblMarkupAllIndirectLabor");
            this.lblMarkupAllIndirectLabor.Name = "lblMarkupAllIndirectLabor";
            // 
            // lblAllEquipmentOwnership
            // 
            resources.ApplyResources(this.lblAllEquipmentOwnership, "lblAllEquipmentOwnership");
            this.lblAllEquipmentOwnership.Name = "lblAllEquipmentOwnership";
            // 
            // lblAllLaborIndirect
            // 
            resources.ApplyResources(this.lblAllLaborIndirect, "lblAllLaborIndirect");
            this.lblAllLaborIndirect.Name = "lblAllLaborIndirect";
            // 
            // lblMarkupAllEquipment
            // 
            resources.ApplyResources(this.lblMarkupAllEquipment, "lblMarkupAllEquipment");
            this.lblMarkupAllEquipment.Name = "lblMarkupAllEquipment";
            // 
            // lblAllEquipment
            // 
            resources.ApplyResources(this.lblAllEquipment, "lblAllEquipment");
            this.lblAllEquipment.Name = "lblAllEquipment";
            // 
            // tabPagePriceStatus
            // 
            this.tabPagePriceStatus.Controls.Add(this.tlpPriceStatus);
            this.tabPagePriceStatus.Name = "tabPagePriceStatus";
            resources.ApplyResources(this.tabPagePriceStatus, "tabPagePriceStatus");
            // 
            // tlpPriceStatus
            // 
            resources.ApplyResources(this.tlpPriceStatus, "tlpPriceStatus");
            this.tlpPriceStatus.Controls.Add(this.Difference, 2, 3);
            this.tlpPriceStatus.Controls.Add(this.lblTargetPrice, 1, 1);
            this.tlpPriceStatus.Controls.Add(this.lblDifference, 1, 3);
            this.tlpPriceStatus.Controls.Add(this.CurrentPrice, 2, 2);
            this.tlpPriceStatus.Controls.Add(this.TargetPrice, 2, 1);
            this.tlpPriceStatus.Controls.Add(this.lblCurrentPrice, 1, 2);
            this.tlpPriceStatus.Controls.Add(this.lblPriceStat, 1, 0);
            this.tlpPriceStatus.Name = "tlpPriceStatus";
            // 
            // Difference
            // 
            resources.ApplyResources(this.Difference, "Difference");
            this.Difference.Name = "Difference";
            // 
            // lblTargetPrice
            // 
            resources.ApplyResources(this.lblTargetPrice, "lblTargetPrice");
            this.lblTargetPrice.Name = "lblTargetPrice";
            // 
            // lblDifference
            // 
            resources.ApplyResources(this.lblDifference, "lblDifference");
            this.lblDifference.Name = "lblDifference";
            // 
            // CurrentPrice
            // 
            resources.ApplyResources(this.CurrentPrice, "CurrentPrice");
            this.CurrentPrice.Name = "CurrentPrice";
            // 
            // TargetPrice
            // 
            resources.ApplyResources(this.TargetPrice, "TargetPrice");
            this.TargetPrice.Name = "TargetPrice";
            // 
            // lblCurrentPrice
            // 
            resources.ApplyResources(this.lblCurrentPrice, "lblCurrentPrice");
            this.lblCurrentPrice.Name = "lblCurrentPrice";
            // 
            // lblPriceStat
            // 
            this.tlpPriceStatus.SetColumnSpan(this.lblPriceStat, 3);
            resources.ApplyResources(this.lblPriceStat, "lblPriceStat");
            this.lblPriceStat.Name = "lblPriceStat";
            // 
            // tabPageCostSource
            // 
            this.tabPageCostSource.Controls.Add(this.tableLayoutPanel2);
            this.tabPageCostSource.Name = "tabPageCostSource";
            resources.ApplyResources(this.tabPageCostSource, "tabPageCostSource");
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lblCostSourceAnalysis, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.tlpCostSource, 1, 1);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // lblCostSourceAnalysis
            // 
            resources.ApplyResources(this.lblCostSourceAnalysis, "lblCostSourceAnalysis");
            this.lblCostSourceAnalysis.Name = "lblCostSourceAnalysis";
            // 
            // tlpCostSource
            // 
            resources.ApplyResources(this.tlpCostSource, "tlpCostSource");
            this.tlpCostSource.Controls.Add(this.label2, 1, 0);
            this.tlpCostSource.Controls.Add(this.label26, 0, 4);
            this.tlpCostSource.Controls.Add(this.label4, 3, 0);
            this.tlpCostSource.Controls.Add(this.lblIndirectCost, 0, 3);
            this.tlpCostSource.Controls.Add(this.label5, 5, 0);
            this.tlpCostSource.Controls.Add(this.lblDirectCost, 0, 2);
            this.tlpCostSource.Controls.Add(this.label12, 7, 0);
            this.tlpCostSource.Controls.Add(this.label23, 8, 1);
            this.tlpCostSource.Controls.Add(this.label13, 1, 1);
            this.tlpCostSource.Controls.Add(this.label19, 7, 1);
            this.tlpCostSource.Controls.Add(this.label22, 6, 1);
            this.tlpCostSource.Controls.Add(this.label20, 2, 1);
            this.tlpCostSource.Controls.Add(this.label21, 4, 1);
            this.tlpCostSource.Controls.Add(this.label18, 5, 1);
            this.tlpCostSource.Controls.Add(this.label17, 3, 1);
            this.tlpCostSource.Controls.Add(this.lblDetailTotalDirectCostAmount, 1, 2);
            this.tlpCostSource.Controls.Add(this.label14, 8, 4);
            this.tlpCostSource.Controls.Add(this.label16, 8, 3);
            this.tlpCostSource.Controls.Add(this.lblDetailTotalIndirectCostAmount, 1, 3);
            this.tlpCostSource.Controls.Add(this.label15, 8, 2);
            this.tlpCostSource.Controls.Add(this.lblDetailTotalAmount, 1, 4);
            this.tlpCostSource.Controls.Add(this.lblDetailPercentOfDirectCosts, 2, 2);
            this.tlpCostSource.Controls.Add(this.lblTotalTotalAmount, 7, 4);
            this.tlpCostSource.Controls.Add(this.lblTotalTotalIndirectCostAmount, 7, 3);
            this.tlpCostSource.Controls.Add(this.lblDetailPercentOfIndirectCosts, 2, 3);
            this.tlpCostSource.Controls.Add(this.lblTotalTotalDirectCostAmount, 7, 2);
            this.tlpCostSource.Controls.Add(this.lblDetailPercentOfTotalCosts, 2, 4);
            this.tlpCostSource.Controls.Add(this.lblPlugTotalDirectCostAmount, 3, 2);
            this.tlpCostSource.Controls.Add(this.lblQuotePercentOfTotalCosts, 6, 4);
            this.tlpCostSource.Controls.Add(this.lblQuotePercentOfDirectCosts, 6, 2);
            this.tlpCostSource.Controls.Add(this.lblQuotePercentOfIndirectCosts, 6, 3);
            this.tlpCostSource.Controls.Add(this.lblPlugTotalIndirectCostAmount, 3, 3);
            this.tlpCostSource.Controls.Add(this.lblPlugTotalAmount, 3, 4);
            this.tlpCostSource.Controls.Add(this.lblQuoteTotalAmount, 5, 4);
            this.tlpCostSource.Controls.Add(this.lblQuoteTotalIndirectCostAmount, 5, 3);
            this.tlpCostSource.Controls.Add(this.lblPlugPercentOfIndirectCosts, 4, 3);
            this.tlpCostSource.Controls.Add(this.lblQuoteTotalDirectCostAmount, 5, 2);
            this.tlpCostSource.Controls.Add(this.lblPlugPercentOfDirectCosts, 4, 2);
            this.tlpCostSource.Controls.Add(this.lblPlugPercentOfTotalCosts, 4, 4);
            this.tlpCostSource.Controls.Add(this.label41, 0, 5);
            this.tlpCostSource.Name = "tlpCostSource";
            // 
            // label2
            // 
            this.tlpCostSource.SetColumnSpan(this.label2, 2);
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label4
            // 
            this.tlpCostSource.SetColumnSpan(this.label4, 2);
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblIndirectCost
            // 
            resources.ApplyResources(this.lblIndirectCost, "lblIndirectCost");
            this.lblIndirectCost.Name = "lblIndirectCost";
            // 
            // label5
            // 
            this.tlpCostSource.SetColumnSpan(this.label5, 2);
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblDirectCost
            // 
            resources.ApplyResources(this.lblDirectCost, "lblDirectCost");
            this.lblDirectCost.Name = "lblDirectCost";
            // 
            // label12
            // 
            this.tlpCostSource.SetColumnSpan(this.label12, 2);
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // lblDetailTotalDirectCostAmount
            // 
            resources.ApplyResources(this.lblDetailTotalDirectCostAmount, "lblDetailTotalDirectCostAmount");
            this.lblDetailTotalDirectCostAmount.Name = "lblDetailTotalDirectCostAmount";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // lblDetailTotalIndirectCostAmount
            // 
            resources.ApplyResources(this.lblDetailTotalIndirectCostAmount, "lblDetailTotalIndirectCostAmount");
            this.lblDetailTotalIndirectCostAmount.Name = "lblDetailTotalIndirectCostAmount";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // lblDetailTotalAmount
            // 
            resources.ApplyResources(this.lblDetailTotalAmount, "lblDetailTotalAmount");
            this.lblDetailTotalAmount.Name = "lblDetailTotalAmount";
            // 
            // lblDetailPercentOfDirectCosts
            // 
            resources.ApplyResources(this.lblDetailPercentOfDirectCosts, "lblDetailPercentOfDirectCosts");
            this.lblDetailPercentOfDirectCosts.Name = "lblDetailPercentOfDirectCosts";
            // 
            // lblTotalTotalAmount
            // 
            resources.ApplyResources(this.lblTotalTotalAmount, "lblTotalTotalAmount");
            this.lblTotalTotalAmount.Name = "lblTotalTotalAmount";
            // 
            // lblTotalTotalIndirectCostAmount
            // 
            resources.ApplyResources(this.lblTotalTotalIndirectCostAmount, "lblTotalTotalIndirectCostAmount");
            this.lblTotalTotalIndirectCostAmount.Name = "lblTotalTotalIndirectCostAmount";
            // 
            // lblDetailPercentOfIndirectCosts
            // 
            resources.ApplyResources(this.lblDetailPercentOfIndirectCosts, "lblDetailPercentOfIndirectCosts");
            this.lblDetailPercentOfIndirectCosts.Name = "lblDetailPercentOfIndirectCosts";
            // 
            // lblTotalTotalDirectCostAmount
            // 
            resources.ApplyResources(this.lblTotalTotalDirectCostAmount, "lblTotalTotalDirectCostAmount");
            this.lblTotalTotalDirectCostAmount.Name = "lblTotalTotalDirectCostAmount";
            // 
            // lblDetailPercentOfTotalCosts
            // 
            resources.ApplyResources(this.lblDetailPercentOfTotalCosts, "lblDetailPercentOfTotalCosts");
            this.lblDetailPercentOfTotalCosts.Name = "lblDetailPercentOfTotalCosts";
            // 
            // lblPlugTotalDirectCostAmount
            // 
            resources.ApplyResources(this.lblPlugTotalDirectCostAmount, "lblPlugTotalDirectCostAmount");
            this.lblPlugTotalDirectCostAmount.Name = "lblPlugTotalDirectCostAmount";
            // 
            // lblQuotePercentOfTotalCosts
            // 
            resources.ApplyResources(this.lblQuotePercentOfTotalCosts, "lblQuotePercentOfTotalCosts");
            this.lblQuotePercentOfTotalCosts.Name = "lblQuotePercentOfTotalCosts";
            // 
            // lblQuotePercentOfDirectCosts
            // 
            resources.ApplyResources(this.lblQuotePercentOfDirectCosts, "lblQuotePercentOfDirectCosts");
            this.lblQuotePercentOfDirectCosts.Name = "lblQuotePercentOfDirectCosts";
            // 
            // lblQuotePercentOfIndirectCosts
            // 
            resources.ApplyResources(this.lblQuotePercentOfIndirectCosts, "lblQuotePercentOfIndirectCosts");
            this.lblQuotePercentOfIndirectCosts.Name = "lblQuotePercentOfIndirectCosts";
            // 
            // lblPlugTotalIndirectCostAmount
            // 
            resources.ApplyResources(this.lblPlugTotalIndirectCostAmount, "lblPlugTotalIndirectCostAmount");
            this.lblPlugTotalIndirectCostAmount.Name = "lblPlugTotalIndirectCostAmount";
            // 
            // lblPlugTotalAmount
            // 
            resources.ApplyResources(this.lblPlugTotalAmount, "lblPlugTotalAmount");
            this.lblPlugTotalAmount.Name = "lblPlugTotalAmount";
            // 
            // lblQuoteTotalAmount
            // 
            resources.ApplyResources(this.lblQuoteTotalAmount, "lblQuoteTotalAmount");
            this.lblQuoteTotalAmount.Name = "lblQuoteTotalAmount";
            // 
            // lblQuoteTotalIndirectCostAmount
            // 
            resources.ApplyResources(this.lblQuoteTotalIndirectCostAmount, "lblQuoteTotalIndirectCostAmount");
            this.lblQuoteTotalIndirectCostAmount.Name = "lblQuoteTotalIndirectCostAmount";
            // 
            // lblPlugPercentOfIndirectCosts
            // 
            resources.ApplyResources(this.lblPlugPercentOfIndirectCosts, "lblPlugPercentOfIndirectCosts");
            this.lblPlugPercentOfIndirectCosts.Name = "lblPlugPercentOfIndirectCosts";
            // 
            // lblQuoteTotalDirectCostAmount
            // 
            resources.ApplyResources(this.lblQuoteTotalDirectCostAmount, "lblQuoteTotalDirectCostAmount");
            this.lblQuoteTotalDirectCostAmount.Name = "lblQuoteTotalDirectCostAmount";
            // 
            // lblPlugPercentOfDirectCosts
            // 
            resources.ApplyResources(this.lblPlugPercentOfDirectCosts, "lblPlugPercentOfDirectCosts");
            this.lblPlugPercentOfDirectCosts.Name = "lblPlugPercentOfDirectCosts";
            // 
            // lblPlugPercentOfTotalCosts
            // 
            resources.ApplyResources(this.lblPlugPercentOfTotalCosts, "lblPlugPercentOfTotalCosts");
            this.lblPlugPercentOfTotalCosts.Name = "lblPlugPercentOfTotalCosts";
            // 
            // label41
            // 
            this.tlpCostSource.SetColumnSpan(this.label41, 9);
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // tabPageResourceUtilization
            // 
            this.tabPageResourceUtilization.Controls.Add(this.tlpResourceUtilization);
            this.tabPageResourceUtilization.Name = "tabPageResourceUtilization";
            resources.ApplyResources(this.tabPageResourceUtilization, "tabPageResourceUtilization");
            // 
            // tlpResourceUtilization
            // 
            resources.ApplyResources(this.tlpResourceUtilization, "tlpResourceUtilization");
            this.tlpResourceUtilization.Controls.Add(this.TotalManHours, 2, 1);
            this.tlpResourceUtilization.Controls.Add(this.TotalEquipmentHours, 2, 2);
            this.tlpResourceUtilization.Controls.Add(this.TotalShiftHours, 2, 3);
            this.tlpResourceUtilization.Controls.Add(this.TotalDays, 2, 4);
            this.tlpResourceUtilization.Controls.Add(this.TotalScheduleDays, 2, 5);
            this.tlpResourceUtilization.Controls.Add(this.lblTotalScheduleDays, 1, 5);
            this.tlpResourceUtilization.Controls.Add(this.lblTotalDays, 1, 4);
            this.tlpResourceUtilization.Controls.Add(this.lblTotalShiftHours, 1, 3);
            this.tlpResourceUtilization.Controls.Add(this.lblTotalEquipmentHours, 1, 2);
            this.tlpResourceUtilization.Controls.Add(this.lblTotalManhours, 1, 1);
            this.tlpResourceUtilization.Controls.Add(this.lblDaysNote, 1, 6);
            this.tlpResourceUtilization.Controls.Add(this.lblResourceUtilizationAnalysis, 1, 0);
            this.tlpResourceUtilization.Name = "tlpResourceUtilization";
            // 
            // TotalManHours
            // 
            resources.ApplyResources(this.TotalManHours, "TotalManHours");
            this.TotalManHours.Name = "TotalManHours";
            // 
            // TotalEquipmentHours
            // 
            resources.ApplyResources(this.TotalEquipmentHours, "TotalEquipmentHours");
            this.TotalEquipmentHours.Name = "TotalEquipmentHours";
            // 
            // TotalShiftHours
            // 
            resources.ApplyResources(this.TotalShiftHours, "TotalShiftHours");
            this.TotalShiftHours.Name = "TotalShiftHours";
            // 
            // TotalDays
            // 
            resources.ApplyResources(this.TotalDays, "TotalDays");
            this.TotalDays.Name = "TotalDays";
            // 
            // TotalScheduleDays
            // 
            resources.ApplyResources(this.TotalScheduleDays, "TotalScheduleDays");
            this.TotalScheduleDays.Name = "TotalScheduleDays";
            // 
            // lblTotalScheduleDays
            // 
            resources.ApplyResources(this.lblTotalScheduleDays, "lblTotalScheduleDays");
            this.lblTotalScheduleDays.Name = "lblTotalScheduleDays";
            // 
            // lblTotalDays
            // 
            resources.ApplyResources(this.lblTotalDays, "lblTotalDays");
            this.lblTotalDays.Name = "lblTotalDays";
            // 
            // lblTotalShiftHours
            // 
            resources.ApplyResources(this.lblTotalShiftHours, "lblTotalShiftHours");
            this.lblTotalShiftHours.Name = "lblTotalShiftHours";
            // 
            // lblTotalEquipmentHours
            // 
            resources.ApplyResources(this.lblTotalEquipmentHours, "lblTotalEquipmentHours");
            this.lblTotalEquipmentHours.Name = "lblTotalEquipmentHours";
            // 
            // lblTotalManhours
            // 
            resources.ApplyResources(this.lblTotalManhours, "lblTotalManhours");
            this.lblTotalManhours.Name = "lblTotalManhours";
            // 
            // lblDaysNote
            // 
            this.tlpResourceUtilization.SetColumnSpan(this.lblDaysNote, 3);
            resources.ApplyResources(this.lblDaysNote, "lblDaysNote");
            this.lblDaysNote.Name = "lblDaysNote";
            // 
            // lblResourceUtilizationAnalysis
            // 
            this.tlpResourceUtilization.SetColumnSpan(this.lblResourceUtilizationAnalysis, 3);
            resources.ApplyResources(this.lblResourceUtilizationAnalysis, "lblResourceUtilizationAnalysis");
            this.lblResourceUtilizationAnalysis.Name = "lblResourceUtilizationAnalysis";
            // 
            // tabPageMinorityGoal
            // 
            this.tabPageMinorityGoal.Controls.Add(this.tlpMinorityGoals);
            this.tabPageMinorityGoal.Name = "tabPageMinorityGoal";
            resources.ApplyResources(this.tabPageMinorityGoal, "tabPageMinorityGoal");
            // 
            // tlpMinorityGoals
            // 
            resources.ApplyResources(this.tlpMinorityGoals, "tlpMinorityGoals");
            this.tlpMinorityGoals.Controls.Add(this.lblDBEGoal, 2, 1);
            this.tlpMinorityGoals.Controls.Add(this.lblMinorityGoalAttainmentAnalysis, 1, 0);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceTotalPercent, 7, 13);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceTotalAmount, 6, 13);
            this.tlpMinorityGoals.Controls.Add(this.lblMinorityGoalsTotalName, 1, 13);
            this.tlpMinorityGoals.Controls.Add(this.lblDBECurrent, 4, 1);
            this.tlpMinorityGoals.Controls.Add(this.lblDBEVariance, 6, 1);
            this.tlpMinorityGoals.Controls.Add(this.label9, 2, 2);
            this.tlpMinorityGoals.Controls.Add(this.label6, 3, 2);
            this.tlpMinorityGoals.Controls.Add(this.label10, 4, 2);
            this.tlpMinorityGoals.Controls.Add(this.label7, 5, 2);
            this.tlpMinorityGoals.Controls.Add(this.label11, 6, 2);
            this.tlpMinorityGoals.Controls.Add(this.label8, 7, 2);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe2Amount, 4, 7);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe2Amount, 6, 7);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe2Percent, 5, 7);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe1Percent, 7, 6);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe2Percent, 3, 7);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe2Amount, 2, 7);
            this.tlpMinorityGoals.Controls.Add(this.lblDBE, 1, 3);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceWbePercent, 7, 5);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe1Amount, 4, 6);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalDbeAmount, 2, 3);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceMbePercent, 7, 4);
            this.tlpMinorityGoals.Controls.Add(this.lblOBE2, 1, 7);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe1Percent, 5, 6);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe1Amount, 6, 6);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe1Percent, 3, 6);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe1Amount, 2, 6);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalDbePercent, 3, 3);
            this.tlpMinorityGoals.Controls.Add(this.lblWBE, 1, 5);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentWbeAmount, 4, 5);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentDbeAmount, 4, 3);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentMbeAmount, 4, 4);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentDbePercent, 5, 3);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalWbeAmount, 2, 5);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentWbePercent, 5, 5);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceDbeAmount, 6, 3);
            this.tlpMinorityGoals.Controls.Add(this.lblOBE1, 1, 6);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalMbeAmount, 2, 4);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceWbeAmount, 6, 5);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceDbePercent, 7, 3);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceMbeAmount, 6, 4);
            this.tlpMinorityGoals.Controls.Add(this.lblMBE, 1, 4);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentMbePercent, 5, 4);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalMbePercent, 3, 4);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalWbePercent, 3, 5);
            this.tlpMinorityGoals.Controls.Add(this.lblOBE3, 1, 8);
            this.tlpMinorityGoals.Controls.Add(this.lblOBE4, 1, 9);
            this.tlpMinorityGoals.Controls.Add(this.lblOBE5, 1, 10);
            this.tlpMinorityGoals.Controls.Add(this.lblOBE6, 1, 11);
            this.tlpMinorityGoals.Controls.Add(this.lblOBE7, 1, 12);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe3Amount, 2, 8);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe5Amount, 2, 10);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe4Amount, 2, 9);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe6Amount, 2, 11);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe7Amount, 2, 12);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe3Percent, 3, 8);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe4Percent, 3, 9);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe5Percent, 3, 10);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe6Percent, 3, 11);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalObe7Percent, 3, 12);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe7Amount, 4, 12);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe4Percent, 5, 9);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe3Percent, 5, 8);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe3Amount, 4, 8);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe4Amount, 4, 9);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe5Amount, 4, 10);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe6Amount, 4, 11);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe5Percent, 5, 10);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe7Percent, 5, 12);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentObe6Percent, 5, 11);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe3Amount, 6, 8);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalTotalPercent, 3, 13);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe4Amount, 6, 9);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe5Amount, 6, 10);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe6Amount, 6, 11);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentTotalAmount, 4, 13);
            this.tlpMinorityGoals.Controls.Add(this.lblGoalTotalAmount, 2, 13);
            this.tlpMinorityGoals.Controls.Add(this.lblCurrentTotalPercent, 5, 13);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe7Amount, 6, 12);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe3Percent, 7, 8);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe2Percent, 7, 7);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe4Percent, 7, 9);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe5Percent, 7, 10);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe6Percent, 7, 11);
            this.tlpMinorityGoals.Controls.Add(this.lblVarianceObe7Percent, 7, 12);
            this.tlpMinorityGoals.Name = "tlpMinorityGoals";
            // 
            // lblDBEGoal
            // 
            resources.ApplyResources(this.lblDBEGoal, "lblDBEGoal");
            this.tlpMinorityGoals.SetColumnSpan(this.lblDBEGoal, 2);
            this.lblDBEGoal.Name = "lblDBEGoal";
            // 
            // lblMinorityGoalAttainmentAnalysis
            // 
            this.tlpMinorityGoals.SetColumnSpan(this.lblMinorityGoalAttainmentAnalysis, 8);
            resources.ApplyResources(this.lblMinorityGoalAttainmentAnalysis, "lblMinorityGoalAttainmentAnalysis");
            this.lblMinorityGoalAttainmentAnalysis.Name = "lblMinorityGoalAttainmentAnalysis";
            // 
            // lblVarianceTotalPercent
            // 
            resources.ApplyResources(this.lblVarianceTotalPercent, "lblVarianceTotalPercent");
            this.lblVarianceTotalPercent.Name = "lblVarianceTotalPercent";
            // 
            // lblVarianceTotalAmount
            // 
            resources.ApplyResources(this.lblVarianceTotalAmount, "lblVarianceTotalAmount");
            this.lblVarianceTotalAmount.Name = "lblVarianceTotalAmount";
            // 
            // lblMinorityGoalsTotalName
            // 
            resources.ApplyResources(this.lblMinorityGoalsTotalName, "lblMinorityGoalsTotalName");
            this.lblMinorityGoalsTotalName.Name = "lblMinorityGoalsTotalName";
            // 
            // lblDBECurrent
            // 
            resources.ApplyResources(this.lblDBECurrent, "lblDBECurrent");
            this.tlpMinorityGoals.SetColumnSpan(this.lblDBECurrent, 2);
            this.lblDBECurrent.Name = "lblDBECurrent";
            // 
            // lblDBEVariance
            // 
            resources.ApplyResources(this.lblDBEVariance, "lblDBEVariance");
            this.tlpMinorityGoals.SetColumnSpan(this.lblDBEVariance, 2);
            this.lblDBEVariance.Name = "lblDBEVariance";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lblCurrentObe2Amount
            // 
            resources.ApplyResources(this.lblCurrentObe2Amount, "lblCurrentObe2Amount");
            this.lblCurrentObe2Amount.Name = "lblCurrentObe2Amount";
            // 
            // lblVarianceObe2Amount
            // 
            resources.ApplyResources(this.lblVarianceObe2Amount, "lblVarianceObe2Amount");
            this.lblVarianceObe2Amount.Name = "lblVarianceObe2Amount";
            // 
            // lblCurrentObe2Percent
            // 
            resources.ApplyResources(this.lblCurrentObe2Percent, "lblCurrentObe2Percent");
            this.lblCurrentObe2Percent.Name = "lblCurrentObe2Percent";
            // 
            // lblVarianceObe1Percent
            // 
            resources.ApplyResources(this.lblVarianceObe1Percent, "lblVarianceObe1Percent");
            this.lblVarianceObe1Percent.Name = "lblVarianceObe1Percent";
            // 
            // lblGoalObe2Percent
            // 
            resources.ApplyResources(this.lblGoalObe2Percent, "lblGoalObe2Percent");
            this.lblGoalObe2Percent.Name = "lblGoalObe2Percent";
            // 
            // lblGoalObe2Amount
            // 
            resources.ApplyResources(this.lblGoalObe2Amount, "lblGoalObe2Amount");
            this.lblGoalObe2Amount.Name = "lblGoalObe2Amount";
            // 
            // lblDBE
            // 
            resources.ApplyResources(this.lblDBE, "lblDBE");
            this.lblDBE.Name = "lblDBE";
            // 
            // lblVarianceWbePercent
            // 
            resources.ApplyResources(this.lblVarianceWbePercent, "lblVarianceWbePercent");
            this.lblVarianceWbePercent.Name = "lblVarianceWbePercent";
            // 
            // lblCurrentObe1Amount
            // 
            resources.ApplyResources(this.lblCurrentObe1Amount, "lblCurrentObe1Amount");
            this.lblCurrentObe1Amount.Name = "lblCurrentObe1Amount";
            // 
            // lblGoalDbeAmount
            // 
            resources.ApplyResources(this.lblGoalDbeAmount, "lblGoalDbeAmount");
            this.lblGoalDbeAmount.Name = "lblGoalDbeAmount";
            // 
            // lblVarianceMbePercent
            // 
            resources.ApplyResources(this.lblVarianceMbePercent, "lblVarianceMbePercent");
            this.lblVarianceMbePercent.Name = "lblVarianceMbePercent";
            // 
            // lblOBE2
            // 
            resources.ApplyResources(this.lblOBE2, "lblOBE2");
            this.lblOBE2.Name = "lblOBE2";
            // 
            // lblCurrentObe1Percent
            // 
            resources.ApplyResources(this.lblCurrentObe1Percent, "lblCurrentObe1Percent");
            this.lblCurrentObe1Percent.Name = "lblCurrentObe1Percent";
            // 
            // lblVarianceObe1Amount
            // 
            resources.ApplyResources(this.lblVarianceObe1Amount, "lblVarianceObe1Amount");
            this.lblVarianceObe1Amount.Name = "lblVarianceObe1Amount";
            // 
            // lblGoalObe1Percent
            // 
            resources.ApplyResources(this.lblGoalObe1Percent, "lblGoalObe1Percent");
            this.lblGoalObe1Percent.Name = "lblGoalObe1Percent";
            // 
            // lblGoalObe1Amount
            // 
            resources.ApplyResources(this.lblGoalObe1Amount, "lblGoalObe1Amount");
            this.lblGoalObe1Amount.Name = "lblGoalObe1Amount";
            // 
            // lblGoalDbePercent
            // 
            resources.ApplyResources(this.lblGoalDbePercent, "lblGoalDbePercent");
            this.lblGoalDbePercent.Name = "lblGoalDbePercent";
            // 
            // lblWBE
            // 
            resources.ApplyResources(this.lblWBE, "lblWBE");
            this.lblWBE.Name = "lblWBE";
            // 
            // lblCurrentWbeAmount
            // 
            resources.ApplyResources(this.lblCurrentWbeAmount, "lblCurrentWbeAmount");
            this.lblCurrentWbeAmount.Name = "lblCurrentWbeAmount";
            // 
            // lblCurrentDbeAmount
            // 
            resources.ApplyResources(this.lblCurrentDbeAmount, "lblCurrentDbeAmount");
            this.lblCurrentDbeAmount.Name = "lblCurrentDbeAmount";
            // 
            // lblCurrentMbeAmount
            // 
            resources.ApplyResources(this.lblCurrentMbeAmount, "lblCurrentMbeAmount");
            this.lblCurrentMbeAmount.Name = "lblCurrentMbeAmount";
            // 
            // lblCurrentDbePercent
            // 
            resources.ApplyResources(this.lblCurrentDbePercent, "lblCurrentDbePercent");
            this.lblCurrentDbePercent.Name = "lblCurrentDbePercent";
            // 
            // lblGoalWbeAmount
            // 
            resources.ApplyResources(this.lblGoalWbeAmount, "lblGoalWbeAmount");
            this.lblGoalWbeAmount.Name = "lblGoalWbeAmount";
            // 
            // lblCurrentWbePercent
            // 
            resources.ApplyResources(this.lblCurrentWbePercent, "lblCurrentWbePercent");
            this.lblCurrentWbePercent.Name = "lblCurrentWbePercent";
            // 
            // lblVarianceDbeAmount
            // 
            resources.ApplyResources(this.lblVarianceDbeAmount, "lblVarianceDbeAmount");
            this.lblVarianceDbeAmount.Name = "lblVarianceDbeAmount";
            // 
            // lblOBE1
            // 
            resources.ApplyResources(this.lblOBE1, "lblOBE1");
            this.lblOBE1.Name = "lblOBE1";
            // 
            // lblGoalMbeAmount
            // 
            resources.ApplyResources(this.lblGoalMbeAmount, "lblGoalMbeAmount");
            this.lblGoalMbeAmount.Name = "lblGoalMbeAmount";
            // 
            // lblVarianceWbeAmount
            // 
            resources.ApplyResources(this.lblVarianceWbeAmount, "lblVarianceWbeAmount");
            this.lblVarianceWbeAmount.Name = "lblVarianceWbeAmount";
            // 
            // lblVarianceDbePercent
            // 
            resources.ApplyResources(this.lblVarianceDbePercent, "lblVarianceDbePercent");
            this.lblVarianceDbePercent.Name = "lblVarianceDbePercent";
            // 
            // lblVarianceMbeAmount
            // 
            resources.ApplyResources(this.lblVarianceMbeAmount, "lblVarianceMbeAmount");
            this.lblVarianceMbeAmount.Name = "lblVarianceMbeAmount";
            // 
            // lblMBE
            // 
            resources.ApplyResources(this.lblMBE, "lblMBE");
            this.lblMBE.Name = "lblMBE";
            // 
            // lblCurrentMbePercent
            // 
            resources.ApplyResources(this.lblCurrentMbePercent, "lblCurrentMbePercent");
            this.lblCurrentMbePercent.Name = "lblCurrentMbePercent";
            // 
            // lblGoalMbePercent
            // 
            resources.ApplyResources(this.lblGoalMbePercent, "lblGoalMbePercent");
            this.lblGoalMbePercent.Name = "lblGoalMbePercent";
            // 
            // lblGoalWbePercent
            // 
            resources.ApplyResources(this.lblGoalWbePercent, "lblGoalWbePercent");
            this.lblGoalWbePercent.Name = "lblGoalWbePercent";
            // 
            // lblOBE3
            // 
            resources.ApplyResources(this.lblOBE3, "lblOBE3");
            this.lblOBE3.Name = "lblOBE3";
            // 
            // lblOBE4
            // 
            resources.ApplyResources(this.lblOBE4, "lblOBE4");
            this.lblOBE4.Name = "lblOBE4";
            // 
            // lblOBE5
            // 
            resources.ApplyResources(this.lblOBE5, "lblOBE5");
            this.lblOBE5.Name = "lblOBE5";
            // 
            // lblOBE6
            // 
            resources.ApplyResources(this.lblOBE6, "lblOBE6");
            this.lblOBE6.Name = "lblOBE6";
            // 
            // lblOBE7
            // 
            resources.ApplyResources(this.lblOBE7, "lblOBE7");
            this.lblOBE7.Name = "lblOBE7";
            // 
            // lblGoalObe3Amount
            // 
            resources.ApplyResources(this.lblGoalObe3Amount, "lblGoalObe3Amount");
            this.lblGoalObe3Amount.Name = "lblGoalObe3Amount";
            // 
            // lblGoalObe5Amount
            // 
            resources.ApplyResources(this.lblGoalObe5Amount, "lblGoalObe5Amount");
            this.lblGoalObe5Amount.Name = "lblGoalObe5Amount";
            // 
            // lblGoalObe4Amount
            // 
            resources.ApplyResources(this.lblGoalObe4Amount, "lblGoalObe4Amount");
            this.lblGoalObe4Amount.Name = "lblGoalObe4Amount";
            // 
            // lblGoalObe6Amount
            // 
            resources.ApplyResources(this.lblGoalObe6Amount, "lblGoalObe6Amount");
            this.lblGoalObe6Amount.Name = "lblGoalObe6Amount";
            // 
            // lblGoalObe7Amount
            // 
            resources.ApplyResources(this.lblGoalObe7Amount, "lblGoalObe7Amount");
            this.lblGoalObe7Amount.Name = "lblGoalObe7Amount";
            // 
            // lblGoalObe3Percent
            // 
            resources.ApplyResources(this.lblGoalObe3Percent, "lblGoalObe3Percent");
            this.lblGoalObe3Percent.Name = "lblGoalObe3Percent";
            // 
            // lblGoalObe4Percent
            // 
            resources.ApplyResources(this.lblGoalObe4Percent, "lblGoalObe4Percent");
            this.lblGoalObe4Percent.Name = "lblGoalObe4Percent";
            // 
            // lblGoalObe5Percent
            // 
            resources.ApplyResources(this.lblGoalObe5Percent, "lblGoalObe5Percent");
            this.lblGoalObe5Percent.Name = "lblGoalObe5Percent";
            // 
            // lblGoalObe6Percent
            // 
            resources.ApplyResources(this.lblGoalObe6Percent, "lblGoalObe6Percent");
            this.lblGoalObe6Percent.Name = "lblGoalObe6Percent";
            // 
            // lblGoalObe7Percent
            // 
            resources.ApplyResources(this.lblGoalObe7Percent, "lblGoalObe7Percent");
            this.lblGoalObe7Percent.Name = "lblGoalObe7Percent";
            // 
            // lblCurrentObe7Amount
            // 
            resources.ApplyResources(this.lblCurrentObe7Amount, "lblCurrentObe7Amount");
            this.lblCurrentObe7Amount.Name = "lblCurrentObe7Amount";
            // 
            // lblCurrentObe4Percent
            // 
            resources.ApplyResources(this.lblCurrentObe4Percent, "lblCurrentObe4Percent");
            this.lblCurrentObe4Percent.Name = "lblCurrentObe4Percent";
            // 
            // lblCurrentObe3Percent
            // 
            resources.ApplyResources(this.lblCurrentObe3Percent, "lblCurrentObe3Percent");
            this.lblCurrentObe3Percent.Name = "lblCurrentObe3Percent";
            // 
            // lblCurrentObe3Amount
            // 
            resources.ApplyResources(this.lblCurrentObe3Amount, "lblCurrentObe3Amount");
            this.lblCurrentObe3Amount.Name = "lblCurrentObe3Amount";
            // 
            // lblCurrentObe4Amount
            // 
            resources.ApplyResources(this.lblCurrentObe4Amount, "lblCurrentObe4Amount");
            this.lblCurrentObe4Amount.Name = "lblCurrentObe4Amount";
            // 
            // lblCurrentObe5Amount
            // 
            resources.ApplyResources(this.lblCurrentObe5Amount, "lblCurrentObe5Amount");
            this.lblCurrentObe5Amount.Name = "lblCurrentObe5Amount";
            // 
            // lblCurrentObe6Amount
            // 
            resources.ApplyResources(this.lblCurrentObe6Amount, "lblCurrentObe6Amount");
            this.lblCurrentObe6Amount.Name = "lblCurrentObe6Amount";
            // 
            // lblCurrentObe5Percent
            // 
            resources.ApplyResources(this.lblCurrentObe5Percent, "lblCurrentObe5Percent");
            this.lblCurrentObe5Percent.Name = "lblCurrentObe5Percent";
            // 
            // lblCurrentObe7Percent
            // 
            resources.ApplyResources(this.lblCurrentObe7Percent, "lblCurrentObe7Percent");
            this.lblCurrentObe7Percent.Name = "lblCurrentObe7Percent";
            // 
            // lblCurrentObe6Percent
            // 
            resources.ApplyResources(this.lblCurrentObe6Percent, "lblCurrentObe6Percent");
            this.lblCurrentObe6Percent.Name = "lblCurrentObe6Percent";
            // 
            // lblVarianceObe3Amount
            // 
            resources.ApplyResources(this.lblVarianceObe3Amount, "lblVarianceObe3Amount");
            this.lblVarianceObe3Amount.Name = "lblVarianceObe3Amount";
            // 
            // lblGoalTotalPercent
            // 
            resources.ApplyResources(this.lblGoalTotalPercent, "lblGoalTotalPercent");
            this.lblGoalTotalPercent.Name = "lblGoalTotalPercent";
            // 
            // lblVarianceObe4Amount
            // 
            resources.ApplyResources(this.lblVarianceObe4Amount, "lblVarianceObe4Amount");
            this.lblVarianceObe4Amount.Name = "lblVarianceObe4Amount";
            // 
            // lblVarianceObe5Amount
            // 
            resources.ApplyResources(this.lblVarianceObe5Amount, "lblVarianceObe5Amount");
            this.lblVarianceObe5Amount.Name = "lblVarianceObe5Amount";
            // 
            // lblVarianceObe6Amount
            // 
            resources.ApplyResources(this.lblVarianceObe6Amount, "lblVarianceObe6Amount");
            this.lblVarianceObe6Amount.Name = "lblVarianceObe6Amount";
            // 
            // lblCurrentTotalAmount
            // 
            resources.ApplyResources(this.lblCurrentTotalAmount, "lblCurrentTotalAmount");
            this.lblCurrentTotalAmount.Name = "lblCurrentTotalAmount";
            // 
            // lblGoalTotalAmount
            // 
            resources.ApplyResources(this.lblGoalTotalAmount, "lblGoalTotalAmount");
            this.lblGoalTotalAmount.Name = "lblGoalTotalAmount";
            // 
            // lblCurrentTotalPercent
            // 
            resources.ApplyResources(this.lblCurrentTotalPercent, "lblCurrentTotalPercent");
            this.lblCurrentTotalPercent.Name = "lblCurrentTotalPercent";
            // 
            // lblVarianceObe7Amount
            // 
            resources.ApplyResources(this.lblVarianceObe7Amount, "lblVarianceObe7Amount");
            this.lblVarianceObe7Amount.Name = "lblVarianceObe7Amount";
            // 
            // lblVarianceObe3Percent
            // 
            resources.ApplyResources(this.lblVarianceObe3Percent, "lblVarianceObe3Percent");
            this.lblVarianceObe3Percent.Name = "lblVarianceObe3Percent";
            // 
            // lblVarianceObe2Percent
            // 
            resources.ApplyResources(this.lblVarianceObe2Percent, "lblVarianceObe2Percent");
            this.lblVarianceObe2Percent.Name = "lblVarianceObe2Percent";
            // 
            // lblVarianceObe4Percent
            // 
            resources.ApplyResources(this.lblVarianceObe4Percent, "lblVarianceObe4Percent");
            this.lblVarianceObe4Percent.Name = "lblVarianceObe4Percent";
            // 
            // lblVarianceObe5Percent
            // 
            resources.ApplyResources(this.lblVarianceObe5Percent, "lblVarianceObe5Percent");
            this.lblVarianceObe5Percent.Name = "lblVarianceObe5Percent";
            // 
            // lblVarianceObe6Percent
            // 
            resources.ApplyResources(this.lblVarianceObe6Percent, "lblVarianceObe6Percent");
            this.lblVarianceObe6Percent.Name = "lblVarianceObe6Percent";
            // 
            // lblVarianceObe7Percent
            // 
            resources.ApplyResources(this.lblVarianceObe7Percent, "lblVarianceObe7Percent");
            this.lblVarianceObe7Percent.Name = "lblVarianceObe7Percent";
            // 
            // tabPageSubcontractor
            // 
            this.tabPageSubcontractor.Controls.Add(this.tlpSubcontractStatus);
            this.tabPageSubcontractor.Name = "tabPageSubcontractor";
            resources.ApplyResources(this.tabPageSubcontractor, "tabPageSubcontractor");
            // 
            // tlpSubcontractStatus
            // 
            resources.ApplyResources(this.tlpSubcontractStatus, "tlpSubcontractStatus");
            this.tlpSubcontractStatus.Controls.Add(this.lblSubcontractorAnalysis, 1, 0);
            this.tlpSubcontractStatus.Controls.Add(this.listViewSubcontract, 1, 5);
            this.tlpSubcontractStatus.Controls.Add(this.label1, 3, 3);
            this.tlpSubcontractStatus.Controls.Add(this.lblSubBond, 2, 4);
            this.tlpSubcontractStatus.Controls.Add(this.lblNumberOfSubcontractos, 1, 1);
            this.tlpSubcontractStatus.Controls.Add(this.lblSubcontractBondCost, 1, 4);
            this.tlpSubcontractStatus.Controls.Add(this.lblNumberSubs, 2, 1);
            this.tlpSubcontractStatus.Controls.Add(this.lblTotalSubcontractAmount, 1, 2);
            this.tlpSubcontractStatus.Controls.Add(this.lblPercentSub, 2, 3);
            this.tlpSubcontractStatus.Controls.Add(this.lblTotalSubAmount, 2, 2);
            this.tlpSubcontractStatus.Controls.Add(this.lblPercentOfJobSub, 1, 3);
            this.tlpSubcontractStatus.Name = "tlpSubcontractStatus";
            // 
            // lblSubcontractorAnalysis
            // 
            this.tlpSubcontractStatus.SetColumnSpan(this.lblSubcontractorAnalysis, 4);
            resources.ApplyResources(this.lblSubcontractorAnalysis, "lblSubcontractorAnalysis");
            this.lblSubcontractorAnalysis.Name = "lblSubcontractorAnalysis";
            // 
            // listViewSubcontract
            // 
            resources.ApplyResources(this.listViewSubcontract, "listViewSubcontract");
            this.listViewSubcontract.AllowColumnReorder = true;
            this.listViewSubcontract.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHdrCompanyName,
            this.colHdrContact,
            this.colHdrPhone,
            this.colHdrAmount,
            this.colHdrSubCurrency,
            this.colHdrSubPercent,
            this.colHdrSubStreet,
            this.colHdrSubCity,
            this.colHdrSubState,
            this.colHdrSubZip,
            this.colHdrSubCountry,
            this.colHdrSubLicensor,
            this.colHdrSubLicenseNumber,
            this.colHdrSubBondCompany,
            this.colHdrSubInsuranceCompany,
            this.colHdrSubDBE,
            this.colHdrSubMBE,
            this.colHdrSubWBE,
            this.colHdrSubOBE1,
            this.colHdrSubOBE2});
            this.tlpSubcontractStatus.SetColumnSpan(this.listViewSubcontract, 4);
            this.listViewSubcontract.GridLines = true;
            this.listViewSubcontract.HideSelection = false;
            this.listViewSubcontract.MultiSelect = false;
            this.listViewSubcontract.Name = "listViewSubcontract";
            this.listViewSubcontract.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewSubcontract.UseCompatibleStateImageBehavior = false;
            this.listViewSubcontract.View = System.Windows.Forms.View.Details;
            // 
            // colHdrCompanyName
            // 
            resources.ApplyResources(this.colHdrCompanyName, "colHdrCompanyName");
            // 
            // colHdrContact
            // 
            resources.ApplyResources(this.colHdrContact, "colHdrContact");
            // 
            // colHdrPhone
            // 
            resources.ApplyResources(this.colHdrPhone, "colHdrPhone");
            // 
            // colHdrAmount
            // 
            resources.ApplyResources(this.colHdrAmount, "colHdrAmount");
            // 
            // colHdrSubCurrency
            // 
            resources.ApplyResources(this.colHdrSubCurrency, "colHdrSubCurrency");
            // 
            // colHdrSubPercent
            // 
            resources.ApplyResources(this.colHdrSubPercent, "colHdrSubPercent");
            // 
            // colHdrSubStreet
            // 
            resources.ApplyResources(this.colHdrSubStreet, "colHdrSubStreet");
            // 
            // colHdrSubCity
            // 
            resources.ApplyResources(this.colHdrSubCity, "colHdrSubCity");
            // 
            // colHdrSubState
            // 
            resources.ApplyResources(this.colHdrSubState, "colHdrSubState");
            // 
            // colHdrSubZip
            // 
            resources.ApplyResources(this.colHdrSubZip, "colHdrSubZip");
            // 
            // colHdrSubCountry
            // 
            resources.ApplyResources(this.colHdrSubCountry, "colHdrSubCountry");
            // 
            // colHdrSubLicensor
            // 
            resources.ApplyResources(this.colHdrSubLicensor, "colHdrSubLicensor");
            // 
            // colHdrSubLicenseNumber
            // 
            resources.ApplyResources(this.colHdrSubLicenseNumber, "colHdrSubLicenseNumber");
            // 
            // colHdrSubBondCompany
            // 
            resources.ApplyResources(this.colHdrSubBondCompany, "colHdrSubBondCompany");
            // 
            // colHdrSubInsuranceCompany
            // 
            resources.ApplyResources(this.colHdrSubInsuranceCompany, "colHdrSubInsuranceCompany");
            // 
            // colHdrSubDBE
            // 
            resources.ApplyResources(this.colHdrSubDBE, "colHdrSubDBE");
            // 
            // colHdrSubMBE
            // 
            resources.ApplyResources(this.colHdrSubMBE, "colHdrSubMBE");
            // 
            // colHdrSubWBE
            // 
            resources.ApplyResources(this.colHdrSubWBE, "colHdrSubWBE");
            // 
            // colHdrSubOBE1
            // 
            resources.ApplyResources(this.colHdrSubOBE1, "colHdrSubOBE1");
            // 
            // colHdrSubOBE2
            // 
            resources.ApplyResources(this.colHdrSubOBE2, "colHdrSubOBE2");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblSubBond
            // 
            resources.ApplyResources(this.lblSubBond, "lblSubBond");
            this.lblSubBond.Name = "lblSubBond";
            // 
            // lblNumberOfSubcontractos
            // 
            resources.ApplyResources(this.lblNumberOfSubcontractos, "lblNumberOfSubcontractos");
            this.lblNumberOfSubcontractos.Name = "lblNumberOfSubcontractos";
            // 
            // lblSubcontractBondCost
            // 
            resources.ApplyResources(this.lblSubcontractBondCost, "lblSubcontractBondCost");
            this.lblSubcontractBondCost.Name = "lblSubcontractBondCost";
            // 
            // lblNumberSubs
            // 
            resources.ApplyResources(this.lblNumberSubs, "lblNumberSubs");
            this.lblNumberSubs.Name = "lblNumberSubs";
            // 
            // lblTotalSubcontractAmount
            // 
            resources.ApplyResources(this.lblTotalSubcontractAmount, "lblTotalSubcontractAmount");
            this.lblTotalSubcontractAmount.Name = "lblTotalSubcontractAmount";
            // 
            // lblPercentSub
            // 
            resources.ApplyResources(this.lblPercentSub, "lblPercentSub");
            this.lblPercentSub.Name = "lblPercentSub";
            // 
            // lblTotalSubAmount
            // 
            resources.ApplyResources(this.lblTotalSubAmount, "lblTotalSubAmount");
            this.lblTotalSubAmount.Name = "lblTotalSubAmount";
            // 
            // lblPercentOfJobSub
            // 
            resources.ApplyResources(this.lblPercentOfJobSub, "lblPercentOfJobSub");
            this.lblPercentOfJobSub.Name = "lblPercentOfJobSub";
            // 
            // tabPageVendor
            // 
            this.tabPageVendor.Controls.Add(this.tlpVendorStatus);
            this.tabPageVendor.Name = "tabPageVendor";
            resources.ApplyResources(this.tabPageVendor, "tabPageVendor");
            // 
            // tlpVendorStatus
            // 
            resources.ApplyResources(this.tlpVendorStatus, "tlpVendorStatus");
            this.tlpVendorStatus.Controls.Add(this.listViewVendor, 1, 4);
            this.tlpVendorStatus.Controls.Add(this.lblPercentVendorOfTarget, 2, 3);
            this.tlpVendorStatus.Controls.Add(this.label30, 1, 3);
            this.tlpVendorStatus.Controls.Add(this.lblTotalVendorAmount, 2, 2);
            this.tlpVendorStatus.Controls.Add(this.label29, 1, 2);
            this.tlpVendorStatus.Controls.Add(this.lblNumberOfVendors, 2, 1);
            this.tlpVendorStatus.Controls.Add(this.label28, 1, 1);
            this.tlpVendorStatus.Controls.Add(this.label27, 1, 0);
            this.tlpVendorStatus.Controls.Add(this.lblPercentOnVendorStatus, 3, 3);
            this.tlpVendorStatus.Name = "tlpVendorStatus";
            // 
            // listViewVendor
            // 
            this.listViewVendor.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colHdrVendorCompanyName,
            this.colHdrVendorContact,
            this.colHdrVendorPhone,
            this.colHdrVendorAmount,
            this.colHdrVendorCurrency,
            this.colHdrVendorPercent,
            this.colHdrVendorStreet,
            this.colHdrVendorCity,
            this.colHdrVendorState,
            this.colHdrVendorZip,
            this.colHdrVendorCountry,
            this.colHdrVendorLicensor,
            this.colHdrVendorLicenseNumber,
            this.colHdrVendorBondCompany,
            this.colHdrVendorInsuranceCompany,
            this.colHdrVendorDBE,
            this.colHdrVendorMBE,
            this.colHdrVendorWBE,
            this.colHdrVendorOBE1,
            this.colHdrVendorOBE2});
            this.tlpVendorStatus.SetColumnSpan(this.listViewVendor, 3);
            resources.ApplyResources(this.listViewVendor, "listViewVendor");
            this.listViewVendor.GridLines = true;
            this.listViewVendor.HideSelection = false;
            this.listViewVendor.Name = "listViewVendor";
            this.listViewVendor.UseCompatibleStateImageBehavior = false;
            this.listViewVendor.View = System.Windows.Forms.View.Details;
            // 
            // colHdrVendorCompanyName
            // 
            resources.ApplyResources(this.colHdrVendorCompanyName, "colHdrVendorCompanyName");
            // 
            // colHdrVendorContact
            // 
            resources.ApplyResources(this.colHdrVendorContact, "colHdrVendorContact");
            // 
            // colHdrVendorPhone
            // 
            resources.ApplyResources(this.colHdrVendorPhone, "colHdrVendorPhone");
            // 
            // colHdrVendorAmount
            // 
            resources.ApplyResources(this.colHdrVendorAmount, "colHdrVendorAmount");
            // 
            // colHdrVendorCurrency
            // 
            resources.ApplyResources(this.colHdrVendorCurrency, "colHdrVendorCurrency");
            // 
            // colHdrVendorPercent
            // 
            resources.ApplyResources(this.colHdrVendorPercent, "colHdrVendorPercent");
            // 
            // colHdrVendorStreet
            // 
            resources.ApplyResources(this.colHdrVendorStreet, "colHdrVendorStreet");
            // 
            // colHdrVendorCity
            // 
            resources.ApplyResources(this.colHdrVendorCity, "colHdrVendorCity");
            // 
            // colHdrVendorState
            // 
            resources.ApplyResources(this.colHdrVendorState, "colHdrVendorState");
            // 
            // colHdrVendorZip
            // 
            resources.ApplyResources(this.colHdrVendorZip, "colHdrVendorZip");
            // 
            // colHdrVendorCountry
            // 
            resources.ApplyResources(this.colHdrVendorCountry, "colHdrVendorCountry");
            // 
            // colHdrVendorLicensor
            // 
            resources.ApplyResources(this.colHdrVendorLicensor, "colHdrVendorLicensor");
            // 
            // colHdrVendorLicenseNumber
            // 
            resources.ApplyResources(this.colHdrVendorLicenseNumber, "colHdrVendorLicenseNumber");
            // 
            // colHdrVendorBondCompany
            // 
            resources.ApplyResources(this.colHdrVendorBondCompany, "colHdrVendorBondCompany");
            // 
            // colHdrVendorInsuranceCompany
            // 
            resources.ApplyResources(this.colHdrVendorInsuranceCompany, "colHdrVendorInsuranceCompany");
            // 
            // colHdrVendorDBE
            // 
            resources.ApplyResources(this.colHdrVendorDBE, "colHdrVendorDBE");
            // 
            // colHdrVendorMBE
            // 
            resources.ApplyResources(this.colHdrVendorMBE, "colHdrVendorMBE");
            // 
            // colHdrVendorWBE
            // 
            resources.ApplyResources(this.colHdrVendorWBE, "colHdrVendorWBE");
            // 
            // colHdrVendorOBE1
            // 
            resources.ApplyResources(this.colHdrVendorOBE1, "colHdrVendorOBE1");
            // 
            // colHdrVendorOBE2
            // 
            resources.ApplyResources(this.colHdrVendorOBE2, "colHdrVendorOBE2");
            // 
            // lblPercentVendorOfTarget
            // 
            resources.ApplyResources(this.lblPercentVendorOfTarget, "lblPercentVendorOfTarget");
            this.lblPercentVendorOfTarget.Name = "lblPercentVendorOfTarget";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // lblTotalVendorAmount
            // 
            resources.ApplyResources(this.lblTotalVendorAmount, "lblTotalVendorAmount");
            this.lblTotalVendorAmount.Name = "lblTotalVendorAmount";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // lblNumberOfVendors
            // 
            resources.ApplyResources(this.lblNumberOfVendors, "lblNumberOfVendors");
            this.lblNumberOfVendors.Name = "lblNumberOfVendors";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label27
            // 
            this.tlpVendorStatus.SetColumnSpan(this.label27, 3);
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // lblPercentOnVendorStatus
            // 
            resources.ApplyResources(this.lblPercentOnVendorStatus, "lblPercentOnVendorStatus");
            this.lblPercentOnVendorStatus.Name = "lblPercentOnVendorStatus";
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tlpMain);
            // 
            // PBSForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer1);
            this.Name = "PBSForm";
            ((System.ComponentModel.ISupportInitialize)(this.mRibbon)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDataSummary)).EndInit();
            this.tabDataSummary.ResumeLayout(false);
            this.tabPageMarkup.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tlpMarkupAnalysis.ResumeLayout(false);
            this.tlpMarkupAnalysis.PerformLayout();
            this.tabPagePriceStatus.ResumeLayout(false);
            this.tabPagePriceStatus.PerformLayout();
            this.tlpPriceStatus.ResumeLayout(false);
            this.tabPageCostSource.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.tlpCostSource.ResumeLayout(false);
            this.tabPageResourceUtilization.ResumeLayout(false);
            this.tabPageResourceUtilization.PerformLayout();
            this.tlpResourceUtilization.ResumeLayout(false);
            this.tlpResourceUtilization.PerformLayout();
            this.tabPageMinorityGoal.ResumeLayout(false);
            this.tabPageMinorityGoal.PerformLayout();
            this.tlpMinorityGoals.ResumeLayout(false);
            this.tlpMinorityGoals.PerformLayout();
            this.tabPageSubcontractor.ResumeLayout(false);
            this.tlpSubcontractStatus.ResumeLayout(false);
            this.tlpSubcontractStatus.PerformLayout();
            this.tabPageVendor.ResumeLayout(false);
            this.tabPageVendor.PerformLayout();
            this.tlpVendorStatus.ResumeLayout(false);
            this.tlpVendorStatus.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected TreeListEx treeListEx1;
        protected ImageList imagesWBS;
        DevExpress.XtraEditors.Repository.PersistentRepository persistentRepository2;
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCostEdit;
        public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemPercentEdit;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemReadOnly;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.ComponentModel.IContainer components;

        private TableLayoutPanel tlpMain;
        protected Button btnRefresh;
        private TabControlEx tabDataSummary;
        protected TabPageEx tabPageMarkup;
        private Panel panel3;
        private TableLayoutPanel tlpMarkupAnalysis;
        private Label lblMarkupAnalysis;
        protected Label lblEquipmentHour;
        private Label label40;
        private Label lblMarkupPerEquipmentHr;
        protected Label lblManhour;
        private Label lblMarkupPerManhour;
        private Label label31;
        protected Label lblMarkupAllSubcontract;
        protected Label lblAllSubcontract;
        protected Label lblAllSupplies;
        protected Label lblMarkupAllSupplies;
        private Label label39;
        protected Label lblMarkupAllCosts;
        private Label label38;
        protected Label lblAllCosts;
        private Label label37;
        private Label label32;
        private Label label36;
        protected Label lblMarkupAllLabor;
        protected Label lblMarkupAllMaterial;
        protected Label lblAllMaterial;
        private Label label35;
        protected Label lblAllLabor;
        private Label label34;
        private Label label33;
        protected Label lblMarkupAllDirectLabor;
        protected Label lblAllEquipmentOperating;
        protected Label lblMarkupAllEquipOwn;
        protected Label lblMarkupAllEquipOp;
        protected Label lblAllLaborDirect;
        protected Label lblMarkupAllIndirectLabor;
        protected Label lblAllEquipmentOwnership;
        protected Label lblAllLaborIndirect;
        protected Label lblMarkupAllEquipment;
        protected Label lblAllEquipment;
        protected TabPageEx tabPagePriceStatus;
        private TableLayoutPanel tlpPriceStatus;
        protected Label Difference;
        protected Label lblTargetPrice;
        private Label lblDifference;
        protected Label CurrentPrice;
        protected Label TargetPrice;
        private Label lblCurrentPrice;
        private Label lblPriceStat;
        protected TabPageEx tabPageCostSource;
        protected TabPageEx tabPageResourceUtilization;
        protected Label TotalScheduleDays;
        protected Label TotalDays;
        protected Label TotalShiftHours;
        protected Label TotalEquipmentHours;
        protected Label TotalManHours;
        private Label lblDaysNote;
        private Label lblTotalScheduleDays;
        private Label lblTotalDays;
        private Label lblTotalShiftHours;
        private Label lblTotalEquipmentHours;
        private Label lblTotalManhours;
        private Label lblResourceUtilizationAnalysis;
        protected TabPageEx tabPageMinorityGoal;
        private TableLayoutPanel tlpMinorityGoals;
        private Label lblDBEGoal;
        private Label lblMinorityGoalAttainmentAnalysis;
        protected Label lblVarianceTotalPercent;
        protected Label lblVarianceTotalAmount;
        private Label lblMinorityGoalsTotalName;
        private Label lblDBECurrent;
        private Label lblDBEVariance;
        protected Label label9;

        protected Label label6;

        protected Label label10;

        protected Label label7;

        protected Label label11;

        protected Label label8;

        protected Label lblCurrentObe2Amount;

        protected Label lblVarianceObe2Amount;

        protected Label lblCurrentObe2Percent;

        protected Label lblVarianceObe1Percent;

        protected Label lblGoalObe2Percent;

        protected Label lblGoalObe2Amount;

        protected Label lblDBE;

        protected Label lblVarianceWbePercent;

        protected Label lblCurrentObe1Amount;

        protected Label lblGoalDbeAmount;

        protected Label lblVarianceMbePercent;

        protected Label lblOBE2;

        protected Label lblCurrentObe1Percent;

        protected Label lblVarianceObe1Amount;

        protected Label lblGoalObe1Percent;

        protected Label lblGoalObe1Amount;

        protected Label lblGoalDbePercent;

        protected Label lblWBE;

        protected Label lblCurrentWbeAmount;

        protected Label lblCurrentDbeAmount;

        protected Label lblCurrentMbeAmount;

        protected Label lblCurrentDbePercent;

        protected Label lblGoalWbeAmount;

        protected Label lblCurrentWbePercent;

        protected Label lblVarianceDbeAmount;

        protected Label lblOBE1;

        protected Label lblGoalMbeAmount;

        protected Label lblVarianceWbeAmount;

        protected Label lblVarianceDbePercent;

        protected Label lblVarianceMbeAmount;

        protected Label lblMBE;

        protected Label lblCurrentMbePercent;

        protected Label lblGoalMbePercent;

        protected Label lblGoalWbePercent;

        protected Label lblOBE3;

        protected Label lblOBE4;

        protected Label lblOBE5;

        protected Label lblOBE6;

        protected Label lblOBE7;

        protected Label lblGoalObe3Amount;

        protected Label lblGoalObe5Amount;

        protected Label lblGoalObe4Amount;

        protected Label lblGoalObe6Amount;

        protected Label lblGoalObe7Amount;

        protected Label lblGoalObe3Percent;

        protected Label lblGoalObe4Percent;

        protected Label lblGoalObe5Percent;

        protected Label lblGoalObe6Percent;

        protected Label lblGoalObe7Percent;

        protected Label lblCurrentObe7Amount;

        protected Label lblCurrentObe4Percent;

        protected Label lblCurrentObe3Percent;

        protected Label lblCurrentObe3Amount;

        protected Label lblCurrentObe4Amount;

        protected Label lblCurrentObe5Amount;

        protected Label lblCurrentObe6Amount;

        protected Label lblCurrentObe5Percent;

        protected Label lblCurrentObe7Percent;

        protected Label lblCurrentObe6Percent;

        protected Label lblVarianceObe3Amount;

        protected Label lblGoalTotalPercent;

        protected Label lblVarianceObe4Amount;

        protected Label lblVarianceObe5Amount;

        protected Label lblVarianceObe6Amount;

        protected Label lblCurrentTotalAmount;

        protected Label lblGoalTotalAmount;

        protected Label lblCurrentTotalPercent;

        protected Label lblVarianceObe7Amount;

        protected Label lblVarianceObe3Percent;

        protected Label lblVarianceObe2Percent;

        protected Label lblVarianceObe4Percent;

        protected Label lblVarianceObe5Percent;

        protected Label lblVarianceObe6Percent;

        protected Label lblVarianceObe7Percent;
        protected TabPageEx tabPageSubcontractor;
        private Label label1;
        protected System.Windows.Forms.ListView listViewSubcontract;
        protected System.Windows.Forms.ColumnHeader colHdrCompanyName;
        protected System.Windows.Forms.ColumnHeader colHdrContact;
        protected System.Windows.Forms.ColumnHeader colHdrPhone;
        protected System.Windows.Forms.ColumnHeader colHdrAmount;
        protected System.Windows.Forms.ColumnHeader colHdrSubCurrency;
        protected System.Windows.Forms.ColumnHeader colHdrSubPercent;
        protected System.Windows.Forms.ColumnHeader colHdrSubStreet;
        protected System.Windows.Forms.ColumnHeader colHdrSubCity;
        protected System.Windows.Forms.ColumnHeader colHdrSubState;
        protected System.Windows.Forms.ColumnHeader colHdrSubZip;
        protected System.Windows.Forms.ColumnHeader colHdrSubCountry;
        protected System.Windows.Forms.ColumnHeader colHdrSubLicensor;
        protected System.Windows.Forms.ColumnHeader colHdrSubLicenseNumber;
        protected System.Windows.Forms.ColumnHeader colHdrSubBondCompany;
        protected System.Windows.Forms.ColumnHeader colHdrSubInsuranceCompany;
        protected System.Windows.Forms.ColumnHeader colHdrSubDBE;
        protected System.Windows.Forms.ColumnHeader colHdrSubMBE;
        protected System.Windows.Forms.ColumnHeader colHdrSubWBE;
        protected System.Windows.Forms.ColumnHeader colHdrSubOBE1;
        protected System.Windows.Forms.ColumnHeader colHdrSubOBE2;
        protected Label lblSubBond;
        protected Label lblPercentSub;
        protected Label lblTotalSubAmount;
        protected Label lblNumberSubs;
        private Label lblSubcontractBondCost;
        protected Label lblPercentOfJobSub;
        private Label lblTotalSubcontractAmount;
        private Label lblNumberOfSubcontractos;
        private Label lblSubcontractorAnalysis;
        protected TabPageEx tabPageVendor;
        protected System.Windows.Forms.ListView listViewVendor;
        protected System.Windows.Forms.ColumnHeader colHdrVendorCompanyName;
        protected System.Windows.Forms.ColumnHeader colHdrVendorContact;
        protected System.Windows.Forms.ColumnHeader colHdrVendorPhone;
        protected System.Windows.Forms.ColumnHeader colHdrVendorAmount;
        protected System.Windows.Forms.ColumnHeader colHdrVendorCurrency;
        protected System.Windows.Forms.ColumnHeader colHdrVendorPercent;
        protected System.Windows.Forms.ColumnHeader colHdrVendorStreet;
        protected System.Windows.Forms.ColumnHeader colHdrVendorCity;
        protected System.Windows.Forms.ColumnHeader colHdrVendorState;
        protected System.Windows.Forms.ColumnHeader colHdrVendorZip;
        protected System.Windows.Forms.ColumnHeader colHdrVendorCountry;
        private System.Windows.Forms.ColumnHeader colHdrVendorLicensor;
        protected System.Windows.Forms.ColumnHeader colHdrVendorLicenseNumber;
        protected System.Windows.Forms.ColumnHeader colHdrVendorBondCompany;
        protected System.Windows.Forms.ColumnHeader colHdrVendorInsuranceCompany;
        protected System.Windows.Forms.ColumnHeader colHdrVendorDBE;
        protected System.Windows.Forms.ColumnHeader colHdrVendorMBE;
        protected System.Windows.Forms.ColumnHeader colHdrVendorWBE;
        protected System.Windows.Forms.ColumnHeader colHdrVendorOBE1;
        protected System.Windows.Forms.ColumnHeader colHdrVendorOBE2;
        protected Label lblPercentVendorOfTarget;
        protected Label lblTotalVendorAmount;
        protected Label lblNumberOfVendors;
        protected Label label30;
        protected Label label29;
        protected Label label28;
        protected Label label27;
        private TableLayoutPanelEx tableLayoutPanel2;
        private Label lblCostSourceAnalysis;
        private Label label41;
        private TableLayoutPanelEx tlpCostSource;
        private Label label2;
        protected Label label26;
        private Label label4;
        protected Label lblIndirectCost;
        private Label label5;
        protected Label lblDirectCost;
        private Label label12;
        private Label label23;
        private Label label13;
        private Label label19;
        private Label label22;
        private Label label20;
        private Label label21;
        private Label label18;
        private Label label17;
        protected Label lblDetailTotalDirectCostAmount;

        private Label label14;

        private Label label16;
        protected Label lblDetailTotalIndirectCostAmount;

        private Label label15;

        protected Label lblDetailTotalAmount;
        protected Label lblDetailPercentOfDirectCosts;
        protected Label lblTotalTotalAmount;

        protected Label lblTotalTotalIndirectCostAmount;
        protected Label lblDetailPercentOfIndirectCosts;
        protected Label lblTotalTotalDirectCostAmount;
        protected Label lblDetailPercentOfTotalCosts;
        protected Label lblPlugTotalDirectCostAmount;
        protected Label lblQuotePercentOfTotalCosts;
        protected Label lblQuotePercentOfDirectCosts;
        protected Label lblQuotePercentOfIndirectCosts;
        protected Label lblPlugTotalIndirectCostAmount;
        protected Label lblPlugTotalAmount;
        protected Label lblQuoteTotalAmount;
        protected Label lblQuoteTotalIndirectCostAmount;
        protected Label lblPlugPercentOfIndirectCosts;
        protected Label lblQuoteTotalDirectCostAmount;
        protected Label lblPlugPercentOfDirectCosts;
        protected Label lblPlugPercentOfTotalCosts;
        private TableLayoutPanel tlpResourceUtilization;
        private TableLayoutPanel tlpSubcontractStatus;
        private TableLayoutPanel tlpVendorStatus;
        private SplitContainer splitContainer1;
        private Label lblPercentOnVendorStatus;
        private RibbonControlEx mRibbon;
    }
}
