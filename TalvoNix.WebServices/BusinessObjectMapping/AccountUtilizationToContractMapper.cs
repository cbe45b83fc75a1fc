/*
 * Maps an AccountUtilization business object onto its AccountUtilizationData contract by adding
 * member rules to mMapper after the base registration has run. Parent and child links become
 * object references built from UIDs. Five cost arrays each go through CostMapperHelper.SetCosts
 * with a private getter that calls the matching cost method on the source. Man-hour members are
 * either read from source properties or computed by source methods when the mapping runs.
 */
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;
using System.Collections.Generic;
using System.Linq;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public class AccountUtilizationToContractMapper : BusinessToContractObjectMapper<AccountUtilization, AccountUtilizationData>
    {
        public override void RegisterMapping()
        {
            // The base registration runs first, and the member rules below are then added to the
            // same mMapper configuration.
            base.RegisterMapping();

            // When there is no parent, Guid.Empty is passed to CreateObjectReference instead of
            // leaving the member unmapped.
            mMapper
                .ForMember(
                    dest => dest.ParentAccountUtilizationRef,
                    opt => opt.MapFrom(
                        src => CreateObjectReference(src.Parent != null ? src.Parent.UID : System.Guid.Empty)));

            mMapper
                .ForMember(
                    dest => dest.ChildAccountUtilizationRefs,
                    opt => opt.MapFrom(
                        src => SetChildItemRefs(src)));

            // Each cost member hands SetCosts the source and a method group that returns the raw
            // double array, so only the delegate differs between these five rules.
            mMapper
                .ForMember(
                    dest => dest.OriginalBudgetCosts,
                    opt => opt.MapFrom(
                        src => CostMapperHelper.SetCosts(
                            src, GetOriginalBudgetTotalCosts)));

            mMapper
                .ForMember(
                    dest => dest.CurrentBudgetCosts,
                    opt => opt.MapFrom(
                        src => CostMapperHelper.SetCosts(
                            src, GetCurrentBudgetTotalCosts)));

            mMapper
                .ForMember(
                    dest => dest.NodeOriginalBudgetCosts,
                    opt => opt.MapFrom(
                        src => CostMapperHelper.SetCosts(
                            src, GetNodeOriginalBudgetTotalCosts)));

            mMapper
                .ForMember(
                    dest => dest.NodeCurrentBudgetCosts,
                    opt => opt.MapFrom(
                        src => CostMapperHelper.SetCosts(
                            src, GetNodeCurrentBudgetTotalCosts)));

            mMapper
                .ForMember(
                    dest => dest.NodeCurrentEstimateCosts,
                    opt => opt.MapFrom(
                        src => CostMapperHelper.SetCosts(
                            src, GetNodeCurrentEstimateTotalCosts)));

            // Account is dereferenced without a null check, so this rule assumes every mapped
            // AccountUtilization has an Account.
            mMapper
                .ForMember(
                    dest => dest.AccountCode,
                    opt => opt.MapFrom(src => src.Account.Code));

            mMapper
                .ForMember(
                    dest => dest.ManHoursSummary,
                    opt => opt.MapFrom(src => src.ManHours));

            mMapper
                .ForMember(
                    dest => dest.ManHoursSummaryWithMaintenance,
                    opt => opt.MapFrom(src => src.ManHoursWithMaintenance));

            mMapper
                .ForMember(
                    dest => dest.NodeManHoursSummary,
                    opt => opt.MapFrom(src => src.NodeManHours));

            mMapper
                .ForMember(
                    dest => dest.NodeManHoursSummaryWithMaintenance,
                    opt => opt.MapFrom(src => src.NodeManHoursWithMaintenance));

            // These two values come from method calls made at mapping time, unlike the summary
            // members above, which are copied from properties.
            mMapper
                .ForMember(
                    dest => dest.NodeCurrentBudgetManHours,
                    opt => opt.MapFrom(src => src.GetNodeCurrentBudgetManHours()));

            mMapper
                .ForMember(
                    dest => dest.NodeOriginalBudgetManHours,
                    opt => opt.MapFrom(src => src.GetNodeOriginalBudgetManHours()));
        }

        /// <summary>
        /// Returns null both when Children is null and when it is empty, so callers never receive
        /// an empty list. References follow ascending HiddenSort: children with HiddenSort 3, 1 and
        /// 2 yield references in the order 1, 2, 3.
        /// </summary>
        private List<ObjectReference> SetChildItemRefs(AccountUtilization parent)
        {
            if (parent.Children == null)
            {
                return null;
            }

            // Cast throws InvalidCastException during enumeration if any child is not an
            // AccountUtilization.
            var items = parent.Children.Cast<AccountUtilization>();

            if (items.Any() == false)
            {
                return null;
            }

            var itemRefs = items
                .OrderBy(item => item.HiddenSort)
                .Select(item => CreateObjectReference(item.UID)).ToList();

            return itemRefs;
        }

        /// <summary>
        /// Each getter starts with a null fxRates passed by ref and discards whatever the callee
        /// writes back into it, so only the returned cost array reaches the contract.
        /// </summary>
        private double[] GetOriginalBudgetTotalCosts(AccountUtilization accountUtilization)
        {
            double[] fxRates = null;
            return accountUtilization.GetOriginalBudgetTotalCosts(ref fxRates);
        }

        private double[] GetCurrentBudgetTotalCosts(AccountUtilization accountUtilization)
        {
            double[] fxRates = null;
            return accountUtilization.GetCurrentBudgetTotalCosts(ref fxRates);
        }

        private double[] GetNodeOriginalBudgetTotalCosts(AccountUtilization accountUtilization)
        {
            double[] fxRates = null;
            return accountUtilization.GetNodeOriginalBudgetTotalCosts(ref fxRates);
        }

        private double[] GetNodeCurrentBudgetTotalCosts(AccountUtilization accountUtilization)
        {
            double[] fxRates = null;
            return accountUtilization.GetNodeCurrentBudgetTotalCosts(ref fxRates);
        }

        private double[] GetNodeCurrentEstimateTotalCosts(AccountUtilization accountUtilization)
        {
            double[] fxRates = null;
            return accountUtilization.GetNodeCurrentEstimateTotalCosts(ref fxRates);
        }
    }
}
