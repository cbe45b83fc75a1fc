using TalvoNix.ServiceProviders.Api;

namespace TalvoNix.WebServices
{
	/// <summary>A cost item's employment of a resource or an assembly, with its cost and billing.</summary>
	public class ResourceEmploymentData : DataContractObject
	{
		[HDRefColumn("CostItemUID")]
		[RefType(typeof(CostItemData))]
		public ObjectReference CostItemRef { get; set; }

		public double? Quantity { get; set; }

		public EmployedObject EmployedObject { get; set; }

		public double? UnitCost { get; set; }

		public double TotalCost { get; set; }

		public double BillingRate { get; set; }

		public double TotalBilling { get; set; }

		public PayRules PayRules { get; set; }
	}
}
