using System;
using AutoMapper;
using AutoMapper.Configuration;

namespace TalvoNix.WebServices
{
	/// <summary>
	/// AutoMapper's static mapper in the form the mappers call it (CreateMap and Map on one static
	/// class, a kept map extended by later ForMember calls). The maps are made on one configuration;
	/// the first Map after a map was made initializes AutoMapper's static Mapper with it.
	/// </summary>
	public static class Mapper
	{
		private static readonly object mLock = new object();
		/// <summary>
		/// A map AutoMapper makes while mapping (a nested pair that has none of its own, such as Costs to
		/// CostList) maps the members that match by name and is not checked for the others, as the
		/// older static mapper did.
		/// </summary>
		private static readonly MapperConfigurationExpression mConfiguration = new MapperConfigurationExpression { ValidateInlineMaps = false };
		private static bool mIsInitialized;

		public static IMappingExpression<TSource, TDestination> CreateMap<TSource, TDestination>()
		{
			lock (mLock)
			{
				mIsInitialized = false;
				return mConfiguration.CreateMap<TSource, TDestination>();
			}
		}

		public static IMappingExpression CreateMap(Type sourceType, Type destinationType)
		{
			lock (mLock)
			{
				mIsInitialized = false;
				return mConfiguration.CreateMap(sourceType, destinationType);
			}
		}

		public static TDestination Map<TSource, TDestination>(TSource source)
		{
			Initialize();
			return AutoMapper.Mapper.Map<TSource, TDestination>(source);
		}

		public static object Map(object source, Type sourceType, Type destinationType)
		{
			Initialize();
			return AutoMapper.Mapper.Map(source, sourceType, destinationType);
		}

		private static void Initialize()
		{
			lock (mLock)
			{
				if (!mIsInitialized)
				{
					AutoMapper.Mapper.Reset();
					AutoMapper.Mapper.Initialize(mConfiguration);
					mIsInitialized = true;
				}
			}
		}
	}
}
