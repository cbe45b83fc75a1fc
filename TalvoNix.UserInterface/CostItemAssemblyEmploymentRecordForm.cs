/*
 * Shows a dialog with an assembly lookup header, an inputs group and OK/Cancel buttons. It also
 * has a main container whose calculations grid, notes editor and assembly cost item grid are
 * placed in dock panels. The constructor runs in a fixed order: first the designer layout, then
 * PostInitializeComponent. PostInitializeComponent restores the saved window state and size,
 * creates the grids, and finally builds the dock panels around those grids. OnLoad applies the
 * stored docking layout. OnFormClosing writes size, window state and layout back, so the next
 * opening starts where this one ended.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;

#endregion Using Directives

namespace TalvoNix.UserInterface
{
    public class CostItemAssemblyEmploymentRecordForm : HDBaseForm
    {
        #region Members

        /// <summary>
        /// Created in AddDockingControls; SaveLayout checks it for null before use.
        /// </summary>
        public DockManager mDockManager;

        /// <summary>
        /// Passed as the fallback name to LoadDockingLayout and as the source name to
        /// RestoreDockingLayout.
        /// </summary>
        private const string DefaultDockingLayoutFileName = "DefaultDxSavedCostItemAssemblyEmploymentLayout";

        private const string DockingLayoutFileName = "DxSavedCostItemAssemblyEmploymentLayout";


        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.Button btnCancel;
        protected System.Windows.Forms.Button btnOk;
        protected System.Windows.Forms.Panel pnlBottom;
        protected GroupBox grpInputs;
        protected GridControlEx gridInputs;

        protected GridControlEx gridCalculations;
        protected FlowLayoutPanel flpHeader;
        protected Label lblAssembly;
        protected LookUpEditEx lkupAssembly;
        protected RichEditControlEx txtNotes;
        protected ContainerPanel containerMain;
        protected GridControlEx gridAssemblyCostItems;

        /// <summary>
        /// Preference keys read in PostInitializeComponent and written in OnFormClosing.
        /// </summary>
        const string PreferenceNameSize = "CostItemAssemblyEmploymentRecordDialogSize";
        const string PreferenceNameWindowState = "CostItemAssemblyEmploymentRecordDialogWindowState";

        #endregion Members

        #region Constructors

        public CostItemAssemblyEmploymentRecordForm() : base()
        {
            this.InitializeComponent();
            PostInitializeComponent();
        }


        #endregion Constructors

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams CP = base.CreateParams;
                // Adds the 0x200 bit to the class style from the base; the other style bits are
                // kept.
                CP.ClassStyle |= 0x200;
                return CP;
            }
        }

        #region Public Properties

        /// <summary>
        /// If the stored window state does not parse, the window state is left as the designer set
        /// it. For example, closing while maximized stores "Maximized" and an empty size. The next
        /// open then maximizes and keeps the designer size.
        /// </summary>
        private void PostInitializeComponent()
        {
            FormWindowState windowState;
            if (Enum.TryParse(UserPreferences.GetUserPreference(PreferenceNameWindowState), out windowState))
            {
                if (windowState == FormWindowState.Maximized)
                {
                    Form activeForm = ActiveForm;
                    if (activeForm != null)
                    {
                        // position the dialog at the location of the active form
                        StartPosition = FormStartPosition.Manual;
                        Location = activeForm.Location;
                    }
                }
                WindowState = windowState;
            }

            Size size = Utility.SizeFromString(UserPreferences.GetUserPreference(PreferenceNameSize));
            if (!size.IsEmpty)
                Size = size;

            MenuControlEx.SendToBack();
            AddGridControls();
            AddDockingControls();
        }
        /// <summary>
        /// Must run before AddDockingControls, because the dock panels take these grid fields,
        /// which are null until this point.
        /// </summary>
        private void AddGridControls()
        {
         
            Utility.AddGridControl("Inputs", grpInputs, ref gridInputs);
            Utility.AddGridControl("Calculations", containerMain, ref gridCalculations);
            Utility.AddGridControl("AssemblyCostItems", containerMain, ref gridAssemblyCostItems);
        }

        private void AddDockingControls()
        {
            // The dock manager is hosted on containerMain, and the Calculations, Notes and Preview
            // panels are added in that order.
            mDockManager = Utility.AddDockManager(containerMain, null);
            Utility.AddDockPanel(mDockManager, "Calculations", UIContent.CostItemAssemblyEmploymentRecordTabTitleCalculations, gridCalculations, -1, null);
            Utility.AddDockPanel(mDockManager, "Notes", UIContent.CostItemAssemblyEmploymentRecordTabTitleNotes, txtNotes, -1, null);

            Utility.AddDockPanel(mDockManager, "Preview", UIContent.CostItemAssemblyEmploymentRecordTabTitlePreview, gridAssemblyCostItems, -1, null);
        }

        #region Non-Designer Methods

        #region Public Methods

        protected override bool IsRibbonMinimizedByDefault
        {
            get
            {
                return true;
            }
        }

        #endregion Public Methods

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Puts focus on the assembly lookup each time the form becomes visible.
            if (Visible)
            {
                lkupAssembly.Select();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Runs after the constructor has created the dock panels that the layout arranges.
            LoadLayout();
        }



        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            // The size is stored only in the Normal state. Otherwise Size.Empty is stored, which
            // PostInitializeComponent ignores.
            UserPreferences.SaveUserPreference(PreferenceNameSize,
                Utility.SizeToString(WindowState == FormWindowState.Normal
                    ? Size
                    : Size.Empty));
            UserPreferences.SaveUserPreference(PreferenceNameWindowState,
                WindowState.ToString());
            SaveLayout();
        }

        #endregion Non-Designer Methods


        private void LoadLayout()
        {
            Utility.LoadDockingLayout(mDockManager, DockingLayoutFileName, DefaultDockingLayoutFileName);
            // Refreshes the total summary rows of both grids after the layout has been applied.
            gridCalculations.PrimaryView.UpdateTotalSummary();
            gridAssemblyCostItems.PrimaryView.UpdateTotalSummary();
        }

        private void SaveLayout()
        {
            if (this.mDockManager != null)
            {
                Utility.SaveDockingLayout(this.mDockManager, DockingLayoutFileName);
            }
        }

        protected void RestoreDefaultLayout()
        {
            // Resets the stored layout from the default name, then applies it again through
            // LoadLayout.
            Utility.RestoreDockingLayout(DefaultDockingLayoutFileName, DockingLayoutFileName);
            LoadLayout();
        }


        #endregion Public Properties

        #region Constructor/Destructor

        #endregion Constructor/Destructor

        #region Properties
        #endregion Properties

        #region Methods
        #endregion

        #region Private methods

        #region Private Methods
        #endregion

        #region Designer-generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }


        /// <summary>
        /// The grids are not created here. OK and Cancel carry dialog results and act as the Accept
        /// and Cancel buttons, so Enter and Esc close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemAssemblyEmploymentRecordForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtNotes = new RichEditControlEx();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.grpInputs = new System.Windows.Forms.GroupBox();
            this.flpHeader = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAssembly = new System.Windows.Forms.Label();
            this.lkupAssembly = new LookUpEditEx();
            this.containerMain = new TalvoNix.UserInterface.ContainerPanel();
            this.pnlBottom.SuspendLayout();
            this.flpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAssembly.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Name = "btnOk";
            // 
            // txtNotes
            // 
            this.txtNotes.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            resources.ApplyResources(this.txtNotes, "txtNotes");
            this.txtNotes.Name = "txtNotes";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // grpInputs
            // 
            resources.ApplyResources(this.grpInputs, "grpInputs");
            this.grpInputs.Name = "grpInputs";
            this.grpInputs.TabStop = false;
            // 
            // flpHeader
            // 
            this.flpHeader.Controls.Add(this.lblAssembly);
            this.flpHeader.Controls.Add(this.lkupAssembly);
            resources.ApplyResources(this.flpHeader, "flpHeader");
            this.flpHeader.Name = "flpHeader";
            // 
            // lblAssembly
            // 
            resources.ApplyResources(this.lblAssembly, "lblAssembly");
            this.lblAssembly.Name = "lblAssembly";
            // 
            // lkupAssembly
            // 
            resources.ApplyResources(this.lkupAssembly, "lkupAssembly");
            this.lkupAssembly.Name = "lkupAssembly";
            this.lkupAssembly.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lkupAssembly.Properties.Buttons"))))});
            this.lkupAssembly.Properties.PopupWidth = 184;
            this.lkupAssembly.Properties.UseCtrlScroll = true;
            // 
            // containerMain
            // 
            resources.ApplyResources(this.containerMain, "containerMain");
            this.containerMain.Controls.Add(this.grpInputs);
            this.containerMain.Name = "containerMain";
            // 
            // CostItemAssemblyEmploymentRecordForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.containerMain);
            this.Controls.Add(this.flpHeader);
            this.Controls.Add(this.pnlBottom);
            this.Name = "CostItemAssemblyEmploymentRecordForm";
            this.pnlBottom.ResumeLayout(false);
            this.flpHeader.ResumeLayout(false);
            this.flpHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkupAssembly.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }

    #endregion Private methods
}
#endregion
