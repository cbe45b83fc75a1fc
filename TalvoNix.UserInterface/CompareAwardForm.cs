using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The compare-and-award screen: the quotes' items side by side (<see cref="mControl"/>) and,
	/// in a tool window, the quote groups to compare (<see cref="gridQuoteGroups"/>). The layout of
	/// the tool windows is saved under <see cref="DockingLayoutName"/> when the form closes.
	/// </summary>
	public class CompareAwardForm : HDBaseForm, IDockingForm
	{
		protected const string DockContentNameFilterPanel = "FilterPanel";

		protected CompareAwardControl mControl;
		protected GridControlEx gridQuoteGroups;
		protected DockManager mDockManager;
		private ContainerPanel pnlWorkspace;
		private Panel pnlQuoteGroups;

		public CompareAwardForm()
		{
			SuspendLayout();
			pnlWorkspace = new ContainerPanel { Dock = DockStyle.Fill, Name = "pnlWorkspace" };
			mControl = new CompareAwardControl { Dock = DockStyle.Fill, Name = "mControl" };
			pnlQuoteGroups = new Panel { Dock = DockStyle.Fill, Name = "pnlQuoteGroups" };
			pnlWorkspace.Controls.Add(mControl);
			Controls.Add(pnlWorkspace);
			Controls.SetChildIndex(pnlWorkspace, 0);
			Utility.AddGridControl("CompareAwardQuoteGroups", pnlQuoteGroups, ref gridQuoteGroups);
			ClientSize = new System.Drawing.Size(1000, 600);
			Name = "CompareAwardForm";
			ResumeLayout(false);
		}

		/// <summary>The file name the tool windows' layout is saved under (in AppResources).</summary>
		protected string DockingLayoutName { get; set; } = "DxSavedCompareAwardLayout";

		/// <summary>The file name of the layout that Restore Default Layout goes back to.</summary>
		protected string DefaultDockingLayoutName { get; set; } = "DefaultDxSavedCompareAwardLayout";

		DockManager IDockingForm.DockManager
		{
			get { return mDockManager; }
		}

		/// <summary>Creates the dock manager with the quote groups' tool window.</summary>
		protected void InitDockingPanel()
		{
			mDockManager = Utility.AddDockManager(pnlWorkspace);
			Utility.AddDockPanel(mDockManager, DockContentNameFilterPanel, UIContent.CompareAwardQuoteGroupDescription, pnlQuoteGroups);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (mDockManager != null)
			{
				LoadLayout();
			}
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			SaveLayout();
			base.OnClosing(e);
		}

		protected virtual void LoadLayout()
		{
			Utility.LoadDockingLayout(mDockManager, DockingLayoutName, DefaultDockingLayoutName);
		}

		private void SaveLayout()
		{
			if (mDockManager != null)
			{
				Utility.SaveDockingLayout(mDockManager, DockingLayoutName);
			}
		}

		protected void RestoreDefaultLayout()
		{
			Utility.RestoreDockingLayout(DefaultDockingLayoutName, DockingLayoutName);
			LoadLayout();
		}

		public override void HDDispose()
		{
			mDockManager?.Dispose();
			mDockManager = null;
			base.HDDispose();
		}
	}
}
