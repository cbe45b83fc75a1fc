/*
 * Registers AutoMapper rules that turn expense contract data into the API expense type, on top of
 * the base registration. The detail reference, costs and employee/machine fields are filled by
 * lambdas that run only when an expense is mapped, and these lambdas call the two private helpers
 * below.
 */
using AutoMapper;

using TalvoNix.ServiceProviders.Api;

namespace TalvoNix.WebServices.ApiMapping
{
    public class TrackingItemDetailExpenseApiMapper : ContractToApiMapper<TrackingItemDetailExpenseData, ServiceProviders.Api.TrackingDetailExpenseData>
    {
        ///<see cref="IContractToApiObjectMapper.RegisterMapping"/>
        public override void RegisterMapping()
        {
            base.RegisterMapping();

            // A null detail reference stays null instead of being mapped, so expenses without a
            // parent detail still map.
            ContractToApiMapper<TrackingItemDetailExpenseData, ServiceProviders.Api.TrackingDetailExpenseData>.mMapper
                .ForMember(dest => dest.TrackingDetailRef, opt => opt.MapFrom(src => (src.TrackingItemDetailRef != null)
                    ? Mapper.Map<ObjectReference, ServiceProviders.Api.TrackingDetailRef>((ObjectReference)src.TrackingItemDetailRef)
                    : null));

            // MapCosts maps each cost through this map, so it must exist before any expense is
            // mapped.
            Mapper.CreateMap<CostData, ServiceProviders.Api.CostData>();


            ContractToApiMapper<TrackingItemDetailExpenseData, ServiceProviders.Api.TrackingDetailExpenseData>.mMapper
                .ForMember(dest => dest.Costs, opt => opt.MapFrom(src => MapCosts(src.Costs)));


            ContractToApiMapper<TrackingItemDetailExpenseData, ServiceProviders.Api.TrackingDetailExpenseData>.mMapper
                .ForMember(dest => dest.EmployeeMachine, opt => opt.MapFrom(src => MapEmployeeMachine(src.EmployeeMachine)));
        }


        /// <summary>
        /// A null Costs gives null, while a null CostValues gives a CostList carrying only Value.
        /// </summary>
        private CostList MapCosts(Costs costs)
        {
            if (costs == null) return null;

            CostList costList = new CostList();
            costList.Value = costs.Value;
            if (costs.CostValues != null)
            {
                foreach (CostData costData in costs.CostValues)
                {
                    costList.Add(Mapper.Map<CostData, ServiceProviders.Api.CostData>(costData));
                }
            }

            return costList;

        }
        
        
        /// <summary>
        /// Only ID and Name are copied, and null input yields null.
        /// </summary>
        private ServiceProviders.Api.EmployeeMachine MapEmployeeMachine(TrackingItemDetailExpenseEmployeeMachine employeeMachine)
        {
            if (employeeMachine == null) return null;
            ServiceProviders.Api.EmployeeMachine result = new ServiceProviders.Api.EmployeeMachine();
            result.ID = employeeMachine.ID;
            result.Name = employeeMachine.Name;
            return result;
        }
    }
}
