/*
 * Builds a record-editing dialog whose details group gets a grid and whose setup panel becomes a
 * dockable tab, with the docking layout kept under a named layout file. The constructor runs
 * designer setup, then adds the grid and dock manager, then sets the icon. OnLoad loads the saved
 * layout, or the default one, and OnClosing saves it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace TalvoNix.UserInterface
{
	public partial class WbsRecordForm : HDBaseForm, IRegisterForm, IDockingForm
	{
		#region Fields
		private const string DefaultDockingLayoutFileName = "DefaultDxSavedWbsRecordLayout";
		private const string DockingLayoutFileName = "DxSavedWbsRecordLayout";
		private const string IconFileName = "FoundationSetupData.svg";
		protected const string TabNameSetup = "Setup";

		protected DockManager mDockManager;
		protected GridControlEx gridDetails;
		#endregion

		#region Constructors
		public WbsRecordForm()
		{
			InitializeComponent();
			
			// Must follow InitializeComponent, because it attaches to grpDetails, containerMain
			// and pnlSetup, which are created there.
			PostInitializeComponent();

			HandleVisualStyleChanged();
		}
		#endregion
		
		#region Protected Methods
		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon(IconFileName);
		}
		#endregion
		
		#region Private Methods
		private void PostInitializeComponent()
		{
			Utility.AddGridControl(string.Empty, grpDetails, ref gridDetails);

			AddDockingControls();
		}

		DockManager IDockingForm.DockManager => mDockManager;

		private void AddDockingControls()
		{
			mDockManager = Utility.AddDockManager(containerMain);
			// Moves pnlSetup into a dock panel keyed by TabNameSetup and titled from UIContent.
			Utility.AddDockPanel(mDockManager, TabNameSetup, UIContent.WbsRecordTabTitleSetup, pnlSetup);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			LoadLayout();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Runs before base.OnClosing raises the Closing event, so the layout is saved even if
			// a handler then cancels the close.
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
			{
				Utility.SaveDockingLayout(mDockManager, DockingLayoutFileName);
			}
		}

		/// <summary>
		/// Asks Utility to reset the saved layout from the default, then reloads it so the change
		/// shows at once.
		/// </summary>
		protected void RestoreDefaultLayout()
		{
			Utility.RestoreDockingLayout(DefaultDockingLayoutFileName, DockingLayoutFileName);
			LoadLayout();
		}
		#endregion
	}
}
