using System;
using System.Collections.Generic;
using System.Linq;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// The cost categories, by index: Total first, then labor, the owned and rented equipment
	/// costs (ownership or rental, and operation with its fuel), materials, supplies, installed
	/// equipment and subcontracts. Costs given by category are arrays in this order.
	/// </summary>
	public static class CostCategoryManager
	{
		private static readonly List<CostCategory> mCostCategories = BuildCostCategories();

		private static List<CostCategory> BuildCostCategories()
		{
			List<CostCategory> categories = new List<CostCategory>();
			Func<string, CostCategory, bool, CostCategory> add = (name, parent, isIdle) =>
			{
				CostCategory category = new CostCategory(categories.Count, name, parent, isIdle);
				categories.Add(category);
				return category;
			};
			CostCategory total = add("Total", null, false);
			add("Labor", total, false);
			CostCategory owned = add("Owned Equipment", total, false);
			add("OE Ownership", owned, true);
			CostCategory ownedOperation = add("OE Operation", owned, false);
			add("OE Fuel", ownedOperation, false);
			CostCategory rented = add("Rented Equipment", total, false);
			add("RE Rental", rented, true);
			CostCategory rentedOperation = add("RE Operation", rented, false);
			add("RE Fuel", rentedOperation, false);
			add("Materials", total, false);
			add("Supplies", total, false);
			add("Installed Equipment", total, false);
			add("Subcontract", total, false);
			return categories;
		}

		public static IList<CostCategory> CostCategories
		{
			get { return mCostCategories.AsReadOnly(); }
		}

		/// <summary>The category with exactly this name, or null.</summary>
		public static CostCategory GetCostCategory(string name)
		{
			return mCostCategories.FirstOrDefault(category => category.Name == name);
		}

		/// <summary>The category at the index (its place in a costs array).</summary>
		public static CostCategory GetCostCategory(int index)
		{
			return mCostCategories[index];
		}

		/// <summary>The index of the category with exactly this name, -1 when there is none.</summary>
		public static int GetCostCategoryIndex(string name)
		{
			CostCategory category = GetCostCategory(name);
			return category == null ? -1 : category.Index;
		}

		/// <summary>An array with a place for each category.</summary>
		public static T[] CreateArray<T>()
		{
			return new T[mCostCategories.Count];
		}

		public static double[] CreateCostsArray()
		{
			return CreateArray<double>();
		}

		/// <summary>
		/// The cost of a category from costs given by category: a category with no subordinates has
		/// its own; a superior has the sum of its subordinates, or its own when none of them has a
		/// cost.
		/// </summary>
		public static double GetCategoryCost(double[] costs, int index)
		{
			CostCategory category = mCostCategories[index];
			if (category.HasChildren)
			{
				double sum = 0;
				bool hasChildCost = false;
				foreach (CostCategory child in category.Children)
				{
					double childCost = GetCategoryCost(costs, child.Index);
					hasChildCost |= childCost != 0;
					sum += childCost;
				}
				if (hasChildCost)
				{
					return sum;
				}
			}
			return costs != null && index < costs.Length ? costs[index] : 0;
		}

		/// <summary>Costs by category as the comma-separated text they are kept in ("5,,1.5": empty for none).</summary>
		public static string FormatCosts(double[] costs)
		{
			int last = -1;
			for (int i = 0; i < costs.Length; i++)
			{
				if (costs[i] != 0)
				{
					last = i;
				}
			}
			return string.Join(",", costs.Take(last + 1).Select(cost => cost == 0 ? string.Empty : cost.ToString("R", System.Globalization.CultureInfo.InvariantCulture)));
		}

		/// <summary>
		/// The costs by category of text FormatCosts wrote; an empty array for none. The text is read
		/// as written: while costs are set a category at a time, a superior need not yet be the sum
		/// of its subordinates, which an API request's costs must be.
		/// </summary>
		public static double[] ParseCosts(string text)
		{
			double[] costs = CreateCostsArray();
			string[] values = (text ?? string.Empty).Split(',');
			for (int i = 0; i < values.Length && i < costs.Length; i++)
			{
				double.TryParse(values[i], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out costs[i]);
			}
			return costs;
		}
	}
}
