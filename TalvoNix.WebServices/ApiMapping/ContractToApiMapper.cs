using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using AutoMapper;
using TalvoNix.ServiceProviders.Api;

namespace TalvoNix.WebServices.ApiMapping
{
	/// <summary>
	/// This class aims to create a general conversion mapping between Contract Objects and Api Objects
	/// This is done mostly for convenience between the different classes, will need to expand later if needed, aims at seperating the code between classes that implement this one
	/// since Api and Contract objects are similar
	/// 
	/// There is overhead seperating API objects and Contract Objects to get desired behavior
	/// that includes keeping 2 domain objects with very similar definitions and converting between them
	/// The API objects are easier to change, and only map the exact behavior the API should have
	/// 
	/// Limitations:
	///     XmlIDs for SelfReferences will come out as the value in InlineID.  It's data lifecycle specific...
	/// 
	/// </summary>
	public class ContractToApiMapper<TContractObject, TApiObject> : IContractToApiObjectMapper
		where TContractObject : DataContractObject
		where TApiObject : BusinessObjectData
	{
		#region Constants

		/// <summary>
		/// This field is static, so it is shared by every mapper with the same type arguments.
		/// RegisterMapping must run before the Format methods, and a derived override adds its
		/// members to this expression only after calling base.
		/// </summary>
		protected static IMappingExpression<TContractObject, TApiObject> mMapper;

		#endregion

		#region Constructor

		/// <summary>
		/// Runs once for each closed generic type. The reference and cost maps must exist before
		/// any object that holds them is mapped.
		/// </summary>
		static ContractToApiMapper()
		{
			CreateRefTypeMaps();

			Mapper.CreateMap<ObjectReferenceKey, BusinessObjectRefKey>();

			// Map package-specific structures
			Mapper.CreateMap<ScaleData, TalvoNix.ServiceProviders.Api.ScaleData>()
				  .ForMember(
					  dest => dest.Costs,
					  opt => opt.MapFrom(src => ContractCostsToApiCosts(src.Costs))
				  )
				  .ForMember(dest => dest.BillingType, opt => opt.Ignore());

			// The category enum is sent as its EnumMember string.
			Mapper.CreateMap<CostData, TalvoNix.ServiceProviders.Api.CostData>()
				  .ForMember(
					  dest => dest.CategoryName,
					  opt => opt.MapFrom(src => GetContractEnumValue(typeof(CostCategory), src.Category))
				  );

			Mapper.CreateMap<ScaleBilling, TalvoNix.ServiceProviders.Api.ScaleBilling>();
		}
		#endregion

		#region Public Methods

		public virtual void RegisterMapping()
		{
			// XmlID is taken from InlineID, so the inline id is the only cross-reference inside
			// the document. Members set by the receiving system are left unmapped.
			mMapper = Mapper.CreateMap<TContractObject, TApiObject>()
							.ForMember(dest => dest.XmlID, opt => opt.MapFrom(src => src.InlineID))
							.ForMember(dest => dest.Parent, opt => opt.Ignore())
							.ForMember(dest => dest.BusinessObjectUID, opt => opt.Ignore())
							.ForMember(dest => dest.ActionType, opt => opt.Ignore())
							.ForMember(dest => dest.UID, opt => opt.Ignore())
							.ForMember(dest => dest.IsValid, opt => opt.Ignore());

			MapEnumProperties();

			// Looked up by name. The ForMember below expects every TApiObject to have an ObjectRef
			// property.
			var objectRefProperty = typeof(TApiObject).GetProperty("ObjectRef");

			// The concrete reference type comes from the API property, which selects one of the
			// maps made in CreateRefTypeMaps.
			mMapper.ForMember("ObjectRef", opt => opt.MapFrom(src => MapSelfRefToObjectRef(src.SelfRef, objectRefProperty.PropertyType)));
		}

		private static BusinessObjectRef MapSelfRefToObjectRef(ObjectReference selfReference, Type objectRefType)
		{
			// A missing SelfRef gives a null ObjectRef, and the empty-Ref stripping then removes
			// that element from the output.
			if (selfReference == null) return null;

			var objectRef = Mapper.Map(selfReference, typeof(ObjectReference), objectRefType) as BusinessObjectRef;

			return objectRef;
		}

		public string FormatAsInsertApiRequestXml(string jobCode, DataContractObject contractObject, List<DataContractObject> referencedData)
		{
			return FormatAsInsertApiRequestXml(jobCode, new[] { contractObject }, referencedData);
		}

		/// <summary>
		/// Overload of the FormatAsInsertApiRequestXml to allow for an array of objects to be formatted at once
		/// </summary>
		/// <param name="jobCode"></param>
		/// <param name="contractObjects"></param>
		/// <param name="referencedData"></param>
		/// <returns></returns>
		public virtual string FormatAsInsertApiRequestXml(string jobCode, IEnumerable<DataContractObject> contractObjects, List<DataContractObject> referencedData)
		{
			// The Select is lazy, and each object is mapped only when AddRange enumerates it. Each
			// item is cast to TContractObject, so an item of another type throws
			// InvalidCastException.
			var apiObjects = contractObjects.Select(contractObject => (BusinessObjectData)Mapper.Map<TContractObject, TApiObject>((TContractObject)contractObject));

			var apiRefedData = ConstructApiReferencedData(referencedData);

			var apiOps = new Operations();

			apiOps.AddRange(apiObjects);

			var apiDoc = CreateApiRequestDocument(jobCode, apiRefedData);

			apiDoc.Jobs[0].InsertOperations = apiOps;

			return SerializeDocument(apiDoc);
		}

		public string FormatAsInsertOrUpdateApiRequestXml(string jobCode, IEnumerable<DataContractObject> contractObjects, List<DataContractObject> referencedData)
		{
			var apiObjects = contractObjects.Select(contractObject => (BusinessObjectData)Mapper.Map<TContractObject, TApiObject>((TContractObject)contractObject));

			var apiRefedData = ConstructApiReferencedData(referencedData);

			var apiOps = new Operations();

			apiOps.AddRange(apiObjects);

			var apiDoc = CreateApiRequestDocument(jobCode, apiRefedData);

			apiDoc.Jobs[0].InsertOrUpdateOperations = apiOps;

			return SerializeDocument(apiDoc);
		}

		public string FormatAsUpdateApiRequestXml(string jobCode, IEnumerable<DataContractObject> contractObjects, List<DataContractObject> referencedData)
		{
			var apiObjects = contractObjects.Select(contractObject => (BusinessObjectData)Mapper.Map<TContractObject, TApiObject>((TContractObject)contractObject));

			var apiRefedData = ConstructApiReferencedData(referencedData);

			var apiOps = new Operations();

			apiOps.AddRange(apiObjects);

			var apiDoc = CreateApiRequestDocument(jobCode, apiRefedData);

			apiDoc.Jobs[0].UpdateOperations = apiOps;

			return SerializeDocument(apiDoc);
		}

		public string FormatAsDeleteApiRequestXml(string jobCode, IEnumerable<DataContractObject> contractObjects)
		{
			var apiObjects = contractObjects.Select(contractObject => (BusinessObjectData)Mapper.Map<TContractObject, TApiObject>((TContractObject)contractObject));

			var apiOps = new Operations();

			apiOps.AddRange(apiObjects);

			// A delete carries no referenced items, so Referenced is created with an empty list.
			var apiDoc = CreateApiRequestDocument(jobCode, null);

			apiDoc.Jobs[0].DeleteOperations = apiOps;

			return SerializeDocument(apiDoc);
		}

		#endregion

		#region Private and Protected Methods

		/// <summary>
		/// Creates the API request document
		/// </summary>
		/// <param name="jobCode"></param>
		/// <param name="referencedItems"></param>
		/// <returns></returns>
		protected static DocumentData CreateApiRequestDocument(string jobCode, List<BusinessObjectData> referencedItems)
		{
			// The document always holds exactly one job, which is why callers set their operations
			// on Jobs[0].
			var apiDoc = new DocumentData
			{
				Jobs = new[]
				{
					new TalvoNix.ServiceProviders.Api.JobData
					{
						Code = jobCode,
						Referenced = new ReferencedData()
					}
				}
			};
			if (referencedItems != null)
			{
				apiDoc.Jobs[0].Referenced.ReferencedItems.AddRange(referencedItems);
			}

			return apiDoc;
		}

		/// <summary>
		/// Constructs the API referenced data.
		/// </summary>
		/// <param name="referencedData">The referenced data.</param>
		/// <returns></returns>
		protected static List<BusinessObjectData> ConstructApiReferencedData(List<DataContractObject> referencedData)
		{
			// Each referenced object is mapped by its runtime type to the API type that
			// TypeMappings gives for it. A null list becomes an empty list.
			return referencedData != null
				? referencedData.Select(src => Mapper.Map(src, src.GetType(), TypeMappings.GetApiObjectType(src.GetType())) as BusinessObjectData).ToList()
				: new List<BusinessObjectData>();
		}

		private static void CreateRefTypeMaps()
		{
			// Need to find all types in ServiceProviders.Api assembly that inherit from BusinessObjectRef and register map for BusinessObjectRef => {Type}

			var objectRefType = typeof(BusinessObjectRef);

			// Registers a map for every concrete BusinessObjectRef subtype in the API assembly, so
			// a reference of any type can be built from an ObjectReference.
			var refTypes = objectRefType.Assembly.GetTypes()
				.Where(type => type.IsAbstract == false && typeof(BusinessObjectRef).IsAssignableFrom(type));

			foreach (var refType in refTypes)
			{
				Mapper.CreateMap(typeof(ObjectReference), refType)
					  .ForMember(
						  "XmlID",
						  opt => opt.MapFrom("InlineID"))
					  .AfterMap((src, dest) => AddIDKey((ObjectReference)src, (BusinessObjectRef)dest));
			}
		}

		/// <summary>
		/// A reference by ID only (no inline ID, no keys) is written with its ID as the key, UID,
		/// which the API finds the object by; an empty ID refers to nothing.
		/// </summary>
		private static void AddIDKey(ObjectReference reference, BusinessObjectRef objectRef)
		{
			if (objectRef.Keys.Count == 0 && string.IsNullOrEmpty(objectRef.XmlID) && reference.ID.GetValueOrDefault() != Guid.Empty)
			{
				objectRef.Keys.Add(new BusinessObjectRefKey { Name = "UID", Value = reference.ID.ToString() });
			}
		}

		private static void MapEnumProperties()
		{
			// call MapFrom on every enum property we find in TContractObject that has a matching
			//	string propery in TApiObject.  Will use the EnumMemberAttribute (DataContractEnum) 
			//	values if available, NOTE: API schema (generated from API objects) are defined with
			//	values that are translated in API plugins, the Contract object validation is what
			//	protects the contents of the enum.

			var apiProperties = typeof(TApiObject).GetProperties();

			// Only properties with the same name on both types are paired. An enum on the contract
			// side is sent as a string on the API side, and any other type pairing is left to the
			// default mapping.
			var enumProperties = typeof(TContractObject).GetProperties()
				.Join(
					apiProperties,
					contractProp => contractProp.Name,
					apiProp => apiProp.Name,
					(contractProp, apiProp) => new { contractProp, apiProp })
				.Where(a => a.contractProp.PropertyType.IsEnum && a.apiProp.PropertyType == typeof(String))
				.Select(a => a.contractProp);

			foreach (var prop in enumProperties)
			{
				var closureProp = prop;

				// The loop variable is copied into closureProp so that each MapFrom lambda
				// captures its own property, not one variable shared by every pass.
				mMapper.ForMember(prop.Name, opt => opt.MapFrom(src => GetContractEnumValue(closureProp.PropertyType, closureProp.GetValue(src, null))));
			}
		}

		private static CostList ContractCostsToApiCosts(Costs costs)
		{
			// Legacy definition of Costs was a wrapper class around the double value and the 
			// CostData. Currently we don't seralize the Cost value on its own, so we don't want
			// to use the object. Instead convert to a CostList (which contains CostData)

			var costList = new CostList();
			// Value is copied on every call, but entries are added only when CostValues holds
			// items, so a null or empty CostValues gives an empty list.
			costList.Value = costs.Value;

			if (costs.CostValues != null && costs.CostValues.Any()) 
			{
				costList.AddRange(costs.CostValues.Select(costData => Mapper.Map<CostData, TalvoNix.ServiceProviders.Api.CostData>(costData)));
			}

			return costList;
		}

		/// <summary>
		/// Removes the elements we aren't using (<SisterActivitiesRef ...) that XmlSerializer
		///  insists on generating just because they are XmlElements.
		/// now that we're doing it, removed the ones that serialize that are empty place holders.
		/// </summary>
		/// <param name="input">The input.</param>
		/// <returns></returns>
		protected string RemoveNilElements(string input)
		{
			// Matches a line holding only a self-closed element with xsi:nil="true", the output
			// XmlSerializer gives for null nullable members. Anything after it on that line goes
			// as well.
			var rexObject = new Regex("\\n\\s*<\\S* xsi:nil=\"true\" />.*");
			return rexObject.Replace(input, string.Empty);
		}

		/// <summary>
		/// Removes the empty reference elements that aren't filled <HDProjectRef ...>
		/// </summary>
		/// <param name="input">The input.</param>
		/// <returns></returns>
		protected string RemoveEmptyRefs(string input)
		{
			// Matches a line holding only a self-closed element whose name ends in "Ref", the
			// output for a reference object with no attributes or children set.
			var rexObject = new Regex("\\n\\s*<\\S*Ref />.*");
			return rexObject.Replace(input, string.Empty);
		}

		private static String GetContractEnumValue(Type enumType, object value)
		{
			// Uses the EnumMemberAttribute value when the member has one and the enum name
			// otherwise. If the enum is A with [EnumMember(Value="x")], the result is "x". A value
			// with no matching field, such as an undefined number or combined flags, makes
			// GetField return null.
			var enumMember = Attribute.GetCustomAttribute(enumType.GetField(value.ToString()), typeof(EnumMemberAttribute)) as EnumMemberAttribute;

			return enumMember == null || enumMember.Value == null ? value.ToString() : enumMember.Value;
		}

		#endregion

		public string SerializeDocument(DocumentData document)
		{
			using (var ms = new MemoryStream())
			using (var sr = new StreamReader(ms))
			{
				var serializer = new XmlSerializer(typeof(DocumentData));
				serializer.Serialize(ms, document);
				// The serializer leaves the stream at its end, so it is rewound before the reader
				// reads the XML back as text.
				ms.Position = 0;

				var text = sr.ReadToEnd();

				// Nil placeholders are stripped before empty Ref elements. Each pattern drops the
				// newline and indentation before the element and the rest of that line, so the
				// remaining lines stay aligned.
				return RemoveEmptyRefs(RemoveNilElements(text));
			}
		}
	}


	public class CostItemApiMapper : ContractToApiMapper<CostItemData, TalvoNix.ServiceProviders.Api.CostItemData>
	{
		public override void RegisterMapping()
		{
			base.RegisterMapping();

			mMapper.ForMember(
				dest => dest.TOQuantity,
				opt => opt.MapFrom(src => src.TakeOffQuantity));

			mMapper.ForMember(
				dest => dest.Costs,
				opt => opt.MapFrom(src => SetPlugCosts(src)));
		}

		/// <summary>
		/// The contract gives a cost item's total costs by category; the API takes a plugged item's
		/// unit costs. Other items take their costs from what they employ or quote.
		/// </summary>
		private CostList SetPlugCosts(CostItemData source)
		{
			if (source.CostSource != CostSource.Plugged || source.Costs == null)
			{
				return null;
			}

			var costList = new CostList();
			costList.AddRange(source.Costs.CostValues.Select(cost => Mapper.Map<CostData, TalvoNix.ServiceProviders.Api.CostData>(
				new CostData { Category = cost.Category, Value = cost.Value / source.TakeOffQuantity.Value })));
			return costList;
		}
	}

	public class ResourceApiMapper : ContractToApiMapper<ResourceData, TalvoNix.ServiceProviders.Api.ResourceData>
	{
		public override void RegisterMapping()
		{
			base.RegisterMapping();

			mMapper.ForMember(
				dest => dest.FuelConsumption,
				opt => opt.MapFrom(src => SetFuelConsumption(src)));

			mMapper.ForMember(
				dest => dest.Scales,
				opt => opt.MapFrom(src => SetScales(src)));
		}

		private FuelConsumption SetFuelConsumption(ResourceData source)
		{
			// A missing fuel consumption gives a null FuelConsumption. Only Consumption is copied.
			if (source.FuelConsumption == null) 
			{
				return null;
			}

            return new FuelConsumption()
            {
                Consumption = source.FuelConsumption.Consumption
            };
		}

		private List<TalvoNix.ServiceProviders.Api.ScaleData> SetScales(ResourceData source)
		{
			if (source.Scales == null)
			{
				return null;
			}
			
			// Scales are mapped one by one so that they use the ScaleData map registered in the
			// static constructor, with costs converted to a CostList.
			var apiScales = source.Scales.Select(srcScale => Mapper.Map<ScaleData, TalvoNix.ServiceProviders.Api.ScaleData>(srcScale)).ToList();

			for (int i = 0; i < apiScales.Count; i++)
			{
				// Scales are numbered from 1 in source order. Three scales get Index 1, 2 and 3.
				apiScales[i].Index = i + 1;
			}

			return apiScales;
		}
	}
}
