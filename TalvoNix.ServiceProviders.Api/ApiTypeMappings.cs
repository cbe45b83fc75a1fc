/*
 * Builds a static registry that links each API object type to its business object type, XML type
 * name, object reference type, a single shared worker instance, its allowed operations and a
 * business object factory. The table is built once, when the class is first used. It scans this
 * assembly for concrete IApiWorker types other than JobWorker and reads the three generic
 * arguments of each worker's base class. The static constructor then sets the insert, update and
 * delete flags. Factories are filled in lazily, all at once, on the first read of any entry's
 * Factory. Lookups by API type hit the dictionary key, while lookups by business or reference type
 * scan the values and take the first match.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Xml.Serialization;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
    public static class ApiTypeMappings
    {
        /// <summary>
        /// Each worker's base type must be generic with at least three arguments: [0] is the API
        /// type used as the key, [1] the business object type and [2] the object reference type.
        /// The API type must carry XmlTypeAttribute, and each worker needs a public parameterless
        /// constructor. Two workers naming the same API type make ToDictionary throw during type
        /// initialization.
        /// </summary>
        private static readonly Dictionary<Type, ApiTypeMappingInfo> mMappings =
            GetWorkerTypes()
                .Select(workerType => new
                {
                    workerType,
                    genericArgs = workerType.BaseType.GetGenericArguments()
                })
                .Select(e => new
                {
                    e,
                    apiType = e.genericArgs[0]
                })
                .Select(e => new
                {
                    e,
                    xmlTypeAttrib = Attribute.GetCustomAttribute(e.apiType, typeof(XmlTypeAttribute)) as XmlTypeAttribute
                })
                .Select(e => new
                {
                    ApiType = e.e.apiType,
                    TypeMapping = new ApiTypeMappingInfo()
                    {
                        BusinessObjectType = e.e.e.genericArgs[1],
                        XmlName = e.xmlTypeAttrib.TypeName,
                        ObjectReferenceType = e.e.e.genericArgs[2],
                        ApiWorker = Activator.CreateInstance(e.e.e.workerType) as IApiWorker
                    }
                })
                .ToDictionary(entry => entry.ApiType, entry => entry.TypeMapping);

        /// <summary>
        /// Field initializers run before this body, so mMappings is already complete when the flags
        /// are set.
        /// </summary>
        static ApiTypeMappings()
        {
            SetAllowedOperations();
        }

        private static void SetAllowedOperations()
        {
            foreach (var type in mMappings.Keys)
            {
                var mapping = mMappings[type];
                var attrib = Attribute.GetCustomAttribute(type, typeof(AllowableOperationsAttribute)) as AllowableOperationsAttribute;
                // With no attribute on the API type, inserts, updates and deletes are all allowed;
                // otherwise each flag is copied from the attribute.
                if (attrib == null)
                {
                    mapping.AllowsInserts = true;
                    mapping.AllowsUpdates = true;
                    mapping.AllowsDeletes = true;                    
                }
                else
                {
                    mapping.AllowsInserts = attrib.AllowInserts;
                    mapping.AllowsUpdates = attrib.AllowUpdates;
                    mapping.AllowsDeletes = attrib.AllowDeletes;
                }
            }
        }

        private static void RegisterBusObjectFactories()
        {
            //We have to do this AFTER the plugins has properly registered all the object types, so it can't be done in the static constructor
            var busObjectFactories = BusinessObjectManager.Instance.GetAllFactories().Cast<BusinessObjectFactory>().ToList();
            // Every entry is assigned the first factory whose BusinessObjectType equals its
            // business type exactly. If a type has no registered factory, First throws
            // InvalidOperationException.
            foreach (var apiType in mMappings.Keys)
            {
                var busObjType = mMappings[apiType].BusinessObjectType;
                mMappings[apiType].Factory = busObjectFactories.First(factory => factory.BusinessObjectType == busObjType);
            }
        }

        /// <summary>
        /// The business type must match exactly; a subclass of a mapped type finds no entry and
        /// First throws.
        /// </summary>
        public static BusinessObjectFactory GetBusinessObjectFactory<TBusObject>() where TBusObject : BusinessObject
        {
            return mMappings.Values.First(mapping => mapping.BusinessObjectType == typeof(TBusObject)).Factory;
        }

        public static BusinessObjectFactory GetBusinessObjectFactory(Type apiObjectType)
        {
            return mMappings[apiObjectType].Factory;
        }

        public static string GetXmlNameForType<TApiObject>()
        {
            return mMappings[typeof(TApiObject)].XmlName;
        }

        public static string GetXmlNameForType(Type apiObjectType)
        {
            return mMappings[apiObjectType].XmlName;
        }

        private static IEnumerable<Type> GetWorkerTypes()
        {
            // The interface is matched by its full name, and JobWorker is filtered out even though
            // it implements IApiWorker.
            return typeof(ApiTypeMappings).Assembly.GetTypes().Where(type => !type.IsAbstract && type.GetInterface(typeof(IApiWorker).FullName) != null && type != typeof(JobWorker));
        }

        /// <summary>
        /// The workers are single shared instances, so the context stays set on them for later
        /// calls through any lookup below.
        /// </summary>
        public static void SetJobContextOnWorkers(Job job, CompleteJobStatus completeStatus, JobData jobData)
        {
            foreach (var mapping in mMappings.Values)
            {
                mapping.ApiWorker.SetJobContext(job, completeStatus, jobData);
            }
        }

        public static IApiWorker GetWorkerForApiType<TApiObject>()
        {        
            return mMappings[typeof(TApiObject)].ApiWorker;
        }

        public static IApiWorker GetWorkerForApiType(Type apiObjectType)
        {
            return mMappings[apiObjectType].ApiWorker;
        }

        /// <summary>
        /// Returns the worker of the first entry with this reference type and throws if none
        /// matches.
        /// </summary>
        public static IApiWorker GetWorkerForRefType(Type objectRefType)
        {
            return mMappings.Values.First(entry => entry.ObjectReferenceType == objectRefType).ApiWorker;
        }

        public static IEnumerable<IApiWorker> GetAllWorkers()
        {            
            // Evaluated lazily over the live dictionary and yields the same worker instances the
            // other lookups return.
            return mMappings.Values.Select(mapping => mapping.ApiWorker);
        }

        public static IEnumerable<Type> GetAllApiObjectTypes()
        {
            return mMappings.Keys;
        }

        public static bool InsertsAreAllowed(Type apiObjectType)
        {
            return mMappings[apiObjectType].AllowsInserts;
        }

        public static bool UpdatesAreAllowed(Type apiObjectType)
        {
            return mMappings[apiObjectType].AllowsUpdates;
        }

        public static bool DeletesAreAllowed(Type apiObjectType)
        {
            return mMappings[apiObjectType].AllowsDeletes;
        }

        public static Type GetBusinessObjectType(Type apiObjectType)
        {
            return mMappings[apiObjectType].BusinessObjectType;
        }

        public static Type GetApiObjectType(Type businessObjectType)
        {
            // Reverse lookup by scanning; throws InvalidOperationException when no entry has this
            // business type.
            return mMappings.First(mapping => mapping.Value.BusinessObjectType == businessObjectType).Key;
        }

        class ApiTypeMappingInfo
        {
            /// <summary>
            /// Static, so one flag covers every entry: the first Factory read on any mapping fills
            /// all of them. It is set only after registration returns, so a throw leaves it false
            /// and the next read tries again.
            /// </summary>
            private static bool mFactoriesInitialized = false;
            
            public BusinessObjectFactory Factory
            {
                get
                {
                    if (!mFactoriesInitialized)
                    {
                        RegisterBusObjectFactories();
                        mFactoriesInitialized = true;
                    }
                    // Read through the getter, this field is only populated after
                    // RegisterBusObjectFactories has assigned it via the setter.
                    return mFactory;
                }
                set
                {
                    mFactory = value;
                }
            }
            
            public Type BusinessObjectType { get; set; }
            public Type ObjectReferenceType { get; set; }
            public string XmlName { get; set; }
            public IApiWorker ApiWorker { get; set; }
            public bool AllowsInserts { get; set; }
            public bool AllowsUpdates { get; set; }
            public bool AllowsDeletes { get; set; }
            private BusinessObjectFactory mFactory;
        }

    }
}
