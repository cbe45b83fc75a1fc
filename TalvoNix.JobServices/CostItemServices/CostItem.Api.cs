using System;
using System.Collections;
using System.Data;
using System.Linq;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>
	/// A cost item's place in the tree, its shifts, pay rules and wage scales, its plugged costs and
	/// adjustments by cost category, allocation, budget and tracking, and the resources it employs.
	/// </summary>
	public partial class CostItem
	{
		/// <summary>How a cost item's cost is allocated to other items.</summary>
		public enum AllocationTypes
		{
			Manual,
			Equal,
			Proportional,
		}

		/// <summary>How progress of a cost item may be recorded: from quantities and hours, or only directly.</summary>
		public enum AllowAsBuiltChoices
		{
			Any,
			QuantityOnly,
			DirectOnly,
		}

		[DatabaseColumn("SecondaryUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
		public Guid SecondaryUnitOfMeasureUID
		{
			get { return GetColumnGuid("SecondaryUnitOfMeasureUID"); }
			set { SetColumnValueDirect("SecondaryUnitOfMeasureUID", value); }
		}

		[DatabaseColumn("SecondaryAlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
		public Guid SecondaryAlternateUnitOfMeasureUID
		{
			get { return GetColumnGuid("SecondaryAlternateUnitOfMeasureUID"); }
			set { SetColumnValueDirect("SecondaryAlternateUnitOfMeasureUID", value); }
		}

		[DatabaseColumn("SecondaryQuantity", SqlDbType.Float, 8)]
		public Quantity SecondaryQuantity
		{
			get { return GetColumnQuantity("SecondaryQuantity"); }
			set { SetColumnValueDirect("SecondaryQuantity", value); }
		}

		/// <summary>The item's activity in the job's schedule.</summary>
		[DatabaseColumn("ScheduleID", SqlDbType.NVarChar, 50)]
		public string ScheduleID
		{
			get { return GetColumnString("ScheduleID"); }
			set { SetColumnValueDirect("ScheduleID", value); }
		}

		/// <summary>The hours worked a shift by the labor employed, unless an employment says otherwise.</summary>
		[DatabaseColumn("DefaultWorkHours", SqlDbType.Float, 8)]
		public double DefaultWorkHours
		{
			get { return GetColumnDouble("DefaultWorkHours"); }
			set { SetColumnValueDirect("DefaultWorkHours", value); }
		}

		/// <summary>The hours paid a shift by the labor employed, unless an employment says otherwise.</summary>
		[DatabaseColumn("DefaultPayHours", SqlDbType.Float, 8)]
		public double DefaultPayHours
		{
			get { return GetColumnDouble("DefaultPayHours"); }
			set { SetColumnValueDirect("DefaultPayHours", value); }
		}

		[DatabaseColumn("HoursPerShift", SqlDbType.Float, 8)]
		public double HoursPerShift
		{
			get { return GetColumnDouble("HoursPerShift"); }
			set { SetColumnValueDirect("HoursPerShift", value); }
		}

		[DatabaseColumn("ShiftsPerDay", SqlDbType.Float, 8)]
		public double ShiftsPerDay
		{
			get { return GetColumnDouble("ShiftsPerDay"); }
			set { SetColumnValueDirect("ShiftsPerDay", value); }
		}

		[DatabaseColumn("DaysPerPeriod", SqlDbType.Float, 8)]
		public double DaysPerPeriod
		{
			get { return GetColumnDouble("DaysPerPeriod"); }
			set { SetColumnValueDirect("DaysPerPeriod", value); }
		}

		/// <summary>The part of the labor hours paid at wage scale 1, in percent.</summary>
		[DatabaseColumn("DefaultScale1Composite", SqlDbType.Float, 8)]
		public double DefaultScale1Composite
		{
			get { return GetColumnDouble("DefaultScale1Composite"); }
			set { SetColumnValueDirect("DefaultScale1Composite", value); }
		}

		[DatabaseColumn("DefaultScale2Composite", SqlDbType.Float, 8)]
		public double DefaultScale2Composite
		{
			get { return GetColumnDouble("DefaultScale2Composite"); }
			set { SetColumnValueDirect("DefaultScale2Composite", value); }
		}

		[DatabaseColumn("DefaultScale3Composite", SqlDbType.Float, 8)]
		public double DefaultScale3Composite
		{
			get { return GetColumnDouble("DefaultScale3Composite"); }
			set { SetColumnValueDirect("DefaultScale3Composite", value); }
		}

		/// <summary>The data source that provided the item.</summary>
		[DatabaseColumn("DataSource", SqlDbType.NVarChar, 100)]
		public string DataSource
		{
			get { return GetColumnString("DataSource"); }
			set { SetColumnValueDirect("DataSource", value); }
		}

		[DatabaseColumn("ReferenceNumber", SqlDbType.NVarChar, 100)]
		public string ReferenceNumber
		{
			get { return GetColumnString("ReferenceNumber"); }
			set { SetColumnValueDirect("ReferenceNumber", value); }
		}

		[DatabaseColumn("Notes", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string Notes
		{
			get { return GetColumnString("Notes"); }
			set { SetColumnValueDirect("Notes", value); }
		}

		[DatabaseColumn("CostSegmentUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.CostSegmentFactory")]
		public Guid CostSegmentUID
		{
			get { return GetColumnGuid("CostSegmentUID"); }
			set { SetColumnValueDirect("CostSegmentUID", value); }
		}

		[DatabaseColumn("DefaultAccountUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.CostItemServices.AccountFactory")]
		public Guid DefaultAccountUID
		{
			get { return GetColumnGuid("DefaultAccountUID"); }
			set { SetColumnValueDirect("DefaultAccountUID", value); }
		}

		/// <summary>Whether the item's cost is allocated to other items.</summary>
		[DatabaseColumn("IsAllocationEnabled", SqlDbType.Bit, 1)]
		public bool IsAllocationEnabled
		{
			get { return GetColumnBool("IsAllocationEnabled"); }
			set { SetColumnValueDirect("IsAllocationEnabled", value); }
		}

		[DatabaseColumn("AllocationType", SqlDbType.Int, 4)]
		public AllocationTypes AllocationType
		{
			get { return (AllocationTypes)GetColumnInt("AllocationType"); }
			set { SetColumnValueDirect("AllocationType", (int)value); }
		}

		/// <summary>The column whose values the allocation is proportional to.</summary>
		[DatabaseColumn("AllocationProportionField", SqlDbType.NVarChar, 100)]
		public string AllocationProportionField
		{
			get { return GetColumnString("AllocationProportionField"); }
			set { SetColumnValueDirect("AllocationProportionField", value); }
		}

		/// <summary>Whether the item receives an allocated cost; such an item is made by the allocation and not changed by hand.</summary>
		[DatabaseColumn("IsAllocationDistribution", SqlDbType.Bit, 1, IsReadOnly = true)]
		public bool IsAllocationDistribution
		{
			get { return GetColumnBool("IsAllocationDistribution"); }
			set { SetColumnValueDirect("IsAllocationDistribution", value); }
		}

		/// <summary>Whether the item stands for an assembly employed by its parent.</summary>
		[DatabaseColumn("IsCostItemAssemblyEmployment", SqlDbType.Bit, 1, IsReadOnly = true)]
		public bool IsCostItemAssemblyEmployment
		{
			get { return GetColumnBool("IsCostItemAssemblyEmployment"); }
			set { SetColumnValueDirect("IsCostItemAssemblyEmployment", value); }
		}

		/// <summary>Whether the item is disconnected from its estimate by a detailed forecast.</summary>
		[DatabaseColumn("IsDisconnected", SqlDbType.Bit, 1, IsReadOnly = true)]
		public bool IsDisconnected
		{
			get { return GetColumnBool("IsDisconnected"); }
			set { SetColumnValueDirect("IsDisconnected", value); }
		}

		/// <summary>The item's current budget, once the job's budget is established.</summary>
		[DatabaseColumn("CurrentBudget", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double CurrentBudget
		{
			get { return GetColumnDouble("CurrentBudget"); }
			set { SetColumnValueDirect("CurrentBudget", value); }
		}

		/// <summary>Whether the item employs labor, and so has man hours.</summary>
		[DatabaseColumn("CanHaveHours", SqlDbType.Bit, 1, IsReadOnly = true)]
		public bool CanHaveHours
		{
			get { return GetColumnBool("CanHaveHours"); }
			set { SetColumnValueDirect("CanHaveHours", value); }
		}

		/// <summary>How progress of the item may be recorded.</summary>
		[DatabaseColumn("AllowAsBuiltChoiceId", SqlDbType.Int, 4)]
		public AllowAsBuiltChoices AllowAsBuiltChoiceId
		{
			get { return (AllowAsBuiltChoices)GetColumnInt("AllowAsBuiltChoiceId"); }
			set { SetColumnValueDirect("AllowAsBuiltChoiceId", (int)value); }
		}

		/// <summary>The plugged unit costs by cost category, as comma-separated stored values.</summary>
		[DatabaseColumn("PlugCosts", SqlDbType.NVarChar, 1000, IsReadOnly = true)]
		public string PlugCosts
		{
			get { return GetColumnString("PlugCosts"); }
			set { SetColumnValueDirect("PlugCosts", value); }
		}

		/// <summary>The adjustment rates (percent) by cost category.</summary>
		[DatabaseColumn("AdjustmentRates", SqlDbType.NVarChar, 1000, IsReadOnly = true)]
		public string AdjustmentRates
		{
			get { return GetColumnString("AdjustmentRates"); }
			set { SetColumnValueDirect("AdjustmentRates", value); }
		}

		/// <summary>The adjustment amounts by cost category.</summary>
		[DatabaseColumn("AdjustmentAmounts", SqlDbType.NVarChar, 1000, IsReadOnly = true)]
		public string AdjustmentAmounts
		{
			get { return GetColumnString("AdjustmentAmounts"); }
			set { SetColumnValueDirect("AdjustmentAmounts", value); }
		}

		[DatabaseColumn("ManHourFactor1", SqlDbType.Float, 8)]
		public double ManHourFactor1
		{
			get { return GetColumnDouble("ManHourFactor1"); }
			set { SetColumnValueDirect("ManHourFactor1", value); }
		}

		[DatabaseColumn("ManHourFactor2", SqlDbType.Float, 8)]
		public double ManHourFactor2
		{
			get { return GetColumnDouble("ManHourFactor2"); }
			set { SetColumnValueDirect("ManHourFactor2", value); }
		}

		[DatabaseColumn("ManHourFactor3", SqlDbType.Float, 8)]
		public double ManHourFactor3
		{
			get { return GetColumnDouble("ManHourFactor3"); }
			set { SetColumnValueDirect("ManHourFactor3", value); }
		}

		[DatabaseColumn("ManHourFactor4", SqlDbType.Float, 8)]
		public double ManHourFactor4
		{
			get { return GetColumnDouble("ManHourFactor4"); }
			set { SetColumnValueDirect("ManHourFactor4", value); }
		}

		[DatabaseColumn("ManHourFactor5", SqlDbType.Float, 8)]
		public double ManHourFactor5
		{
			get { return GetColumnDouble("ManHourFactor5"); }
			set { SetColumnValueDirect("ManHourFactor5", value); }
		}

		[DatabaseColumn("ManHourFactor6", SqlDbType.Float, 8)]
		public double ManHourFactor6
		{
			get { return GetColumnDouble("ManHourFactor6"); }
			set { SetColumnValueDirect("ManHourFactor6", value); }
		}

		[DatabaseColumn("ManHourFactor7", SqlDbType.Float, 8)]
		public double ManHourFactor7
		{
			get { return GetColumnDouble("ManHourFactor7"); }
			set { SetColumnValueDirect("ManHourFactor7", value); }
		}

		[DatabaseColumn("ManHourFactor8", SqlDbType.Float, 8)]
		public double ManHourFactor8
		{
			get { return GetColumnDouble("ManHourFactor8"); }
			set { SetColumnValueDirect("ManHourFactor8", value); }
		}

		[DatabaseColumn("ManHourFactor9", SqlDbType.Float, 8)]
		public double ManHourFactor9
		{
			get { return GetColumnDouble("ManHourFactor9"); }
			set { SetColumnValueDirect("ManHourFactor9", value); }
		}

		[DatabaseColumn("ManHourFactor10", SqlDbType.Float, 8)]
		public double ManHourFactor10
		{
			get { return GetColumnDouble("ManHourFactor10"); }
			set { SetColumnValueDirect("ManHourFactor10", value); }
		}

		/// <summary>The depth of the item in the tree: 0 for the job item, 1 for the items under it.</summary>
		public int Level
		{
			get
			{
				int level = 0;
				for (CostItem parent = Parent; parent != null; parent = parent.Parent)
				{
					level++;
				}
				return level;
			}
		}

		/// <summary>Whether the item is the job item, the root of the tree.</summary>
		public bool IsJobItem
		{
			get { return ParentUID == Guid.Empty; }
		}

		public CostSegment CostSegment
		{
			get { return (CostSegment)CostSegmentFactory.GetFactory().GetBusinessObject(mJob, CostSegmentUID); }
			set { CostSegmentUID = value == null ? Guid.Empty : value.UID; }
		}

		/// <summary>The quantity taken off the drawings.</summary>
		public Quantity TakeOffQuantity
		{
			get { return Quantity; }
			set { Quantity = value; }
		}

		public SecondaryUnit SecondaryUmProvider
		{
			get { return new SecondaryUnit(this, "SecondaryUnitOfMeasureUID", "SecondaryAlternateUnitOfMeasureUID", "SecondaryQuantity"); }
		}

		/// <summary>Whether items can be made under this one: not under an allocated or assembly-employment item.</summary>
		public bool CanInsertSubordinate
		{
			get { return !IsAllocationDistribution && !IsCostItemAssemblyEmployment; }
		}

		/// <summary>Whether the item can employ resources: only a detail item (one with no subordinates) below the job item can.</summary>
		public bool CanInsertResource
		{
			get { return !IsJobItem && Children.Count == 0 && !IsAllocationDistribution && !IsCostItemAssemblyEmployment; }
		}

		public bool HasCurrentBudget
		{
			get { return mJob != null && mJob.IsOriginalBudgetEstablished && !IsZero(CurrentBudget); }
		}

		/// <summary>Whether an item anywhere below this one has a current budget.</summary>
		public bool HasChildrenWithCurrentBudget
		{
			get { return Children.Cast<CostItem>().Any(child => child.HasCurrentBudget || child.HasChildrenWithCurrentBudget); }
		}

		/// <summary>Whether the item can be suspended (left out of the estimate): not the job item, nor an allocated item.</summary>
		public bool CanSuspend
		{
			get { return !IsJobItem && !IsAllocationDistribution; }
		}

		/// <summary>Whether progress is recorded on the item: one of its progress items has tracking details.</summary>
		public bool IsBeingTracked
		{
			get
			{
				return ProgressItemFactory.GetFactory().GetBusinessObjects(mJob, "CostItemUID", UID).Cast<ProgressItem>()
					.Any(item => ProgressItemDetailFactory.GetFactory().GetBusinessObjectsCount(mJob, "ProgressItemUID", item.UID) > 0);
			}
		}

		/// <summary>Works out whether the item has man hours: it does when it employs a labor resource.</summary>
		public void CalculateCanHaveHours()
		{
			bool canHaveHours = EmploymentFactory.GetFactory().GetBusinessObjects(mJob, "CostItemUID", UID).Cast<Employment>()
				.Any(employment => employment.Resource is LaborResource);
			SetColumnValueDirect("CanHaveHours", canHaveHours);
		}

		/// <summary>Takes the man-hour factors of the source item; an item that has no man hours has none.</summary>
		public void SetManHourFactors(CostItem source)
		{
			for (int i = 1; i <= 10; i++)
			{
				string name = "ManHourFactor" + i;
				SetColumnValueDirect(name, CanHaveHours && source != null ? source.GetColumnDouble(name) : 0.0);
			}
		}

		/// <summary>Sets one of the man-hour factors (ManHourFactor1 to ManHourFactor10) by name.</summary>
		public void SetManHourFactor(string name, double value)
		{
			SetColumnValueDirect(name, value);
		}

		/// <summary>
		/// Sets the plugged unit cost (stored) of a cost category; the plug unit cost is then the
		/// total of the categories. With notify the item's costs are shown anew at once.
		/// </summary>
		public void SetPluggedValue(int categoryIndex, double storedUnitCost, bool notify)
		{
			double[] costs = CostCategoryManager.ParseCosts(PlugCosts);
			costs[categoryIndex] = storedUnitCost;
			SetColumnValueDirect("PlugCosts", CostCategoryManager.FormatCosts(costs));
			PlugUnitCost = new UnitQuantity(this, CostCategoryManager.GetCategoryCost(costs, 0));
			if (notify)
			{
				SetCostCalculatorsDirty();
			}
		}

		/// <summary>The plugged unit cost (stored) of a cost category.</summary>
		public double GetPluggedValue(int categoryIndex)
		{
			return CostCategoryManager.GetCategoryCost(CostCategoryManager.ParseCosts(PlugCosts), categoryIndex);
		}

		/// <summary>Sets the adjustment of a cost category as a rate (percent of its cost).</summary>
		public void SetAdjustmentRate(int categoryIndex, double rate)
		{
			double[] rates = CostCategoryManager.ParseCosts(AdjustmentRates);
			rates[categoryIndex] = rate;
			SetColumnValueDirect("AdjustmentRates", CostCategoryManager.FormatCosts(rates));
		}

		/// <summary>Sets the adjustment of a cost category as an amount (stored).</summary>
		public void SetAdjustmentAmount(int categoryIndex, double amount)
		{
			double[] amounts = CostCategoryManager.ParseCosts(AdjustmentAmounts);
			amounts[categoryIndex] = amount;
			SetColumnValueDirect("AdjustmentAmounts", CostCategoryManager.FormatCosts(amounts));
		}

		/// <summary>Employs the resource: a new employment of it by this item, of the resource's default quantity.</summary>
		public Employment InsertResource(Resource resource)
		{
			return EmploymentFactory.GetFactory().CreateEmployment(mJob, resource, this);
		}
	}
}
