using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace TalvoNix.UserInterface
{
    public class ResourceRegisterControl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResourceRegisterControl));
            this.mTabControl = new TabControlEx();
            this.mTabPageAll = new TabPageEx();
            this.gridAll = new GridControlEx();
            this.mTabPageLabor = new TabPageEx();
            this.gridLabor = new GridControlEx();
            this.mTabPageEquipment = new TabPageEx();
            this.gridEquipment = new GridControlEx();
            this.mTabPageRentedEquipment = new TabPageEx();
            this.gridRentedEquipment = new GridControlEx();
            this.mTabPageInstalledMaterial = new TabPageEx();
            this.gridInstalledMaterial = new GridControlEx();
            this.mTabPageInstalledEquipment = new TabPageEx();
            this.gridInstalledEquipment = new GridControlEx();
            this.mTabPageSupply = new TabPageEx();
            this.gridSupply = new GridControlEx();
            this.mTabPageUnique = new TabPageEx();
            this.gridUnique = new GridControlEx();
            this.mTabControl.SuspendLayout();
            this.mTabPageAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAll)).BeginInit();
            this.mTabPageLabor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLabor)).BeginInit();
            this.mTabPageEquipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEquipment)).BeginInit();
            this.mTabPageRentedEquipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRentedEquipment)).BeginInit();
            this.mTabPageInstalledMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstalledMaterial)).BeginInit();
            this.mTabPageInstalledEquipment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInstalledEquipment)).BeginInit();
            this.mTabPageSupply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSupply)).BeginInit();
            this.mTabPageUnique.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnique)).BeginInit();
            this.SuspendLayout();
            //
            // mTabControl
            //
            this.mTabControl.AllowDrop = true;
            this.mTabControl.TabPages.Add(this.mTabPageAll);
            this.mTabControl.TabPages.Add(this.mTabPageLabor);
            this.mTabControl.TabPages.Add(this.mTabPageEquipment);
            this.mTabControl.TabPages.Add(this.mTabPageRentedEquipment);
            this.mTabControl.TabPages.Add(this.mTabPageInstalledMaterial);
            this.mTabControl.TabPages.Add(this.mTabPageInstalledEquipment);
            this.mTabControl.TabPages.Add(this.mTabPageSupply);
            this.mTabControl.TabPages.Add(this.mTabPageUnique);
            resources.ApplyResources(this.mTabControl, "mTabControl");
            this.mTabControl.Name = "mTabControl";
            this.mTabControl.SelectedTabPageIndex = 0;
            this.mTabControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.mTabControl.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);

            //
            // TabPageAll
            //
            this.mTabPageAll.Controls.Add(this.gridAll);
            resources.ApplyResources(this.mTabPageAll, "mTabPageAll");
            this.mTabPageAll.Name = "mTabPageAll";
            this.mTabPageAll.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.mTabPageAll.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);
            //
            // Grid
            //
            this.gridAll.AllowBestFit = true;
            this.gridAll.AllowChangeCaptions = true;
            this.gridAll.AllowDrop = true;
            this.gridAll.AllowFixMenus = true;
            this.gridAll.AllowSavedViews = true;
            resources.ApplyResources(this.gridAll, "gridAll");
            this.gridAll.IsBlockSelectAllowed = true;
            this.gridAll.IsKeyDownPending = false;
            this.gridAll.KeepDetailsInSync = true;
            this.gridAll.Name = "gridAll";
            this.gridAll.OwnsDataTable = false;
            this.gridAll.OwnsDataView = true;
            this.gridAll.UseRegularContextMenuInColumn = false;

            //
            // TabPageLabor
            //
            this.mTabPageLabor.AllowDrop = true;
            this.mTabPageLabor.Controls.Add(this.gridLabor);
            resources.ApplyResources(this.mTabPageLabor, "mTabPageLabor");
            this.mTabPageLabor.Name = "mTabPageLabor";
            this.mTabPageLabor.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.mTabPageLabor.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);
            //
            // Grid
            //
            this.gridLabor.AllowBestFit = true;
            this.gridLabor.AllowChangeCaptions = true;
            this.gridLabor.AllowDrop = true;
            this.gridLabor.AllowFixMenus = true;
            this.gridLabor.AllowSavedViews = true;
            resources.ApplyResources(this.gridLabor, "gridLabor");
            this.gridLabor.IsBlockSelectAllowed = true;
            this.gridLabor.IsKeyDownPending = false;
            this.gridLabor.KeepDetailsInSync = true;
            this.gridLabor.Name = "gridLabor";
            this.gridLabor.OwnsDataTable = false;
            this.gridLabor.OwnsDataView = true;
            this.gridLabor.UseRegularContextMenuInColumn = false;

            //
            // mTabPageEquipment
            //
            this.mTabPageEquipment.AllowDrop = true;
            this.mTabPageEquipment.Controls.Add(this.gridEquipment);
            resources.ApplyResources(this.mTabPageEquipment, "mTabPageEquipment");
            this.mTabPageEquipment.Name = "mTabPageEquipment";
            this.mTabPageEquipment.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.mTabPageEquipment.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);
            //
            // Grid
            //
            this.gridEquipment.AllowBestFit = true;
            this.gridEquipment.AllowChangeCaptions = true;
            this.gridEquipment.AllowDrop = true;
            this.gridEquipment.AllowFixMenus = true;
            this.gridEquipment.AllowSavedViews = true;
            resources.ApplyResources(this.gridEquipment, "gridEquipment");
            this.gridEquipment.IsBlockSelectAllowed = true;
            this.gridEquipment.IsKeyDownPending = false;
            this.gridEquipment.KeepDetailsInSync = true;
            this.gridEquipment.Name = "gridEquipment";
            this.gridEquipment.OwnsDataTable = false;
            this.gridEquipment.OwnsDataView = true;
            this.gridEquipment.UseRegularContextMenuInColumn = false;
            //
            // Rented Equipment
            //
            this.mTabPageRentedEquipment.AllowDrop = true;
            this.mTabPageRentedEquipment.Controls.Add(this.gridRentedEquipment);
            resources.ApplyResources(this.mTabPageRentedEquipment, "mTabPageRentedEquipment");
            this.mTabPageRentedEquipment.Name = "mTabPageRentedEquipment";
            this.mTabPageRentedEquipment.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.mTabPageRentedEquipment.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);
            //
            // Grid
            //
            this.gridRentedEquipment.AllowBestFit = true;
            this.gridRentedEquipment.AllowChangeCaptions = true;
            this.gridRentedEquipment.AllowDrop = true;
            this.gridRentedEquipment.AllowFixMenus = true;
            this.gridRentedEquipment.AllowSavedViews = true;
            resources.ApplyResources(this.gridRentedEquipment, "gridRentedEquipment");
            this.gridRentedEquipment.IsBlockSelectAllowed = true;
            this.gridRentedEquipment.IsKeyDownPending = false;
            this.gridRentedEquipment.KeepDetailsInSync = true;
            this.gridRentedEquipment.Name = "gridRentedEquipment";
            this.gridRentedEquipment.OwnsDataTable = false;
            this.gridRentedEquipment.OwnsDataView = true;
            this.gridRentedEquipment.UseRegularContextMenuInColumn = false;
            //
            // mTabPageInstalledMaterial
            //
            this.mTabPageInstalledMaterial.AllowDrop = true;
            this.mTabPageInstalledMaterial.Controls.Add(this.gridInstalledMaterial);
            resources.ApplyResources(this.mTabPageInstalledMaterial, "mTabPageInstalledMaterial");
            this.mTabPageInstalledMaterial.Name = "mTabPageInstalledMaterial";
            this.mTabPageInstalledMaterial.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.mTabPageInstalledMaterial.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);
            //
            // gridInstalledMaterial
            //
            this.gridInstalledMaterial.AllowBestFit = true;
            this.gridInstalledMaterial.AllowChangeCaptions = true;
            this.gridInstalledMaterial.AllowDrop = true;
            this.gridInstalledMaterial.AllowFixMenus = true;
            this.gridInstalledMaterial.AllowSavedViews = true;
            resources.ApplyResources(this.gridInstalledMaterial, "gridInstalledMaterial");
            this.gridInstalledMaterial.IsBlockSelectAllowed = true;
            this.gridInstalledMaterial.IsKeyDownPending = false;
            this.gridInstalledMaterial.KeepDetailsInSync = true;
            this.gridInstalledMaterial.Name = "gridInstalledMaterial";
            this.gridInstalledMaterial.OwnsDataTable = false;
            this.gridInstalledMaterial.OwnsDataView = true;
            this.gridInstalledMaterial.UseRegularContextMenuInColumn = false;
            //
            // mTabPageInstalledEquipment
            //
            this.mTabPageInstalledEquipment.AllowDrop = true;
            this.mTabPageInstalledEquipment.Controls.Add(this.gridInstalledEquipment);
            resources.ApplyResources(this.mTabPageInstalledEquipment, "mTabPageInstalledEquipment");
            this.mTabPageInstalledEquipment.Name = "mTabPageInstalledEquipment";
            this.mTabPageInstalledEquipment.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.mTabPageInstalledEquipment.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);
            //
            // gridInstalledEquipment
            //
            this.gridInstalledEquipment.AllowBestFit = true;
            this.gridInstalledEquipment.AllowChangeCaptions = true;
            this.gridInstalledEquipment.AllowDrop = true;
            this.gridInstalledEquipment.AllowFixMenus = true;
            this.gridInstalledEquipment.AllowSavedViews = true;
            resources.ApplyResources(this.gridInstalledEquipment, "gridInstalledEquipment");
            this.gridInstalledEquipment.IsBlockSelectAllowed = true;
            this.gridInstalledEquipment.IsKeyDownPending = false;
            this.gridInstalledEquipment.KeepDetailsInSync = true;
            this.gridInstalledEquipment.Name = "gridInstalledEquipment";
            this.gridInstalledEquipment.OwnsDataTable = false;
            this.gridInstalledEquipment.OwnsDataView = true;
            this.gridInstalledEquipment.UseRegularContextMenuInColumn = false;
            //
            // mTabPageSupply
            //
            this.mTabPageSupply.AllowDrop = true;
            this.mTabPageSupply.Controls.Add(this.gridSupply);
            resources.ApplyResources(this.mTabPageSupply, "mTabPageSupply");
            this.mTabPageSupply.Name = "mTabPageSupply";
            this.mTabPageSupply.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.mTabPageSupply.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);
            //
            // Grid
            //
            this.gridSupply.AllowBestFit = true;
            this.gridSupply.AllowChangeCaptions = true;
            this.gridSupply.AllowDrop = true;
            this.gridSupply.AllowFixMenus = true;
            this.gridSupply.AllowSavedViews = true;
            resources.ApplyResources(this.gridSupply, "gridSupply");
            this.gridSupply.IsBlockSelectAllowed = true;
            this.gridSupply.IsKeyDownPending = false;
            this.gridSupply.KeepDetailsInSync = true;
            this.gridSupply.Name = "gridSupply";
            this.gridSupply.OwnsDataTable = false;
            this.gridSupply.OwnsDataView = true;
            this.gridSupply.UseRegularContextMenuInColumn = false;

            //
            // mTabPageUnique
            //
            this.mTabPageUnique.AllowDrop = true;
            this.mTabPageUnique.Controls.Add(this.gridUnique);
            resources.ApplyResources(this.mTabPageUnique, "mTabPageUnique");
            this.mTabPageUnique.Name = "mTabPageUnique";
            this.mTabPageUnique.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.mTabPageUnique.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);
            //
            // Grid
            //
            this.gridUnique.AllowBestFit = true;
            this.gridUnique.AllowChangeCaptions = true;
            this.gridUnique.AllowDrop = true;
            this.gridUnique.AllowFixMenus = true;
            this.gridUnique.AllowSavedViews = true;
            resources.ApplyResources(this.gridUnique, "gridUnique");
            this.gridUnique.IsBlockSelectAllowed = true;
            this.gridUnique.IsKeyDownPending = false;
            this.gridUnique.KeepDetailsInSync = true;
            this.gridUnique.Name = "gridUnique";
            this.gridUnique.OwnsDataTable = false;
            this.gridUnique.OwnsDataView = true;
            this.gridUnique.UseRegularContextMenuInColumn = false;

            //
            // ResourceRegisterControl
            //
            this.AllowDrop = true;
            this.Controls.Add(this.mTabControl);
            this.Name = "ResourceRegisterControl";
            resources.ApplyResources(this, "$this");
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.DragDropToGrid);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.DragEnterToGrid);
            this.mTabControl.ResumeLayout(false);
            this.mTabPageAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAll)).EndInit();
            this.mTabPageLabor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLabor)).EndInit();
            this.mTabPageEquipment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEquipment)).EndInit();
            this.mTabPageRentedEquipment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRentedEquipment)).EndInit();
            this.mTabPageInstalledMaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInstalledMaterial)).EndInit();
            this.mTabPageInstalledEquipment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridInstalledEquipment)).EndInit();
            this.mTabPageSupply.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSupply)).EndInit();
            this.mTabPageUnique.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUnique)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private GridControlEx[] mGrids;
        private GridControlEx[] mEditableGrids;
        private GridControlEx[] mResourceGrids;
        public TabPageEx mTabPageLabor;
        public GridControlEx gridLabor;
        public TabPageEx mTabPageEquipment;
        public GridControlEx gridEquipment;
        public TabPageEx mTabPageInstalledMaterial;
        public GridControlEx gridInstalledMaterial;
        public TabPageEx mTabPageSupply;
        public GridControlEx gridSupply;
        public TabPageEx mTabPageUnique;
        public GridControlEx gridUnique;
        public TabPageEx mTabPageAll;
        public GridControlEx gridAll;
        public GridControlEx gridInstalledEquipment;
        public TabControlEx mTabControl;
        public TabPageEx mTabPageInstalledEquipment;
        public TabPageEx mTabPageRentedEquipment;
        public GridControlEx gridRentedEquipment;

        public ResourceRegisterControl()
        {
            InitializeComponent();

            mGrids = new GridControlEx[mTabControl.TabPages.Count];
            mEditableGrids = new GridControlEx[mTabControl.TabPages.Count-1];   // The minus one is to account for the non-editable [All] time type.
            mResourceGrids = new GridControlEx[mTabControl.TabPages.Count];

            for (int lLcv = 0; lLcv < mTabControl.TabPages.Count; ++lLcv)
            {
                mGrids[lLcv] = (GridControlEx)mTabControl.TabPages[lLcv].Controls[0];
            }

            for (int lEditableGrids = 0, lLcv = 0; lLcv < mTabControl.TabPages.Count; ++lLcv)
            {
                if (mTabControl.TabPages[lLcv].Controls[0] != gridAll)
                {
                    mEditableGrids[lEditableGrids++] = (GridControlEx)mTabControl.TabPages[lLcv].Controls[0];
                }
            }

            int lRsrcGrdCount = 0;
            for (int lLcv = 0; lLcv < mTabControl.TabPages.Count; ++lLcv)
            {
                mResourceGrids[lRsrcGrdCount++] = (GridControlEx)mTabControl.TabPages[lLcv].Controls[0];
            }
        }

        public GridControlEx[] Grids
        {
            get
            {
                return mGrids;
            }
        }

        public GridControlEx[] EditableGrids
        {
            get
            {
                return mEditableGrids;
            }
        }

        public GridControlEx[] ResourceGrids
        {
            get
            {
                return mResourceGrids;
            }
        }

        public GridControlEx ActiveGrid
        {
            get
            {
                if (mTabControl.SelectedTabPage != null)
                {
                    return (GridControlEx)mTabControl.SelectedTabPage.Controls[0];
                }
                return null;
            }

            set
            {
                // Select the tab that matches the active grid.
                for (int lLcv = 0; lLcv < mTabControl.TabPages.Count; ++lLcv)
                {
                    if (value == mTabControl.TabPages[lLcv].Controls[0])
                    {
                        mTabControl.SelectedTabPageIndex = lLcv;
                    }
                }
            }
        }

        // handle drag and drop for all pages using the same code.
        #region Grid Drag & Drop code
        //
        // DragDrop entered manually for each tab-page's grid since we don't have separate class files each.
        private void DragEnterToGrid(object sender, DragEventArgs e)
        {
            Grids[mTabControl.SelectedTabPageIndex].RaiseDragEnter(e);
        }

        private void DragDropToGrid(object sender, DragEventArgs e)
        {
            Grids[mTabControl.SelectedTabPageIndex].RaiseDragDrop(e);
        }
        #endregion
    }
}
