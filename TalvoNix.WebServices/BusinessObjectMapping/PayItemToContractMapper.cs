/*
 * Configures how a PayItem business object maps onto PayItemData, adding explicit member mappings
 * for the renamed quantity-variance fields and the payment method, and extends currency conversion
 * to the pay item's price, cost, profit and overhead amounts. RegisterMapping builds on the base
 * configuration held in mMapper, while ConvertCurrencyValues multiplies the fields of an already
 * mapped contract object in place.
 */
using System;
using TalvoNix.PayItemServices;
using TalvoNix.WebServices.DataContracts;
using PaymentMethod = TalvoNix.WebServices.DataContracts.PaymentMethod;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public class PayItemToContractMapper : BusinessToContractObjectMapper<PayItem, PayItemData>
    {
        public override void RegisterMapping()
        {
            // Calling the base first keeps whatever it sets up on mMapper in place before the
            // members below are configured.
            base.RegisterMapping();

            // Contract names differ from the business names (Qty versus Quantity), so these
            // members are mapped explicitly; QuantityVariance takes the Value of QtyVariance
            // rather than the object itself.
            mMapper.ForMember(dest => dest.QuantityVariance, opt => opt.MapFrom(src => src.QtyVariance.Value));
            mMapper.ForMember(dest => dest.QuantityVariancePercentage, opt => opt.MapFrom(src => src.QtyVariancePercentage));
            mMapper.ForMember(dest => dest.QuantityVarianceGroup, opt => opt.MapFrom(src => src.QtyVarianceGroup));
            // The pay item holds only the payment method's UID, so the method is resolved against
            // the job the item is attached to and then turned into the contract enum.
            mMapper.ForMember(dest => dest.PaymentMethod, opt => opt.MapFrom(src => GetPaymentMethod(src.JobAttachedTo, src.PaymentMethodUID)));
        }

        /// <summary>
        /// Looks up the payment method business object through the factory for the given job and
        /// id, then parses its TypeName into the contract PaymentMethod enum with the inherited
        /// helper.
        /// </summary>
        private PaymentMethod GetPaymentMethod(TalvoNix.JobServices.Job job, Guid id)
        {
            var paymentMethodBO = PaymentMethodFactory.GetFactory().GetPaymentMethod(job, id);

            var paymentMethod = GetEnumValueFromStringValue<PaymentMethod>(paymentMethodBO.TypeName);
            return paymentMethod;
        }

        /// <summary>
        /// After the base conversion, scales the price, cost, profit and overhead fields listed
        /// below by conversionRate; for example, a rate of 0.5 turns a UnitPrice of 100 into 50,
        /// while a rate of 1 leaves values as they were.
        /// </summary>
        protected override void ConvertCurrencyValues(PayItemData contractObject, double conversionRate)
        {
            base.ConvertCurrencyValues(contractObject, conversionRate);

            // Each field is multiplied in place, so this should run once per contract object; a
            // second call would apply the rate twice.
            contractObject.AlertPriceMax *= conversionRate;
            contractObject.AlertPriceMin *= conversionRate;
            contractObject.AssignedDirectCost *= conversionRate;
            contractObject.AssignedDirectUnitCost *= conversionRate;
            contractObject.AssignedEarningsAmount *= conversionRate;
            contractObject.BalancedBusinessOverhead *= conversionRate;
            contractObject.BalancedDirectProfit *= conversionRate;
            contractObject.BalancedIndirectProfit *= conversionRate;
            contractObject.BalancedJobOverhead *= conversionRate;
            contractObject.BalancedProfit *= conversionRate;
            contractObject.BalancedTotalPrice *= conversionRate;
            contractObject.BalancedUnitPrice *= conversionRate;
            contractObject.BalancedUnitProfit *= conversionRate;
            contractObject.CalculatedBalancedPrice *= conversionRate;
            contractObject.CalculatedUnitPrice *= conversionRate;
            contractObject.CurrentDirectProfit *= conversionRate;
            contractObject.CurrentIndirectProfit *= conversionRate;
            contractObject.CurrentProfit *= conversionRate;
            contractObject.CurrentUnitProfit *= conversionRate;
            contractObject.DirectCost *= conversionRate;
            contractObject.DirectUnitCost *= conversionRate;
            contractObject.IndirectCost *= conversionRate;
            contractObject.IndirectUnitCost *= conversionRate;
            contractObject.RunningSubtotalAmount *= conversionRate;
            contractObject.SubtotalAmount *= conversionRate;
            contractObject.TotalCost *= conversionRate;
            contractObject.TotalPrice *= conversionRate;
            contractObject.TotalPriceVariance *= conversionRate;
            contractObject.UnassignedDirectCost *= conversionRate;
            contractObject.UnassignedDirectUnitCost *= conversionRate;
            contractObject.UnassignedEarningsAmount *= conversionRate;
            contractObject.UnitBusinessOverhead *= conversionRate;
            contractObject.UnitCost *= conversionRate;
            contractObject.UnitJobOverhead *= conversionRate;
            contractObject.UnitPrice *= conversionRate;
            contractObject.UnitPriceVariance *= conversionRate;
        }
    }
}
