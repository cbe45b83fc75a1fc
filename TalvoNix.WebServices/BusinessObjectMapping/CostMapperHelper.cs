/*
 * Turns a business object's per-category cost array into a Costs contract, pairing each registered
 * cost category with the array value at that category's index.
 */
using System;
using System.Linq;
using TalvoNix.JobServices;
using TalvoNix.WebServices.DataContracts;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public static class CostMapperHelper
    {
        public static Costs SetCosts<TBusObject>(TBusObject busObject, Func<TBusObject, double[]> getValueByCategory)
        {
            var costCategories = CostCategoryManager.CostCategories.Cast<JobServices.CostCategory>();

            var costValues = getValueByCategory(busObject);

            var costs = new Costs
                        {
                            CostValues = costCategories
                                .Select(category => new {category, costValue = costValues[category.Index]} )
                                .Where(a => a.costValue != 0)
                                .Select(a => new CostData {Category = CostCategoryHelper.GetEnumValueByContractName(a.category.Name), Value = a.costValue} )
                                .ToList()
                        };

            return costs;
        }
    }
}
