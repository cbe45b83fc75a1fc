/*
 * Configures the mapping from a PaymentStatusDetail to PayRequestDetailData, turning placeholder
 * period dates into null and scaling the revenue amounts by a currency conversion rate.
 */
using System;
using AutoMapper;
using TalvoNix.DataAccess;
using TalvoNix.JobProgressServices;
using TalvoNix.WebServices.DataContracts;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public class PayRequestDetailToContractMapper : BusinessToContractObjectMapper<PaymentStatusDetail, PayRequestDetailData>
    {
        public override void RegisterMapping()
        {
            base.RegisterMapping();

            mMapper.ForMember(dest => dest.PeriodStart, opt => opt.MapFrom(src => CleanseDateTime(src.PeriodStart)));
            mMapper.ForMember(dest => dest.PeriodEnd, opt => opt.MapFrom(src => CleanseDateTime(src.PeriodEnd)));
        }

        /// <summary>
        /// Returns null for DateTime.MinValue or the data layer's EmptyDateTime value, so an unset
        /// period start or end reaches the contract as null instead of a placeholder date; any
        /// other value passes through.
        /// </summary>
        private DateTime? CleanseDateTime(DateTime input)
        {
            if (input == DateTime.MinValue || input == DataAccessManager.EmptyDateTime)
                return null;

            return input;
        }

        protected override void ConvertCurrencyValues(PayRequestDetailData contractObject, double conversionRate)
        {
            base.ConvertCurrencyValues(contractObject, conversionRate);

            // Only the six revenue amounts are scaled; PeriodStart and PeriodEnd are dates and
            // stay as they are.
            contractObject.RevenueAcceptedPeriod *= conversionRate;
            contractObject.RevenueAcceptedPrevious *= conversionRate;
            contractObject.RevenueAcceptedToDate *= conversionRate;
            contractObject.RevenueEarnedPeriod *= conversionRate;
            contractObject.RevenueEarnedToDate *= conversionRate;
            contractObject.RevenuePendingToDate *= conversionRate;
        }
    }
}
