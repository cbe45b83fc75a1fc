using System.Collections.Generic;
using TalvoNix.ServiceProviders.Api;

namespace TalvoNix.WebServices
{
	/// <summary>A resource of the job.</summary>
	public class ResourceData : DataContractObject
	{
		public string Code { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// This is the same column name and RefType pair as the UnitOfMeasureRef of CostItemData.
		/// </summary>
		[HDRefColumn("UnitOfMeasureUID")]
		[RefType(typeof(UnitOfMeasureData))]
		public ObjectReference UnitOfMeasureRef { get; set; }

		public ResourceType ResourceType { get; set; }

		/// <summary>
		/// Quantity, waste percent and productivity factor are nullable. Null leaves them unset,
		/// not 0.
		/// </summary>
		public double? Quantity { get; set; }

		public double? WastePercent { get; set; }

		public double? ProductivityFactor { get; set; }

		public string OrgCategory { get; set; }

		public CostDriver? CostDriver { get; set; }

		public CostCurve? CostCurve { get; set; }

		public FuelConsumption FuelConsumption { get; set; }

		/// <summary>
		/// This list may be null, since no list is created here.
		/// </summary>
		public List<ScaleData> Scales { get; set; }

		public string UserDefined1 { get; set; }

		public string UserDefined2 { get; set; }

		public string UserDefined3 { get; set; }

		public string UserDefined4 { get; set; }

		public string UserDefined5 { get; set; }

		public string UserDefined6 { get; set; }

		public string UserDefined7 { get; set; }

		public string UserDefined8 { get; set; }

		public string UserDefined9 { get; set; }

		public string UserDefined10 { get; set; }

		public string SourceJobCode { get; set; }

		public string SourceSystemName { get; set; }

		public string SourceSystemID { get; set; }

		public string Notes { get; set; }
	}
}
