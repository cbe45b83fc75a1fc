/*
 * Maps the web ContactData contract onto the service-provider ContactData and registers the maps
 * for the nested address, bond, license, insurance and certification types it carries. The base
 * registration runs first, then each nested type pair is added.
 */
using ServiceApi = TalvoNix.ServiceProviders.Api;
using WebContracts = TalvoNix.WebServices;

namespace TalvoNix.WebServices.ApiMapping
{
    public class ContactApiMapper : ContractToApiMapper<ContactData, ServiceApi.ContactData>
    {
        public override void RegisterMapping()
        {
            base.RegisterMapping();

            // These go through the static Mapper rather than mMapper and register separate type
            // maps, so nested members of ContactData can be converted by matching property names.
            Mapper.CreateMap<WebContracts.BusinessAddress, ServiceApi.BusinessAddress>();

            Mapper.CreateMap<WebContracts.ContactBond, ServiceApi.ContactBond>();

            Mapper.CreateMap<WebContracts.ContactLicense, ServiceApi.ContactLicense>();

            Mapper.CreateMap<WebContracts.ContactInsurance, ServiceApi.ContactInsurance>();

            // Each certification kind is rebuilt by hand as its own service type, copying only
            // Meets and Number. A null source entry stays null instead of becoming an empty
            // object.
            Mapper
                .CreateMap<WebContracts.ContactCertification, ServiceApi.ContactCertification>()
                .ForMember(dest => dest.DBE, opt => opt.MapFrom(src => src.DBE == null ? null : new ServiceApi.ContactDBE { Meets = src.DBE.Meets, Number = src.DBE.Number }))
                .ForMember(dest => dest.MBE, opt => opt.MapFrom(src => src.MBE == null ? null : new ServiceApi.ContactMBE { Meets = src.MBE.Meets, Number = src.MBE.Number }))
                .ForMember(dest => dest.WBE, opt => opt.MapFrom(src => src.WBE == null ? null : new ServiceApi.ContactWBE { Meets = src.WBE.Meets, Number = src.WBE.Number }))
                .ForMember(dest => dest.OCE1, opt => opt.MapFrom(src => src.OCE1 == null ? null : new ServiceApi.ContactOCE1 { Meets = src.OCE1.Meets, Number = src.OCE1.Number }))
                .ForMember(dest => dest.OCE2, opt => opt.MapFrom(src => src.OCE2 == null ? null : new ServiceApi.ContactOCE2 { Meets = src.OCE2.Meets, Number = src.OCE2.Number }));
        }
    }
}
