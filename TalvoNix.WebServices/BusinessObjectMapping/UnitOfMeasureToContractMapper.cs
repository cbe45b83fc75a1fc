/*
 * Maps a UnitOfMeasure to the UnitOfMeasureData contract and turns its measurement type and system
 * into contract enums.
 */
using TalvoNix.UnitConversionServices;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public class UnitOfMeasureToContractMapper : BusinessToContractObjectMapper<UnitOfMeasure, UnitOfMeasureData>
    {
        public override void RegisterMapping()
        {
            base.RegisterMapping();

            // The type is matched by its Name but the system by its Description, and both strings
            // are parsed into enums by GetEnumValueFromStringValue.
            mMapper.ForMember(dest => dest.MeasurementType, opt => opt.MapFrom(src => GetEnumValueFromStringValue<MeasureType>(src.MeasurementType.Name)));
            mMapper.ForMember(dest => dest.MeasurementSystem, opt => opt.MapFrom(src => GetEnumValueFromStringValue<MeasureSystem>(src.MeasurementSystem.Description)));
        }
    }
}
