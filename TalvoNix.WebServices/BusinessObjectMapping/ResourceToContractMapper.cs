/*
 * Registers the AutoMapper rules that turn a Resource business object into ResourceData, on top of
 * the base class's rules. Most members copy across directly, such as the ten user fields into the
 * UserDefined members. Cost driver and cost curve become contract enums looked up by their names,
 * and the resource type is shifted by one. The scales list is assembled per scale from unit costs,
 * wage factors and billing figures.
 */
using AutoMapper;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.ResourceServices;
using TalvoNix.JobServices;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
	public class ResourceToContractMapper : BusinessToContractObjectMapper<Resource, ResourceData>
	{
		public override void RegisterMapping()
		{
			base.RegisterMapping();
			mMapper.ForMember(dest => dest.CostDriver, opt => opt.MapFrom(src => SetCostDriver(src)));
			mMapper.ForMember(dest => dest.CostCurve, opt => opt.MapFrom(src => SetCostCurve(src)));
			mMapper.ForMember(dest => dest.FuelConsumption, opt => opt.MapFrom(src => SetFuelConsumption(src)));
			// Source resource types start one higher than the contract enum, so source value 1
			// maps to contract value 0.
			mMapper.ForMember(dest => dest.ResourceType, opt => opt.MapFrom(src => (ResourceType)(src.ResourceType - 1)));
			// Only the category's description is sent, and a missing category gives null.
			mMapper.ForMember(dest => dest.OrgCategory, opt => opt.MapFrom(src => src.OrganizationalCategory == null ? null : src.OrganizationalCategory.Description));
			mMapper.ForMember(dest => dest.Scales, opt => opt.MapFrom(src => SetScales(src)));
			mMapper.ForMember(dest => dest.UserDefined1, opt => opt.MapFrom(src => src.UserField1));
			mMapper.ForMember(dest => dest.UserDefined2, opt => opt.MapFrom(src => src.UserField2));
			mMapper.ForMember(dest => dest.UserDefined3, opt => opt.MapFrom(src => src.UserField3));
			mMapper.ForMember(dest => dest.UserDefined4, opt => opt.MapFrom(src => src.UserField4));
			mMapper.ForMember(dest => dest.UserDefined5, opt => opt.MapFrom(src => src.UserField5));
			mMapper.ForMember(dest => dest.UserDefined6, opt => opt.MapFrom(src => src.UserField6));
			mMapper.ForMember(dest => dest.UserDefined7, opt => opt.MapFrom(src => src.UserField7));
			mMapper.ForMember(dest => dest.UserDefined8, opt => opt.MapFrom(src => src.UserField8));
			mMapper.ForMember(dest => dest.UserDefined9, opt => opt.MapFrom(src => src.UserField9));
			mMapper.ForMember(dest => dest.UserDefined10, opt => opt.MapFrom(src => src.UserField10));
		}

		private List<ScaleData> SetScales(Resource busObject)
		{
			var scales = new List<ScaleData>();
			// Scales are numbered from 1, so a NumberOfScales of 0 or less yields an empty list.
			for (int i = 1; i <= busObject.NumberOfScales; i++)
			{
				var scale = new ScaleData();
				// Costs for scale i come from its unit costs, with null entries turned into 0.0.
				scale.Costs = CostMapperHelper.SetCosts(busObject, bo => bo.GetUnitCosts(i, true).Select(q => q == null ? 0.0 : q.Value).ToArray());
				// Scale 1 is given no wage factor here and keeps the ScaleData default.
				if (i == 2)
				{
					scale.WageFactor = busObject.WageScale2Factor;
				}
				if (i == 3)
				{
					scale.WageFactor = busObject.WageScale3Factor;
				}

				// Each of scales 1 to 3 has its own rate, markup and markup percent; any higher
				// scale keeps a default ScaleBilling.
				var billing = new ScaleBilling();
				if (i == 1)
				{
					billing.Rate = busObject.BillingRate1.Value;
					billing.Markup = busObject.BillingRateMarkup1.Value;
					billing.MkPercent = busObject.BillingRateMarkupPercent1;
				}
				else if (i == 2)
				{
					billing.Rate = busObject.BillingRate2.Value;
					billing.Markup = busObject.BillingRateMarkup2.Value;
					billing.MkPercent = busObject.BillingRateMarkupPercent2;
				}
				else if (i == 3)
				{
					billing.Rate = busObject.BillingRate3.Value;
					billing.Markup = busObject.BillingRateMarkup3.Value;
					billing.MkPercent = busObject.BillingRateMarkupPercent3;
				}
				scale.Billing = billing;

				scales.Add(scale);
			}
			return scales;
		}

		private CostDriver? SetCostDriver(Resource busObject)
		{
			// A null driver maps to null; otherwise the enum member is found from the driver's
			// Name string.
			return busObject.CostDriver == null ? (CostDriver?)null : GetEnumValueFromStringValue<CostDriver>(busObject.CostDriver.Name);
		}

		private CostCurve? SetCostCurve(Resource busObject)
		{
			return busObject.CostCurve == null ? (CostCurve?)null : GetEnumValueFromStringValue<CostCurve>(busObject.CostCurve.Name);
		}

		private FuelConsumption SetFuelConsumption(Resource busObject)
		{
			// With no consumption value the contract gets null rather than an empty
			// FuelConsumption.
			if (busObject.FuelConsumption == null)
			{
				return null;
			}

			return new FuelConsumption
			{
				Consumption = busObject.FuelConsumption.Value
			};
		}
	}
}
