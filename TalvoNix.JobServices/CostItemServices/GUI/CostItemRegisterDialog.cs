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

		public void Init(Job job, BusinessObjectFactory factory)
		{
			mCostItemRegisterController = new RegisterController(job, this, CostItemFactory.GetFactory(), gridCostItems);
			gridCostItems.PrimaryView.OptionsSelection.MultiSelect = true;
			gridCostItems.PrimaryView.Columns["HiddenSort"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			Text = string.Format("{0} - Cost Item Register", job.ReadableCode);
		}

		/// <summary>Runs a service provider's action (under the DataSource menu) on the register's selection.</summary>
		private void HandleServiceProviderAction(Action action, ActionEventArgs e)
		{
			HDServiceManager.RunAction(action, e);
		}
	}
}
