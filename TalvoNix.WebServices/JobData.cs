using System.Collections.Generic;

namespace TalvoNix.WebServices
{
	/// <summary>A job's objects as a getter gives them: the job's code and properties, the objects asked for under their plural name, and the objects included with them.</summary>
	public class JobData
	{
		public string JobCode { get; set; }

		public JobPropertiesData JobProperties { get; set; }

		public List<CostItemData> CostItems { get; set; }

		public List<AccountUtilizationData> AccountUtilizations { get; set; }

		public List<PayItemData> PayItems { get; set; }

		public List<TrackingItemData> TrackingItems { get; set; }

		public List<TrackingItemDetailData> TrackingItemDetails { get; set; }

		public List<ResourceData> Resources { get; set; }

		public List<ResourceAssemblyData> ResourceAssemblies { get; set; }

		public List<UnitOfMeasureData> UnitsOfMeasure { get; set; }

		public List<AccountData> Accounts { get; set; }

		public List<ContactData> Contacts { get; set; }
	}
}
