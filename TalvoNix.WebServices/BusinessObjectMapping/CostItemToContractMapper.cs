/*
 * Converts a CostItem business object into a CostItemData contract object by adding per-member
 * mapping rules to the base mapper's registration. Each rule hands its member to a private helper
 * or inline expression. These turn tree links, sentinel dates, adjustments, nested settings,
 * employments and per-category cost arrays into their contract forms. After the base mapping,
 * MapBusinessToContractObject zeroes every production value when the mapped cost source is
 * Plugged. ConvertCurrencyValues extends the base currency conversion to the budget totals and the
 * three cost collections.
 */
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public class CostItemToContractMapper : BusinessToContractObjectMapper<CostItem, CostItemData>
    {
        public override void RegisterMapping()
        {
            base.RegisterMapping();

            mMapper.ForMember(dest => dest.CostSource, opt => opt.MapFrom(src => SetCostSource(src)));
            mMapper.ForMember(dest => dest.CostSegment, opt => opt.MapFrom(src => SetCostSegment(src)));
            // A null TakeOffQuantity stays null; otherwise its Value is copied into a nullable
            // double.
            mMapper.ForMember(dest => dest.TakeOffQuantity, opt => opt.MapFrom(src => src.TakeOffQuantity != null ? src.TakeOffQuantity.Value : (double?)null));
            mMapper.ForMember(dest => dest.PayRules, opt => opt.MapFrom(src => SetPayRules(src)));
            mMapper.ForMember(dest => dest.ShiftArrangements, opt => opt.MapFrom(src => SetShiftArrangements(src)));
            mMapper.ForMember(dest => dest.WageScale1, opt => opt.MapFrom(src => src.DefaultScale1Composite));
            mMapper.ForMember(dest => dest.WageScale2, opt => opt.MapFrom(src => src.DefaultScale2Composite));
            mMapper.ForMember(dest => dest.WageScale3, opt => opt.MapFrom(src => src.DefaultScale3Composite));
            mMapper.ForMember(dest => dest.RefNumber, opt => opt.MapFrom(src => src.ReferenceNumber));
            mMapper.ForMember(dest => dest.AccountRef, opt => opt.MapFrom(src => CreateObjectReference(src.DefaultAccountUID)));
            // An item without a parent gets a reference built from Guid.Empty, not a null
            // reference.
            mMapper.ForMember(dest => dest.ParentCostItemRef, opt => opt.MapFrom(src => CreateObjectReference(src.Parent != null ? src.Parent.UID : Guid.Empty)));
            // Sibling links are written only for items that have a parent, so a top-level item
            // gets Guid.Empty references even when Next or Previous is set.
            mMapper.ForMember(dest => dest.NextSiblingRef, opt => opt.MapFrom(src => CreateObjectReference(src.Parent != null && src.Next != null ? src.Next.UID : Guid.Empty)));
            mMapper.ForMember(dest => dest.PreviousSiblingRef, opt => opt.MapFrom(src => CreateObjectReference(src.Parent != null && src.Previous != null ? src.Previous.UID : Guid.Empty)));
            mMapper.ForMember(dest => dest.ChildCostItemRefs, opt => opt.MapFrom(src => SetChildItemRefs(src)));
            // Every date goes through CleanseDateTime, so sentinel values reach the contract as
            // null instead of a real-looking date.
            mMapper.ForMember(dest => dest.Start, opt => opt.MapFrom(src => CleanseDateTime(src.Start)));
            mMapper.ForMember(dest => dest.Finish, opt => opt.MapFrom(src => CleanseDateTime(src.Finish)));
            mMapper.ForMember(dest => dest.EarlyStart, opt => opt.MapFrom(src => CleanseDateTime(src.EarlyStart)));
            mMapper.ForMember(dest => dest.EarlyFinish, opt => opt.MapFrom(src => CleanseDateTime(src.EarlyFinish)));
            mMapper.ForMember(dest => dest.LateStart, opt => opt.MapFrom(src => CleanseDateTime(src.LateStart)));
            mMapper.ForMember(dest => dest.LateFinish, opt => opt.MapFrom(src => CleanseDateTime(src.LateFinish)));
            mMapper.ForMember(dest => dest.ActualStart, opt => opt.MapFrom(src => CleanseDateTime(src.ActualStart)));
            mMapper.ForMember(dest => dest.ActualFinish, opt => opt.MapFrom(src => CleanseDateTime(src.ActualFinish)));
            mMapper.ForMember(dest => dest.Adjustments, opt => opt.MapFrom(src => SetAdjustments(src)));
            // All three cost members use CostMapperHelper.SetCosts with a different per-item
            // cost-array function; the budget variants go through the private wrappers, which
            // discard the regular-rate output.
            mMapper.ForMember(dest => dest.Costs, opt => opt.MapFrom(src => CostMapperHelper.SetCosts<CostItem>(src, (item) => item.GetTotalCosts())));
            mMapper.ForMember(dest => dest.OriginalBudgetCosts, opt => opt.MapFrom(src => CostMapperHelper.SetCosts<CostItem>(src, (item) => GetOriginalBudgetTotalCosts(item))));
            mMapper.ForMember(dest => dest.CurrentBudgetCosts, opt => opt.MapFrom(src => CostMapperHelper.SetCosts<CostItem>(src, (item) => GetCurrentBudgetTotalCosts(item))));
            mMapper.ForMember(dest => dest.ResourceEmployments, opt => opt.MapFrom(src => GetResourceEmployments(src)));
        }

        /// <summary>
        /// Each employment is mapped by whatever mapper TypeMappings returns for
        /// ResourceEmploymentData, and the result is cast back. Cast&lt;Employment&gt; throws
        /// InvalidCastException if any element is not an Employment. An empty Employments
        /// collection yields an empty list.
        /// </summary>
        private List<ResourceEmploymentData> GetResourceEmployments(CostItem costItem)
        {
            var employments = costItem.Employments.Cast<Employment>();
            var employmentMapper = TypeMappings.CreateBusinessObjectMapper(typeof(ResourceEmploymentData));

            return employments.Select(busObject => (ResourceEmploymentData)employmentMapper.MapBusinessToContractObject(busObject)).ToList();
        }

        public override CostItemData MapBusinessToContractObject(CostItem busObject)
        {
            // The base mapping runs first because the Plugged check below reads the CostSource
            // value set by the SetCostSource rule.
            var data = base.MapBusinessToContractObject(busObject);
            ZeroProductionValuesWhenPlugged(data);
            return data;
        }

        /// <summary>
        /// If the item is a plugged item, all production values must be zero
        /// </summary>
        /// <param name="contractObject">the target data object</param>
        private static void ZeroProductionValuesWhenPlugged(CostItemData contractObject)
        {
            // CostSource is nullable, and a null source never equals Plugged, so nothing is zeroed
            // for items without a source.
            if (contractObject.CostSource == CostSource.Plugged)
            {
                contractObject.Hours = 0;
                contractObject.EquipHours = 0;
                contractObject.ManHours = 0;
                contractObject.HoursQuantity = 0;
                contractObject.EquipHoursQuantity = 0;
                contractObject.ManHoursQuantity = 0;
                contractObject.HoursSummary = 0;
                contractObject.EquipHoursSummary = 0;
                contractObject.ManHoursSummary = 0;
                contractObject.ManCountQuantity = 0;
                contractObject.EquipCountQuantity = 0;
            }
        }

        /// <summary>
        /// Each amount is multiplied by the rate; for example, a rate of 1.25 turns a TotalCost of
        /// 200 into 250. The three cost collections built by SetCosts are converted with the same
        /// rate through ConvertCosts.
        /// </summary>
        protected override void ConvertCurrencyValues(CostItemData contractObject,
            double conversionRate)
        {
            base.ConvertCurrencyValues(contractObject, conversionRate);

            contractObject.CurrentBudgetTotalCost = contractObject.CurrentBudgetTotalCost * conversionRate;
            contractObject.CurrentBudgetUnitCost = contractObject.CurrentBudgetUnitCost * conversionRate;
            contractObject.OriginalBudgetTotalCost = contractObject.OriginalBudgetTotalCost * conversionRate;
            contractObject.OriginalBudgetUnitCost = contractObject.OriginalBudgetUnitCost * conversionRate;
            contractObject.TotalCost = contractObject.TotalCost * conversionRate;

            ConvertCosts(contractObject.Costs, conversionRate);
            ConvertCosts(contractObject.CurrentBudgetCosts, conversionRate);
            ConvertCosts(contractObject.OriginalBudgetCosts, conversionRate);
        }

        private double[] GetOriginalBudgetTotalCosts(CostItem costItem)
        {
            // The ref argument starts as null and whatever the call writes into it is ignored;
            // only the returned total-cost array is used.
            double[] regularRateCosts = null;
            return costItem.GetOriginalBudgetTotalCosts(ref regularRateCosts);
        }

        private double[] GetCurrentBudgetTotalCosts(CostItem costItem)
        {
            double[] regularRateCosts = null;
            return costItem.GetCurrentBudgetTotalCosts(ref regularRateCosts);
        }

        private DateTime? CleanseDateTime(DateTime input)
        {
            // If the datetime is the sql minimum or null value, we set it to null
            // In BcObjectManager, the overrted ToString() method will convert the null value to the DataAccessManager.EmptyDateTime value.
            return (input == DateTime.MinValue || input == DataAccess.DataAccessManager.EmptyDateTime) ? (DateTime?)null : input;
        }

        /// <summary>
        /// A null ChildCostItems collection maps to a null list rather than an empty one. An item
        /// with an empty collection gets an empty list.
        /// </summary>
        private List<ObjectReference> SetChildItemRefs(CostItem parent)
        {
            var childItems = parent.ChildCostItems;
            if (childItems == null)
                return null;

            return childItems.Select(item => CreateObjectReference(item.UID)).ToList();
        }

        private List<Adjustment> SetAdjustments(CostItem busObject)
        {
            // The array index of each amount picks its cost category through
            // CostCategoryManager.GetCostCategory, and that category's name is converted to the
            // contract enum. Zero entries are dropped. For example, amounts [0, 50] give a single
            // Amount adjustment for the category at index 1 with value 50.
            var costAdjustments = busObject.GetAdjustmentAmounts()
                .Select((amount, index) => new Adjustment
                {
                    Category = CostCategoryHelper.GetEnumValueByContractName(CostCategoryManager.GetCostCategory(index).Name),
                    Type = CategoryCostType.Amount,
                    Value = amount
                }).Where(adjustment => adjustment.Value != 0);

            var rateCostAdjustments = busObject.GetAdjustmentRates()
                .Select((rate, index) => new Adjustment
                {
                    Category = CostCategoryHelper.GetEnumValueByContractName(CostCategoryManager.GetCostCategory(index).Name),
                    Type = CategoryCostType.Rate,
                    Value = rate
                }).Where(adjustment => adjustment.Value != 0);

            // Union lists the amount adjustments first and then the rate adjustments. It drops any
            // element that the default equality comparer for Adjustment treats as a duplicate of
            // one already listed.
            return costAdjustments.Union(rateCostAdjustments).ToList();
        }

        /// <summary>
        /// The source's Description string is converted to the contract enum by
        /// GetEnumValueFromStringValue. A missing source maps to null, which
        /// ZeroProductionValuesWhenPlugged treats as not plugged.
        /// </summary>
        private CostSource? SetCostSource(CostItem busObject)
        {
            return busObject.CostSource == null ? (CostSource?)null
                : GetEnumValueFromStringValue<CostSource>(busObject.CostSource.Description);
        }

        /// <summary>
        /// Works like SetCostSource: the segment's Description is converted to the enum, and a null
        /// segment gives null.
        /// </summary>
        private CostSegment? SetCostSegment(CostItem busObject)
        {
            return busObject.CostSegment == null ? (CostSegment?)null
                : GetEnumValueFromStringValue<CostSegment>(busObject.CostSegment.Description);
        }

        /// <summary>
        /// A ShiftArrangements object is always created, even when the three values are zero, so
        /// the contract member is never null.
        /// </summary>
        private ShiftArrangements SetShiftArrangements(CostItem busObject)
        {
            return new ShiftArrangements
            {
                HoursPerShift = busObject.HoursPerShift,
                ShiftsPerDay = busObject.ShiftsPerDay,
                DaysPerPeriod = busObject.DaysPerPeriod
            };
        }

        /// <summary>
        /// A PayRules object is always built from the item's default pay and work hours, so this
        /// member is never null.
        /// </summary>
        private PayRules SetPayRules(CostItem busObject)
        {
            return new PayRules
            {
                PayHours = busObject.DefaultPayHours,
                WorkHours = busObject.DefaultWorkHours
            };
        }
    }
}
