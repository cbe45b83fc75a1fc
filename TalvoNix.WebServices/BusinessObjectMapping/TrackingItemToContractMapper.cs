/*
 * Builds the mapping from a ProgressItem business object to the TrackingItemData contract and
 * converts its money fields by a currency rate. RegisterMapping adds three groups of member maps.
 * Reflection-driven maps cover the date-filtered value fields, SetCosts builds the per-category
 * cost breakdowns, and one boolean flag is set per forecast method. SetCosts turns a per-category
 * value getter into a Costs list that leaves out zero entries. ConvertCurrencyValues multiplies
 * the scalar cost and profit fields, then the two cost breakdown lists, by the same rate.
 */
using System;
using System.Linq;
using System.Reflection;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public class TrackingItemToContractMapper : BusinessToContractObjectMapper<ProgressItem, TrackingItemData>
    {
        public override void RegisterMapping()
        {
            base.RegisterMapping();

            // These are read once so the loop below can test each contract property name against
            // the business object's public properties.
            PropertyInfo[] busObjectProperties = typeof(ProgressItem).GetProperties();

            // Get the list of date filtered value field names that we need to map by getting all the properties of TrackingItemData
            // and checking to see which of their names exist in the (private) list of collections of date filtered values.
            PropertyInfo[] dateFilteredValueProperties = (
                from property in typeof(TrackingItemData).GetProperties()
                where ProgressItemDateFilteredValues.FieldExists(property.Name)
                select property
            ).ToArray();

            foreach (PropertyInfo dateFilteredValueProp in dateFilteredValueProperties)
            {
                // We need to explicitly declare this variable so it is captured in each lambda closure.
                string propertyName = dateFilteredValueProp.Name;

                // Only map date filtered value properties that also exist on the business object
                if (busObjectProperties.Any(i => i.Name == propertyName))
                {
                    // The string overload of ForMember is used because the member is known only by
                    // name. The mapped value is what GetDateFilteredValueForReport returns for
                    // that field name, not a plain same-named property copy.
                    mMapper
                        .ForMember(propertyName, opt => opt.MapFrom(src => src.GetDateFilteredValueForReport(propertyName)));
                }

            }

            // The current budget breakdown asks the item for its current budget total cost at each
            // cost category index.
            mMapper.ForMember(dest => dest.CurrentBudgetCosts,       opt => opt.MapFrom(src => SetCosts(src, (item, category) => item.GetCurrentBudgetTotalCost(category))));
            // The factory is checked for each item. While a date filter is active for the attached
            // job, the date-filtered TotalCostForecast for the category is used; otherwise the
            // displayed TotalCostForecast cost is used.
            mMapper.ForMember(dest => dest.ForecastCosts,            opt => opt.MapFrom(src => SetCosts(src, (item, category) => ((ProgressItemFactory)item.Factory).IsDateFilterActive(item.JobAttachedTo) ? item.GetDateFilteredCategoryValueForReport("TotalCostForecast", category) : item.GetDisplayedCost("TotalCostForecast", category))));

            // Set forecast method flags
            mMapper.ForMember(dest => dest.ForecastMethodIsPlanned,       opt => opt.MapFrom(src => src.ForecastMethod.IsPlanned));
            mMapper.ForMember(dest => dest.ForecastMethodIsAverage,       opt => opt.MapFrom(src => src.ForecastMethod.IsAverage));
            mMapper.ForMember(dest => dest.ForecastMethodIsMostRecent,    opt => opt.MapFrom(src => src.ForecastMethod.IsMostRecent));
            mMapper.ForMember(dest => dest.ForecastMethodIsPlug,          opt => opt.MapFrom(src => src.ForecastMethod.IsPlug));
            mMapper.ForMember(dest => dest.ForecastMethodIsCurrentBudget, opt => opt.MapFrom(src => src.ForecastMethod.IsCurrentBudget));
            mMapper.ForMember(dest => dest.ForecastMethodIsSubordinates,  opt => opt.MapFrom(src => src.ForecastMethod.IsSubordinates));
            mMapper.ForMember(dest => dest.ForecastMethodIsNone,          opt => opt.MapFrom(src => src.ForecastMethod.IsNone));
        }

        /// <summary>
        /// Calls the getter once per category from CostCategoryManager, passing the category's
        /// Index, and pairs each result with its category. The query is deferred, so the getter
        /// runs only when the list below is built.
        /// </summary>
        private Costs SetCosts(ProgressItem busObject, Func<ProgressItem, int, double> getValueByCategory)
        {
            // Get the value of each cost category for this object
            var costCategoryNameValue =
                from category in CostCategoryManager.CostCategories.Cast<JobServices.CostCategory>()
                select new { category, value = getValueByCategory(busObject, category.Index) };

            // Categories whose value is exactly zero are dropped. With three categories valued 5,
            // 0 and 2 the list holds two entries. If every value is zero, CostValues is an empty
            // list, not null.
            return new Costs
            {
                CostValues = (from a in costCategoryNameValue
                              where a.value != 0
                              select new CostData
                              {
                                  // The contract enum value is found from the business category's
                                  // Name through CostCategoryHelper.
                                  Category = CostCategoryHelper.GetEnumValueByContractName(a.category.Name),
                                  Value = a.value
                              }).ToList()
            };
        }

        protected override void ConvertCurrencyValues(TrackingItemData contractObject, double conversionRate)
        {
            base.ConvertCurrencyValues(contractObject, conversionRate);

            // Every listed cost and profit value is scaled by the same rate after the base
            // conversion. For a rate of 0.5, a TotalCostActual of 200 becomes 100.
            contractObject.CurrentBudgetTotalCost *= conversionRate;
            contractObject.CurrentBudgetUnitCost *= conversionRate;
            contractObject.TotalCostActual *= conversionRate;
            contractObject.TotalCostForecast *= conversionRate;
            contractObject.TotalCostForecastVariance *= conversionRate;
            contractObject.TotalCostPlanned *= conversionRate;
            contractObject.TotalCostPlannedToDate *= conversionRate;
            contractObject.TotalCostRemaining *= conversionRate;
            contractObject.TotalCostVariance *= conversionRate;
            contractObject.TotalProfitActual *= conversionRate;
            contractObject.TotalProfitForecast *= conversionRate;
            contractObject.TotalProfitForecastVariance *= conversionRate;
            contractObject.TotalProfitPlanned *= conversionRate;
            contractObject.TotalProfitPlannedToDate *= conversionRate;
            contractObject.TotalProfitRemaining *= conversionRate;
            contractObject.TotalProfitVariance *= conversionRate;
            contractObject.UnitCostActual *= conversionRate;
            contractObject.UnitCostForecast *= conversionRate;
            contractObject.UnitCostForecastVariance *= conversionRate;
            contractObject.UnitCostPlanned *= conversionRate;
            contractObject.UnitCostPlannedToDate *= conversionRate;
            contractObject.UnitCostRemaining *= conversionRate;
            contractObject.UnitCostVariance *= conversionRate;
            contractObject.UnitProfitActual *= conversionRate;
            contractObject.UnitProfitPlanned *= conversionRate;
            contractObject.UnitProfitPlannedToDate *= conversionRate;
            contractObject.UnitProfitRemaining *= conversionRate;
            contractObject.UnitProfitVariance *= conversionRate;

            // The category breakdowns are separate objects that the flat fields above do not
            // cover, so they are scaled through ConvertCosts too.
            ConvertCosts(contractObject.ForecastCosts, conversionRate);
            ConvertCosts(contractObject.CurrentBudgetCosts, conversionRate);
        }
    }
}
