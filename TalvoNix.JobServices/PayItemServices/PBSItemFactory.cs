using System.Collections.Generic;
using TalvoNix.CostItemServices;
using TalvoNix.ResourceServices;

namespace TalvoNix.PayItemServices
{
	/// <summary>Keeps, for the pay item breakdown, what a job upgrade changed.</summary>
	public class PBSItemFactory
	{
		private static readonly PBSItemFactory mInstance = new PBSItemFactory();

		/// <summary>The cost items whose awarded quoted cost moved in the last upgrade, in tree order.</summary>
		public List<CostItem> mUpgradedCostItems = new List<CostItem>();
		/// <summary>The resources whose awarded quoted cost moved in the last upgrade, by code.</summary>
		public List<Resource> mUpgradedResources = new List<Resource>();

		private PBSItemFactory()
		{
		}

		public static PBSItemFactory GetFactory()
		{
			return mInstance;
		}
	}
}
