/*
 * Configures the AutoMapper rules that turn a cost-item employment business object into
 * ResourceEmploymentData, adding member rules after the base class has registered its own. Most
 * members copy across or wrap source values: the employed object from resource and assembly UIDs,
 * and pay rules from pay and work hours. The billing fields are derived instead. The blended
 * billing rate feeds the total-billing computation, which applies its markup over unit cost to the
 * total cost.
 */
using AutoMapper;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
	public class ResourceEmploymentToContractMapper : BusinessToContractObjectMapper<CostItemServices.Employment, ResourceEmploymentData>
	{
		public override void RegisterMapping()
		{
			base.RegisterMapping();

			mMapper.ForMember(dest => dest.EmployedObject, opt => opt.MapFrom(src => ConstructEmployedObject(src)));
			// A missing unit cost stays null in the contract instead of becoming zero.
			mMapper.ForMember(dest => dest.UnitCost, opt => opt.MapFrom(src => src.UnitCost == null ? (double?)null : src.UnitCost.Value));
			mMapper.ForMember(dest => dest.TotalCost, opt => opt.MapFrom(src => src.TotalCost));
			mMapper.ForMember(dest => dest.BillingRate, opt => opt.MapFrom(src => ComputeBlendedBillingRate(src)));
			mMapper.ForMember(dest => dest.TotalBilling, opt => opt.MapFrom(src => ComputeTotalBilling(src)));
			mMapper.ForMember(dest => dest.PayRules, opt => opt.MapFrom(src => SetPayRules(src)));
		}

		private EmployedObject ConstructEmployedObject(CostItemServices.Employment employment)
		{
			return new EmployedObject()
			{
				ResourceRef = CreateObjectReference(employment.ResourceUID),
				AssemblyRef = CreateObjectReference(employment.ResourceAssemblyUID)
			};
		}

		private double ComputeBlendedBillingRate(CostItemServices.Employment employment)
		{
			var rate = 0.0;
			var costItem = employment.CostItem;
			var resource = employment.Resource;
			// Without a resource there are no billing rates to blend, so the rate is 0.
			if (resource == null)
			{
				return rate;
			}

			// The composite scales are percentages weighting the three billing rates, and a null
			// rate counts as 0; e.g. scales 60/40/0 with rates 50 and 30 give 0.6*50 + 0.4*30 =
			// 42.
			rate = (costItem.DefaultScale1Composite / 100.0) * (resource.BillingRate1 == null ? 0.0 : resource.BillingRate1.Value)
				+ (costItem.DefaultScale2Composite / 100.0) * (resource.BillingRate2 == null ? 0.0 : resource.BillingRate2.Value)
				+ (costItem.DefaultScale3Composite / 100.0) * (resource.BillingRate3 == null ? 0.0 : resource.BillingRate3.Value);

			return rate;
		}

		private double ComputeTotalBilling(CostItemServices.Employment employment)
		{
			// blending is done based on default composite scales
			var rateMarkup = (ComputeBlendedBillingRate(employment) - employment.UnitCost.Value) / employment.UnitCost.Value;
			// Scales total cost by the same markup; e.g. unit cost 40 and blended rate 42 give
			// markup 0.05, so total cost 200 becomes 210.
			return employment.TotalCost + employment.TotalCost * rateMarkup;
		}

		private PayRules SetPayRules(CostItemServices.Employment busObject)
		{
			return new PayRules
			{
				PayHours = busObject.PayHours,
				WorkHours = busObject.WorkHours
			};
		}
	}
}
