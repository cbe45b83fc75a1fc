using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.CostItems
{
	/// <summary>
	/// Registers the cost items' service consumer ("AddLevelOneCostItems", "AddSubordinateCostItems")
	/// with its context manager, so a data source's cost items are added to the open job. The
	/// program's start calls this beside ApiServicesInitializer.Initialize.
	/// </summary>
	public static class CostItemsServicesInitializer
	{
		public static void Initialize()
		{
			HDServiceManager.Register(new CostItemsServiceContextManager());
		}
	}
}
