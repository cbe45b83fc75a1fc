using System;
using System.Collections.Generic;
using TalvoNix.ServiceProviders.Api;

namespace TalvoNix.WebServices
{
	/// <summary>A cost item of the job's cost breakdown.</summary>
	public class CostItemData : DataContractObject
	{
		public string WbsCode { get; set; }

		public string Code { get; set; }

		public string PhaseCode { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// A plain int, so it always carries a value. Unlike the nullable members, 0 here cannot
		/// mean unset.
		/// </summary>
		public int Level { get; set; }

		public string ScheduleID { get; set; }

		public string DataSource { get; set; }

		public string Notes { get; set; }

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

		public string UserDefined11 { get; set; }

		public string UserDefined12 { get; set; }

		public string UserDefined13 { get; set; }

		public string UserDefined14 { get; set; }

		public string UserDefined15 { get; set; }

		/// <summary>
		/// The ten factors are nullable. Null leaves a factor unset, which is not the same as 0.
		/// </summary>
		public double? ManHourFactor1 { get; set; }

		public double? ManHourFactor2 { get; set; }

		public double? ManHourFactor3 { get; set; }

		public double? ManHourFactor4 { get; set; }

		public double? ManHourFactor5 { get; set; }

		public double? ManHourFactor6 { get; set; }

		public double? ManHourFactor7 { get; set; }

		public double? ManHourFactor8 { get; set; }

		public double? ManHourFactor9 { get; set; }

		public double? ManHourFactor10 { get; set; }

		public double? SecondaryQuantity { get; set; }

		public bool? IsSuspended { get; set; }

		/// <summary>
		/// Parent, sibling and child links are references, not objects. Siblings link both ways, so
		/// reordering means updating both neighbours.
		/// </summary>
		public ObjectReference ParentCostItemRef { get; set; }

		public ObjectReference NextSiblingRef { get; set; }

		public ObjectReference PreviousSiblingRef { get; set; }

		public List<ObjectReference> ChildCostItemRefs { get; set; }

		/// <summary>
		/// The column name and referenced type tie this reference to UnitOfMeasureData.
		/// ResourceData declares the same pair.
		/// </summary>
		[HDRefColumn("UnitOfMeasureUID")]
		[RefType(typeof(UnitOfMeasureData))]
		public ObjectReference UnitOfMeasureRef { get; set; }

		/// <summary>
		/// This has a RefType but no column name, unlike UnitOfMeasureRef.
		/// </summary>
		[RefType(typeof(AccountData))]
		public ObjectReference AccountRef { get; set; }

		public double? TakeOffQuantity { get; set; }

		public CostSource? CostSource { get; set; }

		public CostSegment? CostSegment { get; set; }

		public string RefNumber { get; set; }

		public double? WageScale1 { get; set; }

		public double? WageScale2 { get; set; }

		public double? WageScale3 { get; set; }

		public PayRules PayRules { get; set; }

		public ShiftArrangements ShiftArrangements { get; set; }

		/// <summary>
		/// The schedule dates are nullable and independent of each other. Nothing here keeps Start
		/// before Finish, or early dates before late ones.
		/// </summary>
		public DateTime? Start { get; set; }

		public DateTime? Finish { get; set; }

		public DateTime? EarlyStart { get; set; }

		public DateTime? EarlyFinish { get; set; }

		public DateTime? LateStart { get; set; }

		public DateTime? LateFinish { get; set; }

		public DateTime? ActualStart { get; set; }

		public DateTime? ActualFinish { get; set; }

		/// <summary>
		/// The hour, quantity and cost totals below are plain doubles. They always carry a value
		/// and read as 0 when not set.
		/// </summary>
		public double Hours { get; set; }

		public double EquipHours { get; set; }

		public double ManHours { get; set; }

		public double HoursQuantity { get; set; }

		public double EquipHoursQuantity { get; set; }

		public double ManHoursQuantity { get; set; }

		public double HoursSummary { get; set; }

		public double EquipHoursSummary { get; set; }

		public double ManHoursSummary { get; set; }

		public double ManCountQuantity { get; set; }

		public double EquipCountQuantity { get; set; }

		public double TotalCost { get; set; }

		public double OriginalBudgetTotalCost { get; set; }

		public double OriginalBudgetUnitCost { get; set; }

		public double CurrentBudgetTotalCost { get; set; }

		public double CurrentBudgetUnitCost { get; set; }

		/// <summary>
		/// There are three separate cost sets: Costs, and the original budget and current budget
		/// sets. Each may be null.
		/// </summary>
		public Costs Costs { get; set; }

		public Costs OriginalBudgetCosts { get; set; }

		public Costs CurrentBudgetCosts { get; set; }

		public List<Adjustment> Adjustments { get; set; }

		public List<ResourceEmploymentData> ResourceEmployments { get; set; }
	}
}
