/*
 * A register form that shows the WBS tree (a selection control over a tree list) and a cost-item
 * grid as dock panels under one dock manager on pnlMain. After designer setup, two grids are
 * created, and the tree table and cost grid are docked under fixed keys. The layout is loaded on
 * load and saved on closing only while selection mode is off, so selection use neither reads nor
 * overwrites the saved layout. HDDispose disposes the dock manager before base cleanup.
 */
using System;
using System.ComponentModel;

namespace TalvoNix.UserInterface
{
    public partial class WbsViewRegisterForm : SelectionRegister, IDockingForm
    {
        #region Fields
        private const string DockingLayoutName = "DxSavedWbsViewLayout";
        private const string DefaultDockingLayoutName = "DefaultDxSavedWbsViewLayout";
        /// <summary>
        /// These names are the keys used for the Panels lookup. The title fields below hold the
        /// display text.
        /// </summary>
        private const string DockContentNameWbsTree = "WBS Tree";
        private const string DockContentNameCostItems = "Cost Items";
        private static readonly string DockContentTitleWbsTree = UIContent.WbsViewRegisterDockContentWbsTree;
        private static readonly string DockContentTitleCostItems = UIContent.WbsViewRegisterDockContentCostItems;

        protected GridControlEx gridDetails;
        protected GridControlEx gridCostItems;
        #endregion

        public WbsViewRegisterForm()
        {
            InitializeComponent();

            PostInitializeComponent();
        }

        #region Protected Properties
        protected WbsSelectionControl SelectionControl => mWbsSelectionControl;

        /// <summary>
        /// Builds a new array on each access, with gridDetails first and gridCostItems second.
        /// </summary>
        protected GridControlEx[] GridControls => new GridControlEx[] { gridDetails, gridCostItems };
        #endregion

        #region Private Methods
        private void PostInitializeComponent()
        {
            Utility.AddGridControl("WbsViewDetails", pnlMain, ref gridDetails);
            Utility.AddGridControl("WbsViewCostItems", pnlMain, ref gridCostItems);

            mDockManager = Utility.AddDockManager(pnlMain);

            Utility.AddDockPanel(mDockManager, DockContentNameWbsTree, DockContentTitleWbsTree, tableLayoutPanel1);
            Utility.AddDockPanel(mDockManager, DockContentNameCostItems, DockContentTitleCostItems, gridCostItems);
        }

        DevExpress.XtraBars.Docking.DockManager IDockingForm.DockManager => mDockManager;

        /// <summary>
        /// Finds the tree dock panel by its key. It yields null when no dock manager exists yet.
        /// </summary>
        protected DevExpress.XtraBars.Docking.DockPanel TreeContent => mDockManager?.Panels[DockContentNameWbsTree];

        protected virtual void LoadLayout()
        {
            if (!IsSelectionModeActive)
            {
                Utility.LoadDockingLayout(mDockManager, DockingLayoutName, DefaultDockingLayoutName);
            }
        }

        /// <summary>
        /// Reloads through LoadLayout, so in selection mode the reset file is written but not
        /// applied.
        /// </summary>
        protected void RestoreDefaultLayout()
        {
            Utility.RestoreDockingLayout(DefaultDockingLayoutName, DockingLayoutName);
            LoadLayout();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            LoadLayout();
        }

        public override void HDDispose()
        {
            mDockManager.Dispose();

            base.HDDispose();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (!IsSelectionModeActive)
            {
                // Matches the LoadLayout condition, so a layout rearranged in selection mode is
                // not saved.
                Utility.SaveDockingLayout(mDockManager, DockingLayoutName);
            }
            base.OnClosing(e);
        }
        #endregion
    }
}
