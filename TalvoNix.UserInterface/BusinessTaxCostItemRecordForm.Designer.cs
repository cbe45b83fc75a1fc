using System.Windows.Forms;
using DevExpress.XtraTreeList;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
    public class BusinessTaxCostItemRecordForm : HDBaseForm, IDockingForm
    {
        private static readonly string TabTitleCostItemSetup =
            UIContent.DependentCostItemRecordTabTitleCostItemSetup;
        private static readonly string TabTitleDependency =
            UIContent.DependentCostItemRecordTabTitleDependency;
        private static readonly string TabTitleDescription =
            UIContent.DependentCostItemRecordTabTitleDescription;
        private static readonly string TabTitleNotes =
            UIContent.DependentCostItemRecordTabTitleNotes;
        private static readonly string TabTitleSchedule =
            UIContent.DependentCostItemRecordTabTitleSchedule;

        private const string DockingLayoutName = "DxSavedBusinessTaxCostItemLayout";
        private const string DefaultDockingLayoutName = "DefaultDxSavedBusinessTaxCostItemLayout";
        private const string TabNameCostItemSetup = "Cost Item Setup";
        private const string TabNameDependency = "Dependence";
        private const string TabNameDescription = "Description";
        private const string TabNameNotes = "Notes";
        private const string TabNameSchedule = "Schedule";

        private ImageList imageListTabs;
        private Label label2;
        private Panel pnlDetails;
        private ContainerPanel pnlWorkspace;
        private ImageList imageListToolWindows;
        private Panel panel2;
        protected Panel panel3;
        protected Button btnOK;
        protected Button btnCancel;
        protected Button btnLast;
        protected Button btnNext;
        private System.ComponentModel.IContainer components;
        private Label label3;
        protected Label lblTotalCost;
        protected GridControlEx gridDetails;
        protected Label lblDescription;
        protected Label lblCbsCode;
        private Label label4;
        protected Label lblTargetPriceDependence;
        protected Label label1;
        private TableLayoutPanel tlpDependence;
        protected DevExpress.XtraBars.Docking.DockManager mDockManager;
        protected TabControlEx mWorkspaceTabControl;
        protected TabPageEx mDetailsPage;
        protected TabPageEx mDependencePage;
        protected NotesControl mNotesControl = new NotesControl();
        protected DependentCostItemSetupControl mSetupControl =
            new DependentCostItemSetupControl();
        protected DependentCostItemHeaderControl mHeaderControl =
            new DependentCostItemHeaderControl();
        protected ScheduleSetupControl mScheduleSetupControl =
            new ScheduleSetupControl();

        public BusinessTaxCostItemRecordForm()
        {
            InitializeComponent();
            mHeaderControl.HideAlternate();

            MenuControlEx.SendToBack();

            mWorkspaceTabControl = new TabControlEx();
            mWorkspaceTabControl.Dock = DockStyle.Fill;

            mDetailsPage = new TabPageEx(TabTitleDescription, pnlDetails);
            mDependencePage = new TabPageEx(TabTitleDependency, tlpDependence);

            mWorkspaceTabControl.TabPages.Add(mDetailsPage);
            mWorkspaceTabControl.TabPages.Add(mDependencePage);

            pnlWorkspace.Controls.Add(mWorkspaceTabControl);

            HandleVisualStyleChanged();

            // Add dockable tool windows.
            mDockManager = Utility.AddDockManager(pnlWorkspace, imageListToolWindows);
            Utility.AddDockPanel(mDockManager, TabNameNotes, TabTitleNotes, mNotesControl, 1);

            mSetupControl.grpDetailMethod.Visible = false;
            Utility.AddDockPanel(mDockManager, TabNameCostItemSetup, TabTitleCostItemSetup, mSetupControl, 0);
            Utility.AddDockPanel(mDockManager, TabNameSchedule, TabTitleSchedule, mScheduleSetupControl, 2);

            Utility.AddGridControl("Details", pnlDetails, ref gridDetails);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                mDockManager?.Dispose();
                mDockManager = null;

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        protected override void HandleVisualStyleChanged()
        {
            Icon = Utility.GetIcon("CBS.svg");

            if (!Utility.IsVisualStudioDesigner)
            {
                imageListToolWindows.Images.Clear();
                imageListToolWindows.Images.Add(Utility.GetImage("CostItemSetup.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage("Notes.svg", true));
                imageListToolWindows.Images.Add(Utility.GetImage("Schedule.svg", true));
            }
        }
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusinessTaxCostItemRecordForm));
            this.pnlWorkspace = new TalvoNix.UserInterface.ContainerPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTargetPriceDependence = new System.Windows.Forms.Label();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this.imageListTabs = new System.Windows.Forms.ImageList(this.components);
            this.imageListToolWindows = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblCbsCode = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tlpDependence = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDetails.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tlpDependence.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWorkspace
            // 
            resources.ApplyResources(this.pnlWorkspace, "pnlWorkspace");
            this.pnlWorkspace.Name = "pnlWorkspace";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblTargetPriceDependence
            // 
            resources.ApplyResources(this.lblTargetPriceDependence, "lblTargetPriceDependence");
            this.lblTargetPriceDependence.Name = "lblTargetPriceDependence";
            // 
            // pnlDetails
            // 
            resources.ApplyResources(this.pnlDetails, "pnlDetails");
            this.pnlDetails.Name = "pnlDetails";
            // 
            // imageListTabs
            // 
            this.imageListTabs.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListTabs, "imageListTabs");
            this.imageListTabs.TransparentColor = System.Drawing.Color.White;
            // 
            // imageListToolWindows
            // 
            this.imageListToolWindows.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageListToolWindows, "imageListToolWindows");
            this.imageListToolWindows.TransparentColor = System.Drawing.Color.White;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnNext);
            this.panel3.Controls.Add(this.btnLast);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnOK);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            // 
            // btnLast
            // 
            resources.ApplyResources(this.btnLast, "btnLast");
            this.btnLast.Name = "btnLast";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            // 
            // tlpDependence
            // 
            resources.ApplyResources(this.tlpDependence, "tlpDependence");
            this.tlpDependence.Controls.Add(this.label1, 0, 0);
            this.tlpDependence.Controls.Add(this.lblTargetPriceDependence, 0, 1);
            this.tlpDependence.Name = "tlpDependence";
            // 
            // mHeaderControl
            // 
            resources.ApplyResources(this.mHeaderControl, "mHeaderControl");
            this.mHeaderControl.Name = "mHeaderControl";
            // 
            // BusinessTaxCostItemRecordForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pnlWorkspace);
            this.Controls.Add(this.mHeaderControl);
            this.Controls.Add(this.panel2);
            this.Name = "BusinessTaxCostItemRecordForm";
            this.pnlDetails.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tlpDependence.ResumeLayout(false);
            this.tlpDependence.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #region IDockingForm Members

        DevExpress.XtraBars.Docking.DockManager IDockingForm.DockManager
        {
            get
            {
                return this.mDockManager;
            }
        }

        #endregion
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            LoadLayout();
            Utility.ActivatePanelByName(mDockManager, TabNameCostItemSetup);
        }
        protected void LoadLayout()
        {
            Utility.LoadDockingLayout(mDockManager, DockingLayoutName, DefaultDockingLayoutName);
        }
        protected void SaveLayout()
        {
            Utility.SaveDockingLayout(mDockManager, DockingLayoutName);
        }
        protected void RestoreDefaultLayout()
        {
            Utility.RestoreDockingLayout(DefaultDockingLayoutName, DockingLayoutName);
            this.LoadLayout();
        }
    }
}
