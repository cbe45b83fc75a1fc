/*
 * Maps a ProgressItemDetail business object to the TrackingItemDetailData contract and rescales
 * its cost fields by a currency rate.
 */
using TalvoNix.JobProgressServices;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public class TrackingItemDetailToContractMapper : BusinessToContractObjectMapper<ProgressItemDetail, TrackingItemDetailData>
    {
        public override void RegisterMapping()
        {
            base.RegisterMapping();

            // DetailType is converted by a direct enum cast, so the value is carried over by its
            // number.
            mMapper.ForMember(dest => dest.DetailType, opt => opt.MapFrom(src => (TrackingDetailType)src.DetailType));
        }

        protected override void ConvertCurrencyValues(TrackingItemDetailData contractObject, double conversionRate)
        {
            base.ConvertCurrencyValues(contractObject, conversionRate);

            // Both costs are multiplied after the base conversion. For example, a rate of 1.1
            // turns a TotalCost of 100 into 110.
            contractObject.TotalCost *= conversionRate;
            contractObject.UnitCost *= conversionRate;
        }
    }
}
