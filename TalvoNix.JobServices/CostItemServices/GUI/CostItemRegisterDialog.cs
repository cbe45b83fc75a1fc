using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using TalvoNix.JobServices;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.UserInterface;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.CostItemServices.GUI
{
	/// <summary>
	/// The job's cost item register (CBS): its cost items in the grid, in the order of the tree,
	/// with several selectable at once so actions work on all of them.
	/// </summary>
	public class CostItemRegisterDialog : CostItemRegisterForm, IRegisterDialog, IRegisterForm
	{
		private RegisterController mCostItemRegisterController;

		/// <summary>The colours of the CBS levels 1 to 5 (Tools > Customize); empty while they are switched off.</summary>
		public static Color[] LevelColors { get; set; } = new Color[0];

		public void Init(Job job, BusinessObjectFactory factory)
		{
			// Before the register's style controller, so that a read-only cell keeps its shading.
			gridCostItems.PrimaryView.RowStyle += HandleRowStyle;
			mCostItemRegisterController = new RegisterController(job, this, CostItemFactory.GetFactory(), gridCostItems);
			gridCostItems.PrimaryView.OptionsSelection.MultiSelect = true;
			gridCostItems.PrimaryView.Columns["HiddenSort"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			Text = string.Format("{0} - Cost Item Register", job.ReadableCode);
		}

		/// <summary>A cost item's row in its CBS level's colour; a selected row keeps its selection's colour.</summary>
		private void HandleRowStyle(object sender, RowStyleEventArgs e)
		{
			CostItem costItem = gridCostItems.PrimaryView.GetRow(e.RowHandle) as CostItem;
			if (costItem != null && costItem.Level >= 1 && costItem.Level <= LevelColors.Length && (e.State & GridRowCellState.Selected) == 0)
			{
				e.Appearance.BackColor = LevelColors[costItem.Level - 1];
			}
		}

		/// <summary>Runs a service provider's action (under the DataSource menu) on the register's selection.</summary>
		private void HandleServiceProviderAction(Action action, ActionEventArgs e)
		{
			HDServiceManager.RunAction(action, e);
		}
	}
}
