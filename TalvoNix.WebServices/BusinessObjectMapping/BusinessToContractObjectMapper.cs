/*
 * Builds AutoMapper maps that copy business objects into data-contract objects, and performs the
 * copy. The static constructor runs once for each closed generic type and adds a fixed
 * Job-to-JobPropertiesData map. RegisterMapping must run before MapBusinessToContractObject. It
 * creates this type pair's map in the shared static mMapper and then adds the ID, reference,
 * quantity and ignore rules to it. After mapping, if the job's default currency differs from the
 * system base currency, the inverted rate goes to ConvertCurrencyValues, which subclasses
 * override. GetEnumValueFromStringValue resolves enum values by name or by EnumMember text.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Web;
using AutoMapper;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.Api;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.WebServices.BusinessObjectMapping
{
    public class BusinessToContractObjectMapper<TBusObject, TContractObject> : IBusinessToContractObjectMapper
        where TBusObject : BusinessObject
        where TContractObject : DataContractObject
    {
        /// <summary>
        /// Static, so each closed generic type has its own copy. It holds the map expression from
        /// the latest RegisterMapping, and MapReferences and MapAnyQuantityProps add their rules to
        /// it, so they must run after it is assigned.
        /// </summary>
        protected static IMappingExpression<TBusObject, TContractObject> mMapper;

        static BusinessToContractObjectMapper()
        {
            MapJobProperties();
        }

        /// <summary>
        /// Finds the ObjectReference properties of TContractObject that have an HDRefColumn attribute
        /// and sets up AutoMapper to map the named UID to an ObjectReference
        /// </summary>
        private static void MapReferences()
        {
            var contractType = typeof(TContractObject);
            // GetHDRefColumnName returns null for properties without the attribute, so only
            // properties of type ObjectReference that carry a column name survive the filter.
            var mappings = contractType
                .GetProperties()
                .Select(prop => new
                {
                    prop,
                    HDName = GetHDRefColumnName(contractType, prop.Name),
                })
                .Where(a => a.prop.PropertyType == typeof(ObjectReference) && a.HDName != null)
                .Select(a => new { prop = a.prop, HDName = a.HDName });

            foreach (var map in mappings)
            {
                // The column name is read from the source by reflection when mapping runs. For a
                // column named XUID, src.XUID becomes the reference, and an empty Guid yields null
                // instead of an ObjectReference.
                mMapper.ForMember(map.prop.Name, opt => opt.MapFrom(src => CreateObjectReference(GetGuidByName(map.HDName, src))));
            }
        }

        /// <summary>
        /// The source must expose a public Guid property with this exact name. If it does not,
        /// GetProperty returns null and the call fails at map time.
        /// </summary>
        private static Guid GetGuidByName(string guidPropName, object parentObject)
        {
            return (Guid)parentObject.GetType().GetProperty(guidPropName).GetValue(parentObject, null);
        }

        private static void MapAnyQuantityProps()
        {
            // The business type is found from the contract type through the two type-mapping
            // lookups. The join keeps properties present by name on both types, and of those only
            // the ones whose business-side type is a Quantity.
            var mappings = ApiTypeMappings.GetBusinessObjectType(TypeMappings.GetApiObjectType(typeof(TContractObject))).GetProperties()
                .Join(typeof(TContractObject).GetProperties(), busProp => busProp.Name, contractProp => contractProp.Name, (busProp, contractProp) => new { busProp, contractProp })
                .Where(a => typeof(Quantity).IsAssignableFrom(a.busProp.PropertyType))
                .Select(a => a.busProp);

            foreach (var prop in mappings)
            {
                mMapper.ForMember(prop.Name, opt =>
                                               opt.MapFrom(
                                                    (src, dest) =>
                                                    {
                                                        // The destination receives the bare numeric Value,
                                                        // and 0 when the source Quantity is null.
                                                        var quantity = prop.GetValue(src, null) as Quantity;
                                                        return quantity == null
                                                                ? 0
                                                                : quantity.Value;
                                                    }));
            }
        }

        /// <summary>
        /// Returns null both when the property is missing and when it has no HDRefColumn attribute.
        /// Callers treat either case as "not a reference column".
        /// </summary>
        private static string GetHDRefColumnName(Type contractObjectType, string propertyName)
        {
            var prop = contractObjectType.GetProperty(propertyName);
            if (prop == null)
                return null;

            var attrib = Attribute.GetCustomAttribute(prop, typeof(HDRefColumnAttribute)) as HDRefColumnAttribute;
            if (attrib == null)
                return null;

            return attrib.ColumnName;
        }

        /// <summary>
        /// Some of the Job entity object properties have the same name but do not map from the ORM.
        /// To make the job -> Project services work we need to explicitly set what the ORM was originally
        /// mapping to
        /// </summary>
        private static void MapJobProperties()
        {
            // Names differ between Job and JobPropertiesData, so each member gets an explicit
            // rule. These rules wrap the Guid in new ObjectReference directly and do not use
            // CreateObjectReference, so an empty Guid still produces a reference object here.
            Mapper.CreateMap<Job, JobPropertiesData>()
                .ForMember(dest => dest.DefaultCurrencyRef, opt => opt.MapFrom(src => new ObjectReference(src.DefaultCurrencyUID)))
                .ForMember(dest => dest.UserTag1Ref, opt => opt.MapFrom(src => new ObjectReference(src.OptCustomerTagUID)))
                .ForMember(dest => dest.UserTag8Ref, opt => opt.MapFrom(src => new ObjectReference(src.OptEstimatorTagUID)))
                .ForMember(dest => dest.UserTag9Ref, opt => opt.MapFrom(src => new ObjectReference(src.OptDistrictOfficeTagUID)))
                .ForMember(dest => dest.UserTag10Ref, opt => opt.MapFrom(src => new ObjectReference(src.OptSalesOfficeTagUID)))
                .ForMember(dest => dest.UserTag11Ref, opt => opt.MapFrom(src => new ObjectReference(src.OptJobStatusTagUID)))
                .ForMember(dest => dest.UserTag12Ref, opt => opt.MapFrom(src => new ObjectReference(src.OptNew2TagUID)))
                .ForMember(dest => dest.UserTag13Ref, opt => opt.MapFrom(src => new ObjectReference(src.OptBidTypeTagUID)))
                .ForMember(dest => dest.RFQContactRef, opt => opt.MapFrom(src => new ObjectReference(src.RFQContactUID)))
                .ForMember(dest => dest.EngineerRef, opt => opt.MapFrom(src => new ObjectReference(src.EngineerUID)))
                .ForMember(dest => dest.ArchitectRef, opt => opt.MapFrom(src => new ObjectReference(src.ArchitectUID)))
                .ForMember(dest => dest.OwnerRef, opt => opt.MapFrom(src => new ObjectReference(src.OwnerUID)))
                .ForMember(dest => dest.EstimatorRef, opt => opt.MapFrom(src => new ObjectReference(src.EstimatorUID)))
                .ForMember(dest => dest.UnitOfMeasureRef, opt => opt.MapFrom(src => new ObjectReference(src.UMUID)))
                .ForMember(dest => dest.UserTag2, opt => opt.MapFrom(src => src.OptPlant))
                .ForMember(dest => dest.UserTag3, opt => opt.MapFrom(src => src.OptCity))
                .ForMember(dest => dest.UserTag4, opt => opt.MapFrom(src => src.OptState))
                .ForMember(dest => dest.UserTag5, opt => opt.MapFrom(src => src.OptOldContract))
                .ForMember(dest => dest.UserTag6, opt => opt.MapFrom(src => src.OptNewContract))
                .ForMember(dest => dest.UserTag7, opt => opt.MapFrom(src => src.OptSWO))
                .ForMember(dest => dest.Forecast, opt => opt.MapFrom(src => SetForecastDates(src)))
                .ForMember(dest => dest.TrackingType, opt => opt.MapFrom(src => SetTrackingMethod(src)));

        }

        private static object SetForecastDates(Job job)
        {
            // Collects three flat Job schedule fields into the single nested Forecast member.
            return new ForecastJobProperties
            {
                ForecastFinish = job.ForecastFinish,
                ForecastStart = job.ForecastStart,
                Duration = job.Duration
            };
        }

        private static object SetTrackingMethod(Job job)
        {
            // Phase codes are checked first and win when both flags are set. With neither flag
            // set, the result is None.
            if (job.IsUsingPhaseCodes)
                return JobTrackingType.PhaseCodes;
            if (job.IsTrackingByAccount)
                return JobTrackingType.RevenueAccount;

            return JobTrackingType.None;
        }

        public virtual TContractObject MapBusinessToContractObject(TBusObject busObject)
        {
            // Throws unless RegisterMapping has already created the map for this type pair.
            TContractObject retVal = Mapper.Map<TBusObject, TContractObject>(busObject);

            // No conversion happens when the UIDs match, so values stay in the job's own currency.
            if (!SystemAndJobCurrencyAreSame(busObject.JobAttachedTo))
            {
                ConvertCurrencyValues(retVal, GetJobCurrencyConversionRate(busObject.JobAttachedTo));
            }

            return retVal;
        }

        protected double GetJobCurrencyConversionRate(Job job)
        {
            // A stored rate of 4 gives a multiplier of 0.25.
            Currency currency = CurrencyFactory.GetFactory().GetDefaultCurrency(job);

            // flip the rate around because it is in the wrong direction
            return 1 / currency.ConversionRate;
        }

        protected bool SystemAndJobCurrencyAreSame(Job job)
        {
            // Equality is decided only by comparing the base currency's UID with the job's
            // DefaultCurrencyUID.
            return CurrencyFactory.GetFactory().GetSystemBaseCurrency(job).UID == job.DefaultCurrencyUID;
        }

        /// <summary>
        /// Does nothing here. Subclasses override it to scale the currency fields of their contract
        /// type, for example through ConvertCosts.
        /// </summary>
        protected virtual void ConvertCurrencyValues(TContractObject contractObject, double conversionRate)
        {
            
        }

        protected void ConvertCosts(Costs costs, double conversionRate)
        {
            // Each cost value is changed in place, so a value of 100 with rate 0.25 becomes 25.
            foreach (CostData costData in costs.CostValues)
            {
                costData.Value *= conversionRate;
            }
        }

        /// <summary>
        /// Explicit interface entry point for callers that hold only the base types. The cast
        /// throws if the object is not a TBusObject.
        /// </summary>
        DataContractObject IBusinessToContractObjectMapper.MapBusinessToContractObject(BusinessObject busObject)
        {
            return MapBusinessToContractObject((TBusObject)busObject);
        }

        public virtual void RegisterMapping()
        {
            mMapper = Mapper.CreateMap<TBusObject, TContractObject>();
            mMapper.ForMember(dest => dest.ID, opt => opt.MapFrom(src => src.UID));
            MapReferences();
            MapAnyQuantityProps();

            // Only properties whose immediate base type is DataContractObject are ignored. A type
            // that derives from it through another class does not match and is left to
            // AutoMapper's own handling.
            var notMapped = typeof (TContractObject).GetProperties().Where(prop => prop.PropertyType.BaseType == typeof (DataContractObject));
            foreach (var contractObject in notMapped)
                mMapper.ForMember(contractObject.Name, opt => opt.Ignore());            
        }

        /// <summary>
        /// Callers get null instead of a reference to the empty Guid.
        /// </summary>
        protected static ObjectReference CreateObjectReference(Guid id)
        {
            if (id == Guid.Empty)
                return null;

            return new ObjectReference { ID = id };
        }

        /// <summary>
        /// Resolves in order: the exact enum field name first, then EnumMember text. Anything else
        /// throws an ArgumentException.
        /// </summary>
        protected TEnum GetEnumValueFromStringValue<TEnum>(string value)
        {
            var enumType = typeof(TEnum);
            if (!enumType.IsEnum)
                throw new Exception("Generic parameter must be an enum.");

            // Enum.IsDefined with a string matches field names case-sensitively.
            if (Enum.IsDefined(enumType, value))
                return (TEnum)Enum.Parse(enumType, value);

            // Only enums marked [DataContract] are searched for an EnumMember value. The attribute
            // text is HTML-decoded before it is compared, so an entity such as &amp; matches "&".
            if (Attribute.GetCustomAttribute(enumType, typeof(DataContractAttribute)) != null)
            {
                var matches =
                    enumType.GetFields()
                        .Select(enumField => new
                        {
                            enumField,
                            attrib = Attribute.GetCustomAttribute(enumField, typeof(EnumMemberAttribute)) as EnumMemberAttribute
                        })
                        .Where(a => a.attrib != null && HttpUtility.HtmlDecode(a.attrib.Value) == value)
                        .Select(a => (TEnum)Enum.Parse(enumType, a.enumField.Name)).ToList();

                // When several fields decode to the same text, the first field in reflection order
                // is returned.
                if (matches.Any())
                    return matches[0];
            }

            throw new ArgumentException(String.Format("{0} is an invalid value for {1}", value, enumType.Name));
        }
    }
}
