/*
 * Maps the web AccountData contract onto the service-provider AccountData, adding one renamed
 * member on top of the base mapping.
 */
using ServiceApi = TalvoNix.ServiceProviders.Api;

namespace TalvoNix.WebServices.ApiMapping
{
    public class AccountApiMapper : ContractToApiMapper<AccountData, ServiceApi.AccountData>
    {
        public override void RegisterMapping()
        {
            base.RegisterMapping();

            mMapper.ForMember(dest => dest.IsAutoQuantity, opt => opt.MapFrom(src => src.AutoQuantity));
        }
    }
}
