using System;
using System.Data;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>An expense recorded on a tracking detail: a resource, a subcontract, an ad-hoc cost, or the time of an employee or machine.</summary>
	[Serializable]
	public class ProgressItemDetailExpense : BusinessObject
	{
		/// <summary>
		/// A bare instance with no job.
		/// </summary>
		protected internal ProgressItemDetailExpense()
		{
		}

		protected internal ProgressItemDetailExpense(Job job, ProgressItemDetailExpenseFactory factory)
			: base(job, factory)
		{
		}

		protected internal ProgressItemDetailExpense(Job job, object[] columnValues, ProgressItemDetailExpenseFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("ProgressItemDetailUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobProgressServices.ProgressItemDetailFactory", IsOwner = true)]
		public Guid ProgressItemDetailUID
		{
			get { return GetColumnGuid("ProgressItemDetailUID"); }
			set { SetColumnValueDirect("ProgressItemDetailUID", value); }
		}

		/// <summary>The kind of expense: Resource, Subcontract, Ad-hoc, or Employee / Machine.</summary>
		[DatabaseColumn("ExpenseType", SqlDbType.NVarChar, 50)]
		public string ExpenseType
		{
			get { return GetColumnString("ExpenseType"); }
			set { SetColumnValueDirect("ExpenseType", value); }
		}

		[DatabaseColumn("IsBillable", SqlDbType.Bit, 1)]
		public bool IsBillable
		{
			get { return GetColumnBool("IsBillable"); }
			set { SetColumnValueDirect("IsBillable", value); }
		}

		[DatabaseColumn("IgnoreAccrual", SqlDbType.Bit, 1)]
		public bool IgnoreAccrual
		{
			get { return GetColumnBool("IgnoreAccrual"); }
			set { SetColumnValueDirect("IgnoreAccrual", value); }
		}

		[DatabaseColumn("EmployeeMachineName", SqlDbType.NVarChar, 100)]
		public string EmployeeMachineName
		{
			get { return GetColumnString("EmployeeMachineName"); }
			set { SetColumnValueDirect("EmployeeMachineName", value); }
		}

		[DatabaseColumn("EmployeeMachineID", SqlDbType.NVarChar, 100)]
		public string EmployeeMachineID
		{
			get { return GetColumnString("EmployeeMachineID"); }
			set { SetColumnValueDirect("EmployeeMachineID", value); }
		}

		[DatabaseColumn("Hours", SqlDbType.Float, 8)]
		public double Hours
		{
			get { return GetColumnDouble("Hours"); }
			set { SetColumnValueDirect("Hours", value); }
		}

		[DatabaseColumn("Hours2", SqlDbType.Float, 8)]
		public double Hours2
		{
			get { return GetColumnDouble("Hours2"); }
			set { SetColumnValueDirect("Hours2", value); }
		}

		[DatabaseColumn("Hours3", SqlDbType.Float, 8)]
		public double Hours3
		{
			get { return GetColumnDouble("Hours3"); }
			set { SetColumnValueDirect("Hours3", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}

		[DatabaseColumn("Note", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string Note
		{
			get { return GetColumnString("Note"); }
			set { SetColumnValueDirect("Note", value); }
		}

		[DatabaseColumn("UnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory", IsUnitOfMeasureColumn = true)]
		public override Guid UnitOfMeasureUID
		{
			get { return GetColumnGuid("UnitOfMeasureUID"); }
			set { SetColumnValueDirect("UnitOfMeasureUID", value); }
		}

		[DatabaseColumn("AlternateUnitOfMeasureUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.UnitOfMeasureFactory")]
		public override Guid AlternateUnitOfMeasureUID
		{
			get { return GetColumnGuid("AlternateUnitOfMeasureUID"); }
			set { SetColumnValueDirect("AlternateUnitOfMeasureUID", value); }
		}

		[DatabaseColumn("ContactUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ContactFactory")]
		public Guid ContactUID
		{
			get { return GetColumnGuid("ContactUID"); }
			set { SetColumnValueDirect("ContactUID", value); }
		}

		[DatabaseColumn("ResourceUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ResourceFactory")]
		public Guid ResourceUID
		{
			get { return GetColumnGuid("ResourceUID"); }
			set { SetColumnValueDirect("ResourceUID", value); }
		}

		[DatabaseColumn("UserTag1UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag1UID
		{
			get { return GetColumnGuid("UserTag1UID"); }
			set { SetColumnValueDirect("UserTag1UID", value); }
		}

		[DatabaseColumn("UserTag2UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag2UID
		{
			get { return GetColumnGuid("UserTag2UID"); }
			set { SetColumnValueDirect("UserTag2UID", value); }
		}

		[DatabaseColumn("UserTag3UID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.JobServices.UserTagFactory")]
		public Guid UserTag3UID
		{
			get { return GetColumnGuid("UserTag3UID"); }
			set { SetColumnValueDirect("UserTag3UID", value); }
		}

		[DatabaseColumn("CurrencyUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.UnitConversionServices.CurrencyFactory", IsCurrencyColumn = true)]
		public override Guid CurrencyUID
		{
			get { return GetColumnGuid("CurrencyUID"); }
			set { SetColumnValueDirect("CurrencyUID", value); }
		}

		[DatabaseColumn("CommitmentUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.QuoteServices.CommitmentFactory")]
		public Guid CommitmentUID
		{
			get { return GetColumnGuid("CommitmentUID"); }
			set { SetColumnValueDirect("CommitmentUID", value); }
		}

		[DatabaseColumn("Quantity", SqlDbType.Float, 8)]
		public Quantity Quantity
		{
			get { return GetColumnQuantity("Quantity"); }
			set { SetColumnValueDirect("Quantity", value); }
		}

		[DatabaseColumn("AddOnTotal", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double AddOnTotal
		{
			get { return GetColumnDouble("AddOnTotal"); }
			set { SetColumnValueDirect("AddOnTotal", value); }
		}

		[DatabaseColumn("IsResourceExpense", SqlDbType.Bit, 1)]
		public bool IsResourceExpense
		{
			// The four kind flags are stored apart from ExpenseType; setting one changes neither
			// the other flags nor ExpenseType.
			get { return GetColumnBool("IsResourceExpense"); }
			set { SetColumnValueDirect("IsResourceExpense", value); }
		}

		[DatabaseColumn("IsCostItemOrAccountExpense", SqlDbType.Bit, 1)]
		public bool IsCostItemOrAccountExpense
		{
			get { return GetColumnBool("IsCostItemOrAccountExpense"); }
			set { SetColumnValueDirect("IsCostItemOrAccountExpense", value); }
		}

		[DatabaseColumn("IsAdHocExpense", SqlDbType.Bit, 1)]
		public bool IsAdHocExpense
		{
			get { return GetColumnBool("IsAdHocExpense"); }
			set { SetColumnValueDirect("IsAdHocExpense", value); }
		}

		[DatabaseColumn("IsEmployeeMachineExpense", SqlDbType.Bit, 1)]
		public bool IsEmployeeMachineExpense
		{
			get { return GetColumnBool("IsEmployeeMachineExpense"); }
			set { SetColumnValueDirect("IsEmployeeMachineExpense", value); }
		}

		[DatabaseColumn("ChargeRate1", SqlDbType.Float, 8)]
		public double ChargeRate1
		{
			get { return GetColumnDouble("ChargeRate1"); }
			set { SetColumnValueDirect("ChargeRate1", value); }
		}

		[DatabaseColumn("ChargeRate2", SqlDbType.Float, 8)]
		public double ChargeRate2
		{
			get { return GetColumnDouble("ChargeRate2"); }
			set { SetColumnValueDirect("ChargeRate2", value); }
		}

		[DatabaseColumn("ChargeRate3", SqlDbType.Float, 8)]
		public double ChargeRate3
		{
			get { return GetColumnDouble("ChargeRate3"); }
			set { SetColumnValueDirect("ChargeRate3", value); }
		}

		/// <summary>The expense's costs by cost category, as comma-separated stored values.</summary>
		[DatabaseColumn("Costs", SqlDbType.NVarChar, 1000, IsReadOnly = true)]
		public string Costs
		{
			// Comma-separated stored values, one per cost category; it is written as a whole
			// string, so changing one category reparses and reformats them all.
			get { return GetColumnString("Costs"); }
			set { SetColumnValueDirect("Costs", value); }
		}

		[DatabaseColumn("TotalCost", SqlDbType.Float, 8, IsCurrencyColumn = true)]
		public double TotalCost
		{
			get { return GetColumnDouble("TotalCost"); }
			set { SetColumnValueDirect("TotalCost", value); }
		}

		public ProgressItemDetail ProgressItemDetail
		{
			// Looked up through ProgressItemDetailFactory on each read.
			get { return ProgressItemDetailFactory.GetFactory().GetProgressItemDetail(mJob, ProgressItemDetailUID); }
		}

		public ProgressItem ProgressItem
		{
			get
			{
				ProgressItemDetail detail = ProgressItemDetail;
				// No detail gives no item rather than an exception.
				return detail == null ? null : detail.ProgressItem;
			}
		}

		public Resource Resource
		{
			// An empty ResourceUID gives null without asking the factory.
			get { return ResourceUID == Guid.Empty ? null : ResourceFactory.GetFactory().GetResource(mJob, ResourceUID); }
		}

		/// <summary>The cost (stored) of a cost category; a superior category has its subordinates' sum.</summary>
		public double GetCostValue(int categoryIndex)
		{
			// Parses Costs on every call; the sum of a superior category comes from
			// GetCategoryCost, not from the stored string.
			return CostCategoryManager.GetCategoryCost(CostCategoryManager.ParseCosts(Costs), categoryIndex);
		}

		/// <summary>Sets the cost (stored) of a cost category.</summary>
		public void SetCostValue(int categoryIndex, double value)
		{
			double[] costs = CostCategoryManager.ParseCosts(Costs);
			// An index past the parsed array throws IndexOutOfRangeException. TotalCost is left as
			// it was; SetCostAmountInternal updates it.
			costs[categoryIndex] = value;
			SetColumnValueDirect("Costs", CostCategoryManager.FormatCosts(costs));
		}

		/// <summary>Sets the cost (stored) of a cost category, and the total cost with it.</summary>
		public void SetCostAmountInternal(int categoryIndex, double amount)
		{
			SetCostValue(categoryIndex, amount);
			// Category 0 stands for the total; AddOnTotal is not added here, unlike in
			// RequestRecalculation.
			TotalCost = CostCategoryManager.GetCategoryCost(CostCategoryManager.ParseCosts(Costs), 0);
		}

		/// <summary>The expense's costs are the resource's unit costs (scale 1) for its quantity.</summary>
		public void SetCosts(Resource resource)
		{
			if (resource != null)
			{
				// A null resource leaves the costs and the total as they were.
				SetCosts(resource.GetUnitCosts(1, true).Select(cost => cost.StoredValue).ToArray());
			}
		}

		/// <summary>The expense's costs are the tracked cost item's plugged unit costs for its quantity.</summary>
		public void SetCosts(ProgressItem progressItem)
		{
			CostItem costItem = progressItem == null ? null : CostItemFactory.GetFactory().GetCostItem(mJob, progressItem.CostItemUID);
			// A missing item or cost item leaves the costs and the total as they were.
			if (costItem != null)
			{
				// One plugged value per category, in the order CostCategories lists them.
				SetCosts(CostCategoryManager.CostCategories.Select(category => costItem.GetPluggedValue(category.Index)).ToArray());
			}
		}

		private void SetCosts(double[] unitCosts)
		{
			// Quantity is read once; e.g. unit costs 10 and 4 at quantity 3 store 30 and 12, and a
			// zero quantity stores all zeros.
			double quantity = Quantity.StoredValue;
			SetColumnValueDirect("Costs", CostCategoryManager.FormatCosts(unitCosts.Select(unitCost => unitCost * quantity).ToArray()));
			// The total is category 0's cost, without AddOnTotal.
			TotalCost = CostCategoryManager.GetCategoryCost(CostCategoryManager.ParseCosts(Costs), 0);
		}

		/// <summary>The expense is measured in the resource's unit.</summary>
		public void SetUnitOfMeasure(Resource resource)
		{
			if (resource != null)
			{
				// Only the main unit is set; AlternateUnitOfMeasureUID is left alone.
				UnitOfMeasureUID = resource.UnitOfMeasureUID;
			}
		}

		/// <summary>The expense is measured in the tracked cost item's unit.</summary>
		public void SetUnitOfMeasure(ProgressItem progressItem)
		{
			CostItem costItem = progressItem == null ? null : CostItemFactory.GetFactory().GetCostItem(mJob, progressItem.CostItemUID);
			if (costItem != null)
			{
				// Only the main unit is set; AlternateUnitOfMeasureUID is left alone.
				UnitOfMeasureUID = costItem.UnitOfMeasureUID;
			}
		}

		/// <summary>Works out the total cost from the costs by category, when there are any, with the add-ons.</summary>
		public void RequestRecalculation()
		{
			double[] costs = CostCategoryManager.ParseCosts(Costs);
			// With every cost zero, or no costs at all, TotalCost is left as it was, so a total
			// entered by hand survives.
			if (costs.Any(cost => cost != 0))
			{
				// E.g. a category 0 cost of 50 and add-ons of 7 give a total of 57.
				TotalCost = CostCategoryManager.GetCategoryCost(costs, 0) + AddOnTotal;
			}
		}
	}
}
