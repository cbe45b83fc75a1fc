using System;
using System.Collections;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>
	/// A cost item's schedule dates, its neighbours in the tree, the resources it employs, and its
	/// costs, budgets and adjustments by cost category, as the web services give them.
	/// </summary>
	public partial class CostItem
	{
		/// <summary>The start of the item's activity in the schedule.</summary>
		[DatabaseColumn("Start", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime Start
		{
			get { return GetColumnDateTime("Start"); }
			set { SetColumnValueDirect("Start", value); }
		}

		[DatabaseColumn("Finish", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime Finish
		{
			get { return GetColumnDateTime("Finish"); }
			set { SetColumnValueDirect("Finish", value); }
		}

		/// <summary>The earliest and latest dates the schedule allows, and the dates the work actually started and finished.</summary>
		[DatabaseColumn("EarlyStart", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime EarlyStart
		{
			get { return GetColumnDateTime("EarlyStart"); }
			set { SetColumnValueDirect("EarlyStart", value); }
		}

		[DatabaseColumn("EarlyFinish", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime EarlyFinish
		{
			get { return GetColumnDateTime("EarlyFinish"); }
			set { SetColumnValueDirect("EarlyFinish", value); }
		}

		[DatabaseColumn("LateStart", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime LateStart
		{
			get { return GetColumnDateTime("LateStart"); }
			set { SetColumnValueDirect("LateStart", value); }
		}

		[DatabaseColumn("LateFinish", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime LateFinish
		{
			get { return GetColumnDateTime("LateFinish"); }
			set { SetColumnValueDirect("LateFinish", value); }
		}

		[DatabaseColumn("ActualStart", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime ActualStart
		{
			get { return GetColumnDateTime("ActualStart"); }
			set { SetColumnValueDirect("ActualStart", value); }
		}

		[DatabaseColumn("ActualFinish", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime ActualFinish
		{
			get { return GetColumnDateTime("ActualFinish"); }
			set { SetColumnValueDirect("ActualFinish", value); }
		}
		/// <summary>Whether the item is part of the cost breakdown; an item that stands for an assembly its parent employs is the detail of that employment instead.</summary>
		public bool IsCBSItem
		{
			get { return !IsCostItemAssemblyEmployment; }
		}

		/// <summary>The next item under the same parent, in the order of the tree; null for the last.</summary>
		public CostItem Next
		{
			get { return GetSibling(1); }
		}

		public CostItem Previous
		{
			get { return GetSibling(-1); }
		}

		private CostItem GetSibling(int offset)
		{
			CostItem parent = Parent;
			if (parent == null)
			{
				return null;
			}
			ArrayList siblings = parent.Children;
			int position = siblings.IndexOf(this);
			int index = position + offset;
			return position < 0 || index < 0 || index >= siblings.Count ? null : (CostItem)siblings[index];
		}

		/// <summary>The item's employments of resources and assemblies.</summary>
		public ArrayList Employments
		{
			get { return EmploymentFactory.GetFactory().GetBusinessObjects(mJob, "CostItemUID", UID); }
		}

		/// <summary>
		/// The item's total costs (stored) by cost category, as its cost source gives them: the
		/// plugged unit costs for its quantity, the costs of what it employs, or the awarded quote's
		/// total (under Total only, a quote gives no categories).
		/// </summary>
		public double[] GetTotalCosts()
		{
			double[] costs = CostCategoryManager.CreateCostsArray();
			CostSource costSource = CostSource;
			if (costSource.IsPlug)
			{
				AddCosts(costs, CostCategoryManager.ParseCosts(PlugCosts), Quantity.StoredValue);
			}
			else if (costSource.IsDetail)
			{
				foreach (Employment employment in Employments)
				{
					AddCosts(costs, CostCategoryManager.ParseCosts(employment.UnitCosts), employment.Quantity.StoredValue);
				}
			}
			else
			{
				costs[0] = TotalCost;
			}
			return costs;
		}

		private static void AddCosts(double[] costs, double[] unitCosts, double quantity)
		{
			foreach (CostCategory category in CostCategoryManager.CostCategories)
			{
				costs[category.Index] += CostCategoryManager.GetCategoryCost(unitCosts, category.Index) * quantity;
			}
		}

		/// <summary>
		/// The original budget's total costs by cost category. The budget is kept as a unit cost, so
		/// only its total (under Total) is known; the budget keeps no split by wage scale, so the
		/// regular-rate costs are the same.
		/// </summary>
		public double[] GetOriginalBudgetTotalCosts(ref double[] regularRateCosts)
		{
			return GetBudgetTotalCosts(OriginalBudgetUnitCost, out regularRateCosts);
		}

		public double[] GetCurrentBudgetTotalCosts(ref double[] regularRateCosts)
		{
			return GetBudgetTotalCosts(CurrentBudgetUnitCost, out regularRateCosts);
		}

		private double[] GetBudgetTotalCosts(UnitQuantity budgetUnitCost, out double[] regularRateCosts)
		{
			double[] costs = CostCategoryManager.CreateCostsArray();
			costs[0] = GetGoodValue(budgetUnitCost.StoredValue * Quantity.StoredValue);
			regularRateCosts = costs;
			return costs;
		}

		/// <summary>The adjustment amounts (stored) by cost category index.</summary>
		public double[] GetAdjustmentAmounts()
		{
			return CostCategoryManager.ParseCosts(AdjustmentAmounts);
		}

		/// <summary>The adjustment rates (percent) by cost category index.</summary>
		public double[] GetAdjustmentRates()
		{
			return CostCategoryManager.ParseCosts(AdjustmentRates);
		}
	}
}
