/*
 * Builds a record form for cost item assemblies by regrouping designer-made controls at
 * construction. Grids are created through Utility and placed in the group box or the main
 * container. The setup panel, a notes editor and four grids then become dock panels under one dock
 * manager, whose layout is loaded from a saved file after the base load and saved before closing.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using TalvoNix.UserInterface;
using Assert = System.Diagnostics.Debug;

namespace TalvoNix.UserInterface
{
    public partial class CostItemAssemblyRecordForm : HDBaseForm, IRegisterForm, IDockingForm
    {
        #region Constants
        /// <summary>
        /// The default name is passed next to the saved name when loading and comes first when
        /// restoring; saving writes only the saved name.
        /// </summary>
        private const string DefaultDockingLayoutFileName = "DefaultDxSavedCostItemAssemblyLayout";
        private const string DockingLayoutFileName = "DxSavedCostItemAssemblyLayout";
        /// <summary>
        /// Tab names serve both as grid names for AddGridControl and as dock panel keys.
        /// </summary>
        protected const string TabNameNotes = "Notes";
        protected const string TabNameSetup = "Setup";
        protected const string TabNameInputs = "Inputs";
        protected const string TabNameCalculations = "Calculations";
        protected const string TabNameTables = "Tables";
        protected const string TabNameSubAssemblies = "SubAssemblies";
        #endregion //Constants

        #region Controls
        protected DockManager mDockManager;
        protected RichEditControlEx txtNotes;
        protected GridControlEx gridAssemblyCostItems;
        protected GridControlEx gridInputs;
        protected GridControlEx gridCalculations;
        protected GridControlEx gridTables;
        protected GridControlEx gridSubAssemblies;
        #endregion //Controls
        #region Properties
        /// <summary>
        /// A new array is built on each read, in a fixed order; before AddGridControls runs its
        /// entries are null.
        /// </summary>
        protected GridControlEx[] GridControls => new GridControlEx[] { gridAssemblyCostItems, gridInputs, gridCalculations, gridTables, gridSubAssemblies };
        DockManager IDockingForm.DockManager => mDockManager;
        #endregion //Properties

        #region Constructors
        public CostItemAssemblyRecordForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it uses the designer-created buttons, panels
            // and group box.
            PostInitializeComponent();
        }
        private void PostInitializeComponent()
        {
            this.AcceptButton = this.btnOk;
            this.btnNew.Text = UIContent.ButtonNew;
            this.btnPrevious.Text = UIContent.ButtonPrev;
            this.btnNext.Text = UIContent.ButtonNext;
            
            txtNotes = new RichEditControlEx();
            
            AddGridControls();
            AddDockingControls();

            MainToolBar.SendToBack();
            MenuControlEx.SendToBack();
        }
        private void AddGridControls()
        {
            // Only the cost items grid goes into the group box; the other four go into
            // containerMain, which also hosts the dock manager.
            Utility.AddGridControl("AssemblyCostItems", grpCostItems, ref gridAssemblyCostItems);
            Utility.AddGridControl(TabNameInputs, containerMain, ref gridInputs);
            Utility.AddGridControl(TabNameCalculations, containerMain, ref gridCalculations);
            Utility.AddGridControl(TabNameTables, containerMain, ref gridTables);
            Utility.AddGridControl(TabNameSubAssemblies, containerMain, ref gridSubAssemblies);
        }
        private void AddDockingControls()
        {
            mDockManager = Utility.AddDockManager(containerMain);
            
            _ = Utility.AddDockPanel(mDockManager, TabNameSetup, UIContent.CostItemAssemblyRecordTabTitleSetup, pnlSetup);
            _ = Utility.AddDockPanel(mDockManager, TabNameNotes, UIContent.CostItemAssemblyRecordTabTitleNotes, txtNotes);
            _ = Utility.AddDockPanel(mDockManager, TabNameInputs, UIContent.CostItemAssemblyRecordTabTitleInputs, gridInputs);
            _ = Utility.AddDockPanel(mDockManager, TabNameCalculations, UIContent.CostItemAssemblyRecordTabTitleCalculations, gridCalculations);
            _ = Utility.AddDockPanel(mDockManager, TabNameTables, UIContent.CostItemAssemblyRecordTabTitleTables, gridTables);
            _ = Utility.AddDockPanel(mDockManager, TabNameSubAssemblies, UIContent.CostItemAssemblyRecordTabTitleSubAssemblies, gridSubAssemblies);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadLayout();
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Saved before base.OnClosing raises the Closing event, so the layout is written even
            // if a handler then cancels the close.
            SaveLayout();
            base.OnClosing(e);
        }
        private void LoadLayout()
        {
            Utility.LoadDockingLayout(mDockManager, DockingLayoutFileName, DefaultDockingLayoutFileName);
        }
        private void SaveLayout()
        {
            // LoadLayout has no such null check.
            if (!(mDockManager is null))
            {
                Utility.SaveDockingLayout(mDockManager, DockingLayoutFileName);
            }
        }
        protected void RestoreDefaultLayout()
        {
            // The two file names are passed in the reverse order from LoadLayout, and the layout
            // is then reloaded into the dock manager.
            Utility.RestoreDockingLayout(DefaultDockingLayoutFileName, DockingLayoutFileName);
            LoadLayout();
        }
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
