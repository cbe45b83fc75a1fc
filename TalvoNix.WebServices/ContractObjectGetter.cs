/*
 * Answers a service request for one contract type: it opens the job named by the code, finds the
 * business objects matching a reference, maps them to contract objects and stores the list on a
 * JobData under the type's plural name. Matching runs through the API worker registered for the
 * contract's API type, which turns the service reference into an API reference, a load filter and
 * a per-object check. Job properties are copied onto the JobData before includes run, because
 * includes prefixed "JobProperties." read their references from it. Includes either add referenced
 * objects to shared JobData collections, deduplicated by ID, or embed one referenced object into
 * each contract object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using AutoMapper;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.Api;
using TalvoNix.WebServices.BusinessObjectMapping;
using System.Web;

namespace TalvoNix.WebServices
{
	/// <summary>
	/// TContractObject fixes the contract type for every lookup, mapping and reflection step below;
	/// subclasses override the virtual steps to narrow matching or change includes.
	/// </summary>
	public class ContractObjectGetter <TContractObject> : IContractObjectGetter
		where TContractObject : DataContractObject
	{
		#region Public Methods

		/// <summary>
		/// The job scope stays open for the whole request, so loading, mapping and includes all use
		/// the same Job instance. In this base class a null options array only means that no
		/// includes are added.
		/// </summary>
		public virtual JobData GetContractObjects(string jobCode, ObjectReference matchingKeys, NameValuePair[] options)
		{
			using (JobScope jobScope = new JobScope(jobCode))
			{
                // The returned sequence is lazy; it is enumerated by the mapping call below while
                // the scope is still open.
                IEnumerable<BusinessObject> matchingBusinessObjects = GetMatchingBusinessObjects(matchingKeys, jobScope.Job, options);
				JobData jobData = new JobData {JobCode = jobCode};

				// Must precede AddAnyIncludes: "JobProperties.xxxRef" includes read their
				// reference from jobData.JobProperties.
				AddJobProperties(jobData, jobScope.Job);

				List<TContractObject> serviceObjects = MapBusinessObjectsToContractObjects(matchingBusinessObjects);
				SetCollectionOnJob(jobData, typeof (TContractObject), serviceObjects);

                AddAnyIncludes(jobScope.Job, jobData, serviceObjects, options);                

				return jobData;
			}
		}

		/// <summary>
		/// One mapper is created for the contract type and reused for every object. ToList forces
		/// any deferred filtering upstream to run here, and each result is cast to TContractObject,
		/// so the mapper must return that type.
		/// </summary>
		protected virtual List<TContractObject> MapBusinessObjectsToContractObjects(IEnumerable<BusinessObject> businessObjects)
		{
			var businessObjectMapper = TypeMappings.CreateBusinessObjectMapper(typeof(TContractObject));
			return (from busObject in businessObjects
			        	select (TContractObject) businessObjectMapper.MapBusinessToContractObject(busObject)).ToList();
		}

		/// <summary>
		/// The default ignores options and resolves the API type from the contract type; overrides
		/// can narrow the result, as the tracking item getter does.
		/// </summary>
		protected virtual IEnumerable<BusinessObject> GetMatchingBusinessObjects(ObjectReference matchingKeys, Job job, NameValuePair[] options)
		{
			Type apiObjectType = TypeMappings.GetApiObjectType<TContractObject>();
			return GetMatchingBusinessObjects(matchingKeys, job, apiObjectType);
		}

		/// <summary>
		/// Resolves the worker for the API type, converts the service reference into that worker's
		/// reference type, then asks the worker for a filter to load with.
		/// </summary>
		protected IEnumerable<BusinessObject> GetMatchingBusinessObjects(ObjectReference serviceRef, Job job, Type apiObjectType)
		{
			IApiWorker apiWorker = ApiTypeMappings.GetWorkerForApiType(apiObjectType);

			BusinessObjectRef apiObjectRef = TransformServiceRefToApiRef(serviceRef, apiWorker);
			Filter filter = apiWorker.GetFilter(apiObjectRef, job);
            ArrayList businessObjects;
            // A filter with no conditions counts as no filter, so the factory loads every object
            // of the type for the job.
            if (filter != null && filter.Conditions.Count > 0)
			{
			    businessObjects = apiWorker.Factory.GetBusinessObjects(job, filter);
			}
			else
			{
			    businessObjects = apiWorker.Factory.GetBusinessObjects(job);
			}
			
			// Every loaded object, filtered or not, is checked again with IsOurBusinessObject
			// against the same API reference; the check is deferred until the result is
			// enumerated.
			return businessObjects.Cast<BusinessObject>().Where(obj => apiWorker.IsOurBusinessObject(apiObjectRef, obj));
		}

        private List<TContractObject> GetMatchingContractObjects<TBusObject>(string jobCode, string filter, out JobPropertiesData jobProperties)
            where TBusObject : BusinessObject
        {
            using (JobScope jobScope = new JobScope(jobCode))
            {
                Func<TBusObject, bool> filterExpression =
                    TalvoNix.WebServices.Filtering.ExpressionTranslator.SqlWhereToBusObjectPredicate<TContractObject, TBusObject>(filter);

                IEnumerable<TBusObject> businessObjects = TypeMappings.GetBusinessObjectFactory<TContractObject>().GetBusinessObjects(jobScope.Job).Cast<TBusObject>();

                IEnumerable<TBusObject> matchingBusinessObjects = businessObjects.Where(filterExpression);

                List<TContractObject> contractObjects = MapBusinessObjectsToContractObjects(matchingBusinessObjects);

                jobProperties = Mapper.Map<Job, JobPropertiesData>(jobScope.Job);
                return contractObjects;
            }
        }

		private List<TContractObject> GetContractObjectChanges(string jobCode, DateTime modifiedSince)
        {
	        if (modifiedSince.Kind != DateTimeKind.Utc)
	        {
		        throw new ArgumentException("modifiedSince must be in UTC format.");
	        }
	        
			int? firstMatchingSaveId = JobFactory.GetFactory().GetFirstSaveIDSinceDate(jobCode, modifiedSince);
			if (!firstMatchingSaveId.HasValue)
			{
				return null;
			}

			using (JobScope jobScope = new JobScope(jobCode))
			{
				IEnumerable<BusinessObject> businessObjects = TypeMappings.GetBusinessObjectFactory<TContractObject>().GetBusinessObjects(jobScope.Job).Cast<BusinessObject>();

				IEnumerable<BusinessObject> matchingBusinessObjects = businessObjects.Where(obj => obj.SaveID >= firstMatchingSaveId);

                return MapBusinessObjectsToContractObjects(matchingBusinessObjects);
			}
		}

		private List<TContractObject> GetContractObjects(string jobCode, ObjectReference matchingKeys)
		{
			using (JobScope jobScope = new JobScope(jobCode))
			{
				Type apiObjectType = TypeMappings.GetApiObjectType<TContractObject>();
				IEnumerable<BusinessObject> matchingBusinessObjects = GetMatchingBusinessObjects(matchingKeys, jobScope.Job, apiObjectType);

				return MapBusinessObjectsToContractObjects(matchingBusinessObjects);
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Splits the service keys into plain keys, which go on the top-level reference, and keys
		/// naming a Ref, which are grouped into one nested reference per Ref name. For example,
		/// keys Code=A1 and Code=B2 with Ref "R" give a top-level key Code=A1 plus a nested
		/// reference under "R" holding Code=B2.
		/// </summary>
		protected static BusinessObjectRef TransformServiceRefToApiRef(ObjectReference serviceRef, IApiWorker apiWorker)
		{
			// Relies on the worker's direct base type being generic, with the API object type as
			// its first argument and the reference type as its third.
			var apiObjectRef = Activator.CreateInstance(apiWorker.GetType().BaseType.GetGenericArguments()[2]) as BusinessObjectRef;

            // A null key array is replaced on the caller's own reference, so later readers of
            // serviceRef see an empty array.
            if(serviceRef.Keys == null)
                serviceRef.Keys = new ObjectReferenceKey[0];
            
            apiObjectRef.Keys = serviceRef.Keys.Where(key => string.IsNullOrEmpty(key.Ref)).Select(key => new BusinessObjectRefKey{ Name = key.Name, Value = key.Value, Ref = key.Ref}).ToList();

			Type apiObjectType = apiWorker.GetType().BaseType.GetGenericArguments()[0];

			foreach (ObjectReferenceKey key in serviceRef.Keys.Where(key => !string.IsNullOrEmpty(key.Ref)))
			{
                BusinessObjectRef nestedObjectRef;
                // A nested reference is created only on the first key for its Ref name; later keys
                // with the same Ref are added to that same object.
                if(!apiObjectRef.NestedObjectRefs.TryGetValue(key.Ref, out nestedObjectRef) || nestedObjectRef == null)
				{
					var refMapping = HDPropertyMappings.GetColumnMappingForReference(apiObjectType, key.Ref);

					// A Ref name with no column mapping on the API type is skipped, so its keys
					// are dropped without error.
					if (refMapping == null)
						continue;

					nestedObjectRef = Activator.CreateInstance(refMapping.PropertyType) as BusinessObjectRef;

					// The mapped column name is stored on the nested reference, tying it to the
					// column that holds the reference.
					nestedObjectRef.NestedRefColumnName = refMapping.ColumnName;

					apiObjectRef.NestedObjectRefs[key.Ref] = nestedObjectRef;
				}

			    if(nestedObjectRef != null)
					nestedObjectRef.Keys.Add(new BusinessObjectRefKey {Name = key.Name, Value = key.Value});
			}


			return apiObjectRef;
		}

		/// <summary>
		/// Relies on a configured AutoMapper map from Job to JobPropertiesData.
		/// </summary>
		protected void AddJobProperties(JobData jobData, Job job)
		{

			JobPropertiesData jobProperties = Mapper.Map<Job, JobPropertiesData>(job);

			jobData.JobProperties = jobProperties;

		}

		/// <summary>
		/// JobData must have a property named after the contract type's plural name; otherwise
		/// GetProperty returns null and the call throws.
		/// </summary>
		protected void SetCollectionOnJob(JobData jobData, Type contractType, object collection)
		{
			string pluralContractName = TypeMappings.GetPluralContractName(contractType);

			typeof(JobData).GetProperty(pluralContractName).SetValue(jobData, collection, null);
		}

		/// <summary>
		/// Handles two options: IncludeInJob adds referenced objects to JobData collections, then
		/// Include embeds them into each contract object. Option names match exactly and
		/// case-sensitively, and only the first occurrence of each is used.
		/// </summary>
		protected  virtual void AddAnyIncludes(Job job, JobData jobData, List<TContractObject> objectList, NameValuePair[] options)
		{
			if (options == null)
				return;

			NameValuePair includeInJob = options.FirstOrDefault(opt => opt.Name == "IncludeInJob");

			if (includeInJob  != null)
			{
                // For example, "JobProperties.OwnerRef, XRef" becomes ["JobProperties.OwnerRef",
                // "XRef"], and only the first of these is a library reference.
                var includes = includeInJob.Value.Split(',').Select(entry => entry.Trim()).ToArray();

                var libraryRefs = GetAnyLibraryRefs(includes);

                if (libraryRefs.Any())
                {
                    var jobRefs = includes.Where(inc => !IsLibraryRefInclude(inc)).ToArray();

                    // When any library ref is requested, the library refs are first resolved against
                    // the "HDLibrary" job, then every include against the requested job below.
                    using (JobScope jobScope = new JobScope("HDLibrary"))
                    {
                        foreach (var include in libraryRefs)
                        {
                            IncludeRelatedObjectsInJob(jobScope.Job, jobData, objectList, include.Trim());
                        }
                    }
                }

                // The collections are shared and deduplicated by ID, so an object already added
                // from the library job is not added again from this job.
                foreach (var include in includes)
                {
                     IncludeRelatedObjectsInJob(job, jobData, objectList, include.Trim());
                }
			}

			NameValuePair entityInclude = options.FirstOrDefault(opt => opt.Name == "Include");

			if (entityInclude != null)
			{
				// Entries that are empty after trimming are ignored by EmbedRelatedObjects.
				foreach(string include in entityInclude.Value.Split(','))
				{
						EmbedRelatedObjects(job, jobData, objectList, include.Trim());
				}
			}
		}

        private string[] GetAnyLibraryRefs(string[] includes)
        {
            return includes.Where(include => IsLibraryRefInclude(include)).ToArray();
        }

        /// <summary>
        /// Exact, case-sensitive match against five job property reference names.
        /// </summary>
        private bool IsLibraryRefInclude(string include)
        {
            return include == "JobProperties.RFQContactRef" || include == "JobProperties.EngineerRef"
            || include == "JobProperties.ArchitectRef" || include == "JobProperties.OwnerRef" || include == "JobProperties.EstimatorRef";
        }

	    /// <summary>
	    /// For a name P, the contract type must have both a property P and a property PRef carrying
	    /// a RefTypeAttribute. Each object's PRef is resolved in the given job, and the mapped
	    /// result is written into P. A null reference or a missing business object leaves P
	    /// unchanged.
	    /// </summary>
	    protected void EmbedRelatedObjects(Job job, JobData jobData, List<TContractObject> objectList, string propertyName)
		{
			if (string.IsNullOrEmpty(propertyName))
				return;

			PropertyInfo entityProperty = typeof (TContractObject).GetProperty(propertyName);

			if (entityProperty == null)
				return;

			PropertyInfo refProperty = typeof(TContractObject).GetProperty(propertyName + "Ref");

			if (refProperty == null)
				return;
			
			RefTypeAttribute refTypeAttribute = Attribute.GetCustomAttribute(refProperty, typeof(RefTypeAttribute)) as RefTypeAttribute;

			if (refTypeAttribute == null)
				return;

			foreach (var contractObject in objectList)
			{
				var refValue = refProperty.GetValue(contractObject, null) as ObjectReference;

				if(refValue != null)
				{
					BusinessObject busObject = TypeMappings.GetBusinessObjectFactory(refTypeAttribute.RefType).GetBusinessObject(job, refValue.ID.Value);

					if (busObject != null)
					{
						var contractObj = TypeMappings.CreateBusinessObjectMapper(refTypeAttribute.RefType).MapBusinessToContractObject(busObject);
						entityProperty.SetValue(contractObject, contractObj, null);
					}
				}
			}			
		}

	/// <summary>
	/// Adds the objects referenced by a "...Ref" property to the JobData collection for the
	/// referenced type, creating that collection on first use.
	/// </summary>
	protected void IncludeRelatedObjectsInJob(Job job, JobData jobData, List<TContractObject> objectList, string propertyName)
		{
			if (string.IsNullOrEmpty(propertyName))
				return;

			if (!propertyName.EndsWith("Ref"))
				return;
            
			PropertyInfo refProperty;
            ObjectReference refValue = null;
            bool noBusObject = false;
            // A "JobProperties." prefix reads one reference from the job's properties instead of
            // one per contract object.
            if (propertyName.StartsWith("JobProperties."))
            {
                noBusObject = true;
                // Strips the 14-character prefix, so "JobProperties.EngineerRef" becomes
                // "EngineerRef".
                propertyName = propertyName.Substring(14);
                refProperty = typeof(JobPropertiesData).GetProperty(propertyName);
                if (refProperty != null)
                    refValue = refProperty.GetValue(jobData.JobProperties, null) as ObjectReference;
            }
            else
			    refProperty = typeof (TContractObject).GetProperty(propertyName);

			if (refProperty == null)
				return;
			
			RefTypeAttribute refTypeAttribute = Attribute.GetCustomAttribute(refProperty, typeof(RefTypeAttribute)) as RefTypeAttribute;

			if (refTypeAttribute == null)
				return;
			
			// The target collection is the JobData property named by the referenced type's plural
			// name; if there is none, the include does nothing.
			string pluralRefType = TypeMappings.GetPluralContractName(refTypeAttribute.RefType);

			PropertyInfo jobDataRefProp = typeof (JobData).GetProperty(pluralRefType);

			if (jobDataRefProp == null)
				return;

			object collection = jobDataRefProp.GetValue(jobData, null);

			// A null collection is filled with a new List of the referenced type, so later
			// includes of the same type add to it.
			if(collection == null)
			{
				collection = Activator.CreateInstance(typeof (List<>).MakeGenericType(refTypeAttribute.RefType));
                jobDataRefProp.SetValue(jobData, collection, null);
			}

			// For job property references the same refValue is passed on every pass and
			// deduplication adds it once; an empty objectList adds nothing at all.
			foreach (var contractObj in objectList)
			{
                if(!noBusObject)
				    refValue = refProperty.GetValue(contractObj, null) as ObjectReference;
				
				AddReferenceToCollection(job, contractObj, refValue, refTypeAttribute.RefType, collection as IList);
			}
		}

        /// <summary>
        /// Looks up the referenced business object in the given job and appends its mapped contract
        /// object to the list, unless the reference is null, the object is missing or its ID is
        /// already present.
        /// </summary>
        protected void AddReferenceToCollection(Job job, object contractObject, ObjectReference refValue, Type refType, IList referencedList)
		{
			if (refValue == null)
				return;

			// Linear scan by ID; every entry in the list must be a DataContractObject for the cast
			// to succeed.
			if (referencedList.Cast<DataContractObject>().FirstOrDefault(entry => entry.ID == refValue.ID.Value) != null)
				return;

			BusinessObject refBusObject = TypeMappings.GetBusinessObjectFactory(refType).GetBusinessObject(job, refValue.ID.Value);
			
			if(refBusObject == null)
				return;
			
			var refContractObject = TypeMappings.CreateBusinessObjectMapper(refType).MapBusinessToContractObject(refBusObject);

			referencedList.Add(refContractObject);
	    }

		#endregion
	}
}
