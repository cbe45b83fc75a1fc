/*
 * Hosts a cost item selection register: a grid and a dockable cost item tree panel, both inside
 * the main panel. The constructor runs the designer setup first. It then adds the grid, the dock
 * manager and the tree panel in code, and applies icons and images. On load, the saved docking
 * layout is applied unless selection mode is active. SaveLayout and RestoreDefaultLayout write and
 * reload that layout under the two layout names. The dock manager is exposed through the docking
 * interface.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	public class CostItemRegisterForm : SelectionRegister, IDockingForm
	{
		/// <summary>
		/// Key under which the user's docking layout is saved and loaded; the default key below
		/// holds the layout that RestoreDefaultLayout copies back.
		/// </summary>
		private const string DockingLayoutName = "DxSavedCostItemTreeLayout";
		private const string DefaultDockingLayoutName = "DefaultDxSavedCostItemTreeLayout";

		#region Fields

		private PersistentRepository persistentRepositoryTree;
		protected TreeListEx treeCostItems;
		protected GridControlEx gridCostItems;
		protected const string TabNameCbsTree = "CBS Tree";
		protected RepositoryItemTextEdit riTextEditor;
		private TreeListColumnEx colWbsCode;
		private TreeListColumn colDescription;
        private System.Windows.Forms.ImageList imagesWBS;
		private TreeListColumn colHiddenSort;
		private RepositoryItemTextEdit repositoryItemTextEdit1;
		protected ContainerPanel pnlMain;
		protected System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlTree;
		protected DevExpress.XtraBars.Docking.DockManager mDockManager;

		#endregion

		#region Constructor

		/// <summary>
		///		Creates a new <b>CostItemRegisterForm</b>.
		/// </summary>
		public CostItemRegisterForm()
		{
			// Order matters: the designer must create pnlMain, pnlTree, imagesWBS and label1
			// before the following calls use them.
			InitializeComponent();
			PostInitializeComponent();
			HandleVisualStyleChanged();
		}

		private void PostInitializeComponent()
		{
			Utility.AddGridControl("CostItems", pnlMain, ref gridCostItems);

			mDockManager = Utility.AddDockManager(pnlMain, null);

			DockPanel treeContent = Utility.AddDockPanel(mDockManager,
				TabNameCbsTree, UIContent.CBSTreeShort, pnlTree, -1, null);
			treeContent.TabText = UIContent.CBSTreeShort;
			treeContent.Text = UIContent.CBSTreeFilter;
		}


		#endregion

		#region Private Methods

		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon("CBS.svg");
			if (!Utility.IsVisualStudioDesigner)
			{
				// Cleared first so a repeated style change does not append a second set; the
				// tree's SelectImageList picks images by position, so the add order is the index
				// order.
				imagesWBS.Images.Clear();
				imagesWBS.Images.Add(Utility.GetImage("CostItemSuperior.svg", true));
				imagesWBS.Images.Add(Utility.GetImage("CostItemLeaf.svg", true));
				imagesWBS.Images.Add(Utility.GetImage("CostItemPredefined.svg", true));
			}
			label1.BackColor = System.Drawing.SystemColors.Control;
			AlignTreeColumnHeader();
		}

		protected void AlignTreeColumnHeader()
		{
			label1.Height = 8;
		}

		#endregion

		#region Overriden Methods

		/// <summary>
		/// Releases all resources used by this <see cref="CostItemRegisterForm"/>
		/// </summary>
		/// <param name="disposing">
		/// <b>true</b> to release both managed and unmanaged resources; <b>false</b> to release
		/// only unmanaged resources.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The dock manager is created in code and not added to components, so it is
				// disposed here separately.
				if (mDockManager != null)
					mDockManager.Dispose();

				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Component Designer generated code

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostItemRegisterForm));
			this.persistentRepositoryTree = new DevExpress.XtraEditors.Repository.PersistentRepository(this.components);
			this.riTextEditor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.treeCostItems = new TalvoNix.UserInterface.TreeListEx();
			this.colWbsCode = new TalvoNix.UserInterface.TreeListColumnEx();
			this.colDescription = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colHiddenSort = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.imagesWBS = new System.Windows.Forms.ImageList(this.components);
			this.pnlMain = new TalvoNix.UserInterface.ContainerPanel();
			this.pnlTree = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.riTextEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeCostItems)).BeginInit();
			this.pnlTree.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			// 
			// pnlButtons
			// 
			resources.ApplyResources(this.pnlButtons, "pnlButtons");
			// 
			// persistentRepositoryTree
			// 
			this.persistentRepositoryTree.Items.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riTextEditor,
            this.repositoryItemTextEdit1});
			// 
			// riTextEditor
			// 
			this.riTextEditor.AllowFocused = false;
			resources.ApplyResources(this.riTextEditor, "riTextEditor");
			this.riTextEditor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.riTextEditor.Name = "riTextEditor";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AllowFocused = false;
			resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
			this.repositoryItemTextEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// treeCostItems
			// 
			this.treeCostItems.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colWbsCode,
            this.colDescription,
            this.colHiddenSort});
			resources.ApplyResources(this.treeCostItems, "treeCostItems");
			this.treeCostItems.ExpandedNodeKeys = ((System.Collections.ArrayList)(resources.GetObject("treeCostItems.ExpandedNodeKeys")));
			this.treeCostItems.ExternalRepository = this.persistentRepositoryTree;
			this.treeCostItems.Name = "treeCostItems";
			this.treeCostItems.OptionsNavigation.AutoMoveRowFocus = true;
			this.treeCostItems.OptionsNavigation.UseTabKey = true;
			this.treeCostItems.OptionsMenu.EnableFooterMenu = false;
			this.treeCostItems.OptionsView.AutoWidth = false;
			this.treeCostItems.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
			this.treeCostItems.OptionsView.ShowIndicator = false;
			this.treeCostItems.SelectImageList = this.imagesWBS;
			// 
			// colWbsCode
			// 
			resources.ApplyResources(this.colWbsCode, "colWbsCode");
			this.colWbsCode.FieldName = "WbsCode";
			this.colWbsCode.MinWidthEx = 20;
			this.colWbsCode.Name = "colWbsCode";
			this.colWbsCode.OptionsColumn.ReadOnly = true;
			// 
			// colDescription
			// 
			this.colDescription.AppearanceCell.BackColor = System.Drawing.Color.White;
			this.colDescription.AppearanceCell.Options.UseBackColor = true;
			resources.ApplyResources(this.colDescription, "colDescription");
			this.colDescription.ColumnEdit = this.riTextEditor;
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.ReadOnly = true;
			// 
			// colHiddenSort
			// 
			this.colHiddenSort.FieldName = "HiddenSort";
			this.colHiddenSort.Name = "colHiddenSort";
			this.colHiddenSort.OptionsColumn.ReadOnly = true;
			// 
			// imagesWBS
			// 
			this.imagesWBS.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagesWBS.ImageStream")));
			this.imagesWBS.TransparentColor = System.Drawing.Color.Magenta;
			// 
			// pnlMain
			// 
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Name = "pnlMain";
			// 
			// pnlTree
			// 
			this.pnlTree.Controls.Add(this.treeCostItems);
			this.pnlTree.Controls.Add(this.label1);
			resources.ApplyResources(this.pnlTree, "pnlTree");
			this.pnlTree.Name = "pnlTree";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.ControlDark;
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// $this
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pnlMain);
			this.Name = "CostItemRegisterForm";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.pnlMain, 0);
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.riTextEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeCostItems)).EndInit();
			this.pnlTree.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#region IDockingForm Members

		DockManager IDockingForm.DockManager
		{
			get { return mDockManager; }
		}

		protected DockPanel TreeContent
		{
			get { return mDockManager !=  null ? mDockManager.Panels[TabNameCbsTree] : null; }
		}

		#endregion

		#region Layout

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// In selection mode the saved layout is skipped, so the form keeps the layout built in
			// the constructor.
			if (!IsSelectionModeActive)
			{
				LoadLayout();
			}
			AlignTreeColumnHeader();
		}

		protected virtual void LoadLayout()
		{
			Utility.LoadDockingLayout(mDockManager, DockingLayoutName, DefaultDockingLayoutName);
		}

		protected void SaveLayout()
		{
			DockPanel contentTree = TreeContent;
			if (contentTree != null)
				contentTree.Text = UIContent.CBSTreeShort;
			Utility.SaveDockingLayout(mDockManager, DockingLayoutName);
		}

		protected void RestoreDefaultLayout()
		{
			// Copies the default layout over the saved one and then reloads it, so the change
			// shows at once.
			Utility.RestoreDockingLayout(DefaultDockingLayoutName, DockingLayoutName);
			LoadLayout();
		}

		#endregion
	}
}
