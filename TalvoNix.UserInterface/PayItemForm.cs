/*
 * Shows pay items in a grid and hosts a proposal recap and an item recap in dockable panels
 * managed by one DockManager. The constructor builds the grid, both recap controls and their dock
 * panels, then orders the form's child controls. OnLoad applies the saved docking layout, falling
 * back to a default layout name. SaveLayout resets panel titles before persisting, and
 * RestoreDefaultLayout replaces the saved layout with the default and reloads it.
 */
using System;
using System.Windows.Forms;
using TalvoNix.DataAccess;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// Displays the Pay Items in a list view
	/// </summary>
	public partial class PayItemForm : TalvoNix.UserInterface.SelectionRegister, IDockingForm
	{
		protected ProposalRecapControl proposalRecapControl;
		protected PayItemRecapControl payItemRecapControl;

		/// <summary>
		/// These names are used both to create the dock panels and to look them up in
		/// mDockManager.Panels when saving.
		/// </summary>
		protected const string DockContentNameProposalRecap = "Proposal Recap";
		protected const string DockContentNameItemRecap = "Item Recap";
		/// <summary>
		/// The saved layout name; the default layout name below is passed alongside it when loading
		/// and restoring.
		/// </summary>
		private const string DockingLayoutName = "DxSavedPayItemLayout";
		private const string DefaultDockingLayoutName = "DefaultDxSavedPayItemLayout";

		protected DevExpress.XtraBars.Docking.DockManager mDockManager;

		/// <summary>
		/// PayItemForm constructor.
		/// </summary>
		public PayItemForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			SuspendLayout();

			Utility.AddGridControl("PayItems", pnlControls, ref gridPayItems);
			// Index 0 moves the grid to the front of pnlControls' z-order, which WinForms uses
			// when laying out docked controls.
			pnlControls.Controls.SetChildIndex(gridPayItems, 0);


			proposalRecapControl = new TalvoNix.UserInterface.ProposalRecapControl();
			payItemRecapControl = new TalvoNix.UserInterface.PayItemRecapControl();

			proposalRecapControl.AutoSize = true;
			payItemRecapControl.AutoSize = true;

			mDockManager = Utility.AddDockManager(pnlControls, imageListToolWindows);			
			DevExpress.XtraBars.Docking.DockPanel proposalRecapDock = Utility.AddDockPanel(
				mDockManager, 
				DockContentNameProposalRecap, 
				UIContent.DataBlockProposalRecapTitle,
				proposalRecapControl, 
				(int)TalvoNixIcon.DataBlockProposalRecap , null);
			DevExpress.XtraBars.Docking.DockPanel payItemRecapDock = Utility.AddDockPanel(
				mDockManager, 
				DockContentNameItemRecap, 
				UIContent.DataBlockItemRecapTitle,
				payItemRecapControl, 
				(int)TalvoNixIcon.DataBlockItemRecap, null);

			// Tabs show the same caption as the panel title.
			proposalRecapDock.TabText = proposalRecapDock.Text;
			payItemRecapDock.TabText = payItemRecapDock.Text;

			if (!Utility.IsVisualStudioDesigner)
			{
				// Each SetChildIndex(..., 0) brings a control to the front, so pnlControls, set
				// last, ends up frontmost; the menu and toolbar are skipped in the designer.
				Controls.SetChildIndex(MenuControlEx, 0);
				Controls.SetChildIndex(MainToolBar, 0);
			}
			Controls.SetChildIndex(pnlButtons, 0);
			Controls.SetChildIndex(pnlControls, 0);


			
			ResumeLayout(false);

			// Sets the icon at construction, not only when the visual style changes.
			HandleVisualStyleChanged();
		}

		protected override void HandleVisualStyleChanged()
		{
			Icon = Utility.GetIcon("PayItems.svg");
		}

		DevExpress.XtraBars.Docking.DockManager IDockingForm.DockManager
		{
			get { return mDockManager; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The layout is applied after the base load has run.
			LoadLayout();
		}

		public override void ActivateSelectionMode(bool allowMultiSelect, Filter filter)
		{
			base.ActivateSelectionMode(allowMultiSelect, filter);
			// No dock panels are shown while the form is in selection mode.
			Utility.HideAllPanels(mDockManager);
		}

		/// <summary>
		/// Load dock manager layout
		/// to be overrided in the specific instance (duplicated)
		/// </summary>
		protected virtual void LoadLayout()
		{
			Utility.LoadDockingLayout(mDockManager, DockingLayoutName, DefaultDockingLayoutName);
		}

		protected void SaveLayout()
		{
			DevExpress.XtraBars.Docking.DockPanel itemRecapDock = mDockManager.Panels[DockContentNameItemRecap];
			// A panel missing from the manager yields null and is skipped.
			if(itemRecapDock != null)
			{
				// The title is reset and the tab text cleared, so the saved layout holds the
				// resource title.
				itemRecapDock.Text = UIContent.DataBlockItemRecapTitle;
				itemRecapDock.TabText = null;
			}

			DevExpress.XtraBars.Docking.DockPanel recapPropsalDock = mDockManager.Panels[DockContentNameProposalRecap];
			if(recapPropsalDock != null)
			{
				recapPropsalDock.Text = UIContent.DataBlockProposalRecapTitle;
				recapPropsalDock.TabText = null;
			}

			Utility.SaveDockingLayout(mDockManager, DockingLayoutName);
		}

		/// <summary>
		/// Restore the dock manager layout to default, must be called manually
		/// </summary>
		protected void RestoreDefaultLayout()
		{
			// The default layout is copied over the saved one, then reloaded so the form shows it
			// at once.
			Utility.RestoreDockingLayout(DefaultDockingLayoutName, DockingLayoutName);
			LoadLayout();
		}
	}
}
