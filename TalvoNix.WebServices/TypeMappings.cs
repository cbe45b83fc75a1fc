using System;
using System.Collections.Generic;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.Api;
using TalvoNix.WebServices.ApiMapping;
using TalvoNix.WebServices.BusinessObjectMapping;
using Api = TalvoNix.ServiceProviders.Api;

namespace TalvoNix.WebServices
{
	/// <summary>
	/// The contract types and what goes with each: its API type (and through that its business object
	/// type and factory), the plural name a job's objects of the type are given under, the mapper that
	/// makes contract objects of business objects and the mapper that makes API objects of contract
	/// objects. A type with no mapper of its own is mapped by the generic mapper. Initialize, called by
	/// the program's start, registers every mapper's maps before the first object is mapped.
	/// </summary>
	public static class TypeMappings
	{
		private static readonly Dictionary<Type, TypeMapping> mMappings = new Dictionary<Type, TypeMapping>();
		private static readonly object mLock = new object();
		private static bool mIsInitialized;

		static TypeMappings()
		{
			Add<CostItemData, Api.CostItemData>("CostItems", typeof(CostItemToContractMapper), typeof(CostItemApiMapper));
			Add<ResourceEmploymentData, EmploymentData>("ResourceEmployments", typeof(ResourceEmploymentToContractMapper), null);
			Add<ResourceData, Api.ResourceData>("Resources", typeof(ResourceToContractMapper), typeof(ResourceApiMapper));
			Add<ResourceAssemblyData, Api.ResourceAssemblyData>("ResourceAssemblies", null, null);
			Add<UnitOfMeasureData, Api.UnitOfMeasureData>("UnitsOfMeasure", typeof(UnitOfMeasureToContractMapper), null);
			Add<AccountData, Api.AccountData>("Accounts", null, typeof(AccountApiMapper));
			Add<ContactData, Api.ContactData>("Contacts", null, typeof(ContactApiMapper));
			Add<PayRequestData, Api.PayRequestData>("PayRequests", typeof(PayRequestToContractMapper), null);
			Add<PayRequestDetailData, Api.PayRequestDetailData>("PayRequestDetails", typeof(PayRequestDetailToContractMapper), null);
			Add<TrackingItemDetailData, TrackingDetailData>("TrackingItemDetails", typeof(TrackingItemDetailToContractMapper), typeof(TrackingItemDetailApiMapper));
			Add<TrackingItemDetailExpenseData, TrackingDetailExpenseData>("TrackingItemDetailExpenses", typeof(TrackingItemDetailExpenseToContractMapper), typeof(TrackingItemDetailExpenseApiMapper));
		}

		private static void Add<TContractObject, TApiObject>(string pluralName, Type businessObjectMapperType, Type apiMapperType)
			where TContractObject : DataContractObject
			where TApiObject : BusinessObjectData
		{
			mMappings.Add(typeof(TContractObject), new TypeMapping
			{
				ApiType = typeof(TApiObject),
				PluralName = pluralName,
				BusinessObjectMapperType = businessObjectMapperType ?? typeof(BusinessToContractObjectMapper<,>).MakeGenericType(ApiTypeMappings.GetBusinessObjectType(typeof(TApiObject)), typeof(TContractObject)),
				ApiMapperType = apiMapperType ?? typeof(ContractToApiMapper<TContractObject, TApiObject>)
			});
		}

		/// <summary>Registers the maps of every mapper, once.</summary>
		public static void Initialize()
		{
			lock (mLock)
			{
				if (mIsInitialized)
				{
					return;
				}
				foreach (KeyValuePair<Type, TypeMapping> mapping in mMappings)
				{
					CreateBusinessObjectMapper(mapping.Key).RegisterMapping();
					((IContractToApiObjectMapper)Activator.CreateInstance(mapping.Value.ApiMapperType)).RegisterMapping();
				}
				mIsInitialized = true;
			}
		}

		public static IBusinessToContractObjectMapper CreateBusinessObjectMapper(Type contractObjectType)
		{
			return (IBusinessToContractObjectMapper)Activator.CreateInstance(mMappings[contractObjectType].BusinessObjectMapperType);
		}

		public static Type GetApiObjectType<TContractObject>()
		{
			return GetApiObjectType(typeof(TContractObject));
		}

		public static Type GetApiObjectType(Type contractObjectType)
		{
			return mMappings[contractObjectType].ApiType;
		}

		public static BusinessObjectFactory GetBusinessObjectFactory<TContractObject>()
		{
			return GetBusinessObjectFactory(typeof(TContractObject));
		}

		public static BusinessObjectFactory GetBusinessObjectFactory(Type contractObjectType)
		{
			return ApiTypeMappings.GetBusinessObjectFactory(GetApiObjectType(contractObjectType));
		}

		public static string GetPluralContractName(Type contractObjectType)
		{
			return mMappings[contractObjectType].PluralName;
		}

		private class TypeMapping
		{
			public Type ApiType;
			public string PluralName;
			public Type BusinessObjectMapperType;
			public Type ApiMapperType;
		}
	}
}
