using System;
using TalvoNix.ServiceProviders.Api;

namespace TalvoNix.WebServices
{
	/// <summary>A job's properties.</summary>
	public class JobPropertiesData
	{
		/// <summary>
		/// Unlike the other data classes here, this class does not derive from DataContractObject.
		/// </summary>
		public string Description { get; set; }

		public string Status { get; set; }

		public string Type { get; set; }

		public string Location { get; set; }

		public double? ContractDuration { get; set; }

		public string City { get; set; }

		public string County { get; set; }

		public string State { get; set; }

		public string Country { get; set; }

		public double? PlanHolders { get; set; }

		public double? OwnersEstimate { get; set; }

		public double? StandardTax { get; set; }

		public double? LiquidDamages { get; set; }

		public double? WorkHoursPerShift { get; set; }

		public double? PayHoursPerShift { get; set; }

		public double? ShiftsPerDay { get; set; }

		public double? DaysPerWeek { get; set; }

		public string TimeMeasure { get; set; }

		public double? WageScale1 { get; set; }

		public double? WageScale2 { get; set; }

		public double? WageScale3 { get; set; }

		/// <summary>
		/// The bid date and the bid time are separate nullable values, and nothing here keeps them
		/// in step.
		/// </summary>
		public DateTime? BidDate { get; set; }

		public DateTime? BidTime { get; set; }

		public string BidLocation { get; set; }

		public string OpeningType { get; set; }

		public string ProposalType { get; set; }

		public string Notes { get; set; }

		public double? MBE { get; set; }

		public double? WBE { get; set; }

		public double? DBE { get; set; }

		public double? OBE1 { get; set; }

		public double? OBE2 { get; set; }

		public double? OBE3 { get; set; }

		public double? OBE4 { get; set; }

		public double? OBE5 { get; set; }

		public double? OBE6 { get; set; }

		public double? OBE7 { get; set; }

		public int? MaintainCBSLevel { get; set; }

		public double? Latitude { get; set; }

		public double? Longitude { get; set; }

		public ObjectReference DefaultCurrencyRef { get; set; }

		/// <summary>
		/// User tags 1 and 8 to 13 are references, and 2 to 7 are plain strings. Keep that split
		/// when reading or writing them.
		/// </summary>
		public ObjectReference UserTag1Ref { get; set; }

		public string UserTag2 { get; set; }

		public string UserTag3 { get; set; }

		public string UserTag4 { get; set; }

		public string UserTag5 { get; set; }

		public string UserTag6 { get; set; }

		public string UserTag7 { get; set; }

		public ObjectReference UserTag8Ref { get; set; }

		public ObjectReference UserTag9Ref { get; set; }

		public ObjectReference UserTag10Ref { get; set; }

		public ObjectReference UserTag11Ref { get; set; }

		public ObjectReference UserTag12Ref { get; set; }

		public ObjectReference UserTag13Ref { get; set; }

		/// <summary>
		/// Each of the five contact references points at a ContactData, as its RefType states.
		/// </summary>
		[RefType(typeof(ContactData))]
		public ObjectReference RFQContactRef { get; set; }

		[RefType(typeof(ContactData))]
		public ObjectReference EngineerRef { get; set; }

		[RefType(typeof(ContactData))]
		public ObjectReference ArchitectRef { get; set; }

		[RefType(typeof(ContactData))]
		public ObjectReference OwnerRef { get; set; }

		[RefType(typeof(ContactData))]
		public ObjectReference EstimatorRef { get; set; }

		/// <summary>
		/// This has a RefType but no column name, unlike the UnitOfMeasureRef of CostItemData and
		/// ResourceData.
		/// </summary>
		[RefType(typeof(UnitOfMeasureData))]
		public ObjectReference UnitOfMeasureRef { get; set; }

		public ForecastJobProperties Forecast { get; set; }

		/// <summary>
		/// A plain enum, not nullable, so it always holds a value.
		/// </summary>
		public JobTrackingType TrackingType { get; set; }
	}
}
