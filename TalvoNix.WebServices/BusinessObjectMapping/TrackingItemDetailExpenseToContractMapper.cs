/*
 * Maps a progress-item expense detail to TrackingItemDetailExpenseData. It builds the contract's
 * cost list from per-category values, and it extends currency conversion to the expense's add-on
 * total, total cost, unit cost and cost list.
 */
using AutoMapper;
using System;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using System.Linq;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
	public class TrackingItemDetailExpenseToContractMapper : BusinessToContractObjectMapper<ProgressItemDetailExpense, TrackingItemDetailExpenseData>
	{
		public override void RegisterMapping()
		{
			base.RegisterMapping();

			mMapper.ForMember(dest => dest.Costs, opt => opt.MapFrom(src => SetCosts(src, (item, category) => item.GetCostValue(category))));
		}

		private Costs SetCosts(ProgressItemDetailExpense busObject, Func<ProgressItemDetailExpense, int, double> getValueByCategory)
		{
			// Every category known to CostCategoryManager is checked, but only non-zero values are
			// kept; e.g. values 0 and 12.5 yield one CostData of 12.5.
			return new Costs
			{
				CostValues = (from JobServices.CostCategory category in CostCategoryManager.CostCategories
							  let value = getValueByCategory(busObject, category.Index)
							  where value != 0.0
							  select new CostData
							  {
								  Category = CostCategoryHelper.GetEnumValueByContractName(category.Name),
								  Value = value
							  }).ToList()
			};
		}

		protected override void ConvertCurrencyValues(TrackingItemDetailExpenseData contractObject, double conversionRate)
		{
			// After the base conversion, each amount is multiplied by the rate; e.g. at 1.1 a
			// total cost of 100 becomes 110.
			base.ConvertCurrencyValues(contractObject, conversionRate);
			contractObject.AddOnTotal = contractObject.AddOnTotal * conversionRate;
			contractObject.TotalCost = contractObject.TotalCost * conversionRate;
			contractObject.UnitCost = contractObject.UnitCost * conversionRate;
			ConvertCosts(contractObject.Costs, conversionRate);
		}
	}
}
