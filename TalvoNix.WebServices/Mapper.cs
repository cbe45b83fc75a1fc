using System;
using System.Collections.Generic;
using AutoMapper;
using AutoMapper.Configuration;

namespace TalvoNix.WebServices
{
	/// <summary>
	/// AutoMapper's static mapper in the form the mappers call it (CreateMap and Map on one static
	/// class, a kept map extended by later ForMember calls). The maps are made on one configuration,
	/// one map a type pair: a second CreateMap of a pair gives the map made first, to add to. The
	/// first Map after a map was made initializes AutoMapper's static Mapper with it.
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
		private static readonly Dictionary<Tuple<Type, Type>, object> mMaps = new Dictionary<Tuple<Type, Type>, object>();
		private static bool mIsInitialized;

		public static IMappingExpression<TSource, TDestination> CreateMap<TSource, TDestination>()
		{
			return (IMappingExpression<TSource, TDestination>)GetMap(typeof(TSource), typeof(TDestination), () => mConfiguration.CreateMap<TSource, TDestination>());
		}

		public static IMappingExpression CreateMap(Type sourceType, Type destinationType)
		{
			return (IMappingExpression)GetMap(sourceType, destinationType, () => mConfiguration.CreateMap(sourceType, destinationType));
		}

		private static object GetMap(Type sourceType, Type destinationType, Func<object> createMap)
		{
			lock (mLock)
			{
				mIsInitialized = false;
				object map;
				Tuple<Type, Type> pair = Tuple.Create(sourceType, destinationType);
				if (!mMaps.TryGetValue(pair, out map))
				{
					mMaps[pair] = map = createMap();
				}
				return map;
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
