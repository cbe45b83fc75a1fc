/*
 * Applies queued API import operations (insert, update, insert-or-update, delete) from a job's
 * data to business objects of one type, and resolves references that point at objects of that
 * type. SetJobContext must run first. DoWork then validates every queued object of the operation,
 * which resolves each child reference through the worker mapped to that reference's type. It then
 * creates, updates or deletes the matching business objects inside a BatchHelper scope and reports
 * outcomes as Records to the shared CompleteJobStatus. Reference resolution tries, in order, API
 * objects in the same job data matched by XmlID, business objects matched by a key filter, an
 * optional library job, and referenced items carried in the job data. Subclasses adjust the steps
 * through virtual hooks such as UpdateObjectInternal, CreateObjectInternal, PopulateFilter and
 * GetObjectSecondChance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.ServiceProviders.Api
{
    /// <summary>
    /// Generic worker where TApiObject is the incoming data shape, TBusObject the business object
    /// it maps to, and TObjectRef the reference type that points at such objects. The public
    /// IApiWorker members take non-generic arguments and cast them to these type parameters, so an
    /// argument of another runtime type raises InvalidCastException.
    /// </summary>
    public abstract class ApiWorker<TApiObject, TBusObject, TObjectRef> : IApiWorker
        where TApiObject : BusinessObjectData<TObjectRef>, new()
        where TBusObject : BusinessObject
        where TObjectRef : BusinessObjectRef
    {
        /// <summary>
        /// Holds the per-operation object lists and the referenced items. It is null until
        /// SetJobContext runs, and GetAllOperationObjectsForOperationType throws while it is null.
        /// </summary>
        private JobData mJobData;
        /// <summary>
        /// Target job: matches are looked up, and new objects created and cloned, in this job.
        /// </summary>
        protected Job mJob;
        protected Operation mActionType;
        /// <summary>
        /// Receives every record added through AddRecord, AddError and AddWarning, so it must be
        /// set by SetJobContext before any of them run.
        /// </summary>
        protected CompleteJobStatus mCompleteStatus;
        /// <summary>
        /// Reflected factory method, looked up once from the runtime factory type of the first
        /// object verified and reused afterwards. Being a static field of a generic class, each
        /// closed TApiObject/TBusObject/TObjectRef combination keeps its own copy.
        /// </summary>
        private static System.Reflection.MethodInfo mVerifyingCanBeDeletedMethod;

        /// <summary>
        /// When a subclass returns false, ResolveReference skips the library-job fallback even if
        /// the reference asks for it.
        /// </summary>
        protected virtual bool CanUseLibraryForReferences
        {
            get { return true; }
        }

        /// <summary>
        /// Only stores the three values. Nothing is checked here, and DoWork, reference resolution
        /// and record creation all depend on these values being set first.
        /// </summary>
        public void SetJobContext(Job job, CompleteJobStatus completeStatus, JobData jobData)
        {
            mJob = job;
            mCompleteStatus = completeStatus;
            mJobData = jobData;
        }

        /// <summary>
        /// Returns the job-data list queued for the operation, or a fresh empty list when that list
        /// is null. The map is rebuilt on every call, so it reflects the current lists. An
        /// Operation value other than the four keys throws KeyNotFoundException.
        /// </summary>
        protected List<BusinessObjectData> GetAllOperationObjectsForOperationType(Operation actionType)
        {
            if (mJobData == null)
            {
                throw new ApiException(new NotSupportedException());
            }
            var operationObjects = new Dictionary<Operation, List<BusinessObjectData>>
            {
                { Operation.Delete, mJobData.DeleteOperations },
                { Operation.Insert, mJobData.InsertOperations },
                { Operation.InsertOrUpdate, mJobData.InsertOrUpdateOperations },
                { Operation.Update, mJobData.UpdateOperations }
            };
            // A fresh empty list is not stored back into the job data, so additions to it are
            // lost.
            return operationObjects[actionType] ?? new List<BusinessObjectData>();
        }

        /// <summary>
        /// Relies on IsValid, which ValidateAllObjectInCurrentOperation sets. Before validation has
        /// run, this returns whatever IsValid already holds.
        /// </summary>
        protected List<TApiObject> GetAllValidObjectsForOperationType(Operation actionType)
        {
            return GetOperationObjects(actionType).Where(obj => obj.IsValid).ToList();
        }

        /// <summary>
        /// Validates one object for an operation and reports problems as records. On insert, a
        /// supplied ObjectRef is ignored with a warning. Update, insert-or-update and delete
        /// require an ObjectRef, and fail immediately without one. All remaining child references
        /// are then resolved through their own workers. An unresolved child fails validation unless
        /// it is a null reference whose mapped column allows null.
        /// </summary>
        protected virtual bool IsValidData(TApiObject apiObject, Operation actionType)
        {
            // Works on a copy so that the removals below do not change the object's own ChildRefs.
            List<BusinessObjectRef> childRefs = apiObject.ChildRefs.ToList();
            if (actionType == Operation.Insert && apiObject.ObjectRef != null)
            {
                // Excluding the object's own ref on insert means it is never resolved or checked.
                // The object is new and does not need to match anything.
                childRefs.Remove(apiObject.ObjectRef);
                AddRecord(actionType, CreateWarningRecord(apiObject, UIContent.ApiWarningObjectRefOnInsert));
            }

            if ((actionType == Operation.Update || actionType == Operation.InsertOrUpdate || actionType == Operation.Delete)
                && apiObject.ObjectRef == null)
            {
                AddRecord(actionType, CreateErrorRecord(apiObject, UIContent.ApiErrorObjectRefRequired));
                return false;
            }

            // Resolution can have side effects: ResolveReference may create referenced objects,
            // set their UIDs and add Insert records before this object itself runs.
            childRefs.ForEach(objRef => GetWorkerForRef(objRef).ResolveReference(objRef));

            if (actionType == Operation.InsertOrUpdate)
            {
                // For insert-or-update, the object's own ref is resolved above so that a later
                // lookup finds any existing match. It is then dropped from the check, because an
                // unresolved own ref just means the object will be inserted.
                childRefs.Remove(apiObject.ObjectRef);
            }

            bool isValid = true;
            foreach (BusinessObjectRef childRef in childRefs)
            {
                if (!childRef.IsResolved)
                {
                    // A deliberately empty reference is tolerated only when the column mapped to
                    // the parent property accepts null. Without a column mapping or column info,
                    // it counts as unresolved.
                    if (childRef.IsNullReference)
                    {
                        HDRefColumnMapping columnMapping = HDPropertyMappings.GetColumnMappingForReference(typeof(TApiObject), childRef.ParentPropertyName);
                        if (columnMapping != null)
                        {
                            ColumnInfo columnInfo = Factory.GetColumnInfo(columnMapping.ColumnName);
                            if (columnInfo != null && columnInfo.IsNullAllowed)
                            {
                                continue;
                            }
                        }
                    }
                    // The loop goes on after a failure, so each unresolved reference gets its own
                    // error record, not just the first one.
                    isValid = false;
                    AddRecord(actionType, CreateErrorRecord(apiObject,
                        string.Format(UIContent.ApiErrorUnresolvedRef, childRef.ParentPropertyName, childRef.Description())));
                }
            }
            return isValid;
        }

        protected Record CreateErrorRecord(BusinessObjectData apiObject, string error)
        {
            return CreateBaseRecord(apiObject, "Error", error);
        }

        protected Record CreateWarningRecord(BusinessObjectData apiObject, string warning)
        {
            return CreateBaseRecord(apiObject, "Warning", warning);
        }

        /// <summary>
        /// Builds a keyed record holding the type's XML name and one message under the key "Error"
        /// or "Warning", plus OrigKey and the ref description when present. The ObjectRef is read
        /// by reflection because the parameter is typed as the non-generic BusinessObjectData.
        /// </summary>
        private Record CreateBaseRecord(BusinessObjectData apiObject, string messageType, string message)
        {
            var values = new Dictionary<string, string>
            {
                { "Type", ApiTypeMappings.GetXmlNameForType<TApiObject>() },
                { messageType, message }
            };
            if (!string.IsNullOrEmpty(apiObject.OrigKey))
            {
                values.Add("OrigKey", apiObject.OrigKey);
            }
            var objectRef = apiObject.GetType().GetProperty("ObjectRef").GetValue(apiObject, null) as BusinessObjectRef;
            if (objectRef != null)
            {
                values.Add("Ref", objectRef.Description());
            }
            return new Record(values);
        }

        /// <summary>
        /// Filters the queued list to TApiObject, so objects of other types in the same list are
        /// ignored. Each call builds a new list, but it holds the same object instances.
        /// </summary>
        protected List<TApiObject> GetOperationObjects(Operation actionType)
        {
            return GetAllOperationObjectsForOperationType(actionType).OfType<TApiObject>().ToList();
        }

        /// <summary>
        /// Returns null by default. Subclasses override it to name the factories handed to the
        /// BatchHelper.
        /// </summary>
        protected virtual BusinessObjectFactory[] GetFactoriesToBatchOn()
        {
            return null;
        }


        #region DoWork, DoPostWork

        /// <summary>
        /// Runs the full validate-then-execute pass for one operation, with
        /// ExecuteOperationForObject as the per-object action.
        /// </summary>
        public void DoWork(Operation actionType)
        {
            DoWorkInternal(obj => ExecuteOperationForObject(obj, actionType), actionType);
        }

        /// <summary>
        /// Hook for work after DoWork. The base does nothing.
        /// </summary>
        public virtual void DoPostWork(Operation actionType)
        {
            // do nothing by default
        }

        /// <summary>
        /// The returned helper is disposed by DoWorkInternal when the pass ends, including when an
        /// exception escapes.
        /// </summary>
        protected virtual BatchHelper CreateBatchHelper()
        {
            return new BatchHelper(mJob, GetFactoriesToBatchOn());
        }

        /// <summary>
        /// Skipping an empty operation avoids creating a BatchHelper at all. Every object is
        /// validated before any object executes, so references created during validation exist
        /// before the updates run. Objects that fail validation are skipped one by one, and the
        /// rest still run.
        /// </summary>
        protected void DoWorkInternal(Action<TApiObject> method, Operation actionType)
        {
            if (GetOperationObjects(actionType).Any() == false)
            {
                return;
            }
            using (CreateBatchHelper())
            {
                // The boolean result is not used here. Invalid objects are filtered by their own
                // IsValid flag in the loop below.
                ValidateAllObjectInCurrentOperation(actionType);
                foreach (TApiObject apiObject in GetOperationObjects(actionType))
                {
                    if (apiObject.IsValid)
                    {
                        method(apiObject);
                    }
                }
            }
        }

        /// <summary>
        /// Sets IsValid on each queued object from IsValidData. Returns true only when every object
        /// passed.
        /// </summary>
        private bool ValidateAllObjectInCurrentOperation(Operation actionType)
        {
            GetOperationObjects(actionType).ForEach(obj => obj.IsValid = this.IsValidData(obj, actionType));
            return GetOperationObjects(actionType).All(obj => obj.IsValid);
        }

        /// <summary>
        /// Executes one object according to actionType. currentOperation starts as the object's own
        /// ActionType and is switched to Insert or Update in the insert-or-update branch; records
        /// are filed under it. An ApiException is either turned into an error record or rethrown,
        /// depending on the AbortOnError setting.
        /// </summary>
        private void ExecuteOperationForObject(TApiObject boData, Operation actionType)
        {
            BusinessObjectRef boRef = null;
            Operation currentOperation = boData.ActionType;
            try
            {
                //not needed to execute insert if object exists (for folder)
                if (boData.ActionType == Operation.Insert &&
                    boData.BusinessObjectUID != Guid.Empty &&
                    !string.IsNullOrEmpty(boData.XmlID))
                {
                    return;
                }

                // The result is null when the object has no ObjectRef or the ref cannot be
                // resolved. The lookup may also set boData.BusinessObjectUID.
                IList<TBusObject> existingBoList = GetMatchingBusinessObjects(boData, out boRef);

                switch (actionType)
                {
                    // Deletes every match. Each record is built before deletion, so it still
                    // carries the object's UID and display text.
                    case Operation.Delete:
                        if (existingBoList != null && existingBoList.Count > 0)
                        {
                            foreach (TBusObject existingBo in existingBoList)
                            {
                                Record rec = CreateRecord(existingBo, boData, boRef);
                                DeleteBusinessObject(boData, existingBo);
                                // DeleteBusinessObject swallows BusinessObjectDeleteException, so
                                // IsDeleted is how a refused delete is detected. The warning is
                                // skipped only when IsDeletedOrNotActive is true. For example,
                                // true with the object still present gives no warning, while false
                                // or null gives ApiWarningNotDeleted.
                                if (!existingBo.IsDeleted)
                                {
                                    if (boData.IsDeletedOrNotActive != null)
                                    {
                                        if (boData.IsDeletedOrNotActive.Value == false)
                                        {
                                            rec.Warning = UIContent.ApiWarningNotDeleted;
                                        }
                                    }
                                    else
                                    {
                                        rec.Warning = UIContent.ApiWarningNotDeleted;
                                    }
                                }
                                else
                                {
                                    // Clearing the UID after a delete stops later references by
                                    // XmlID from pointing at the removed object.
                                    boData.BusinessObjectUID = Guid.Empty;
                                }
                                AddRecord(currentOperation, rec);
                            }
                        }
                        else
                        {
                            // No match gives a record with an empty UID and a does-not-exist
                            // warning, not an error.
                            Record rec = CreateRecord(null, boData, boRef);
                            rec.Warning = UIContent.ApiWarningDoesNotExist;
                            AddRecord(currentOperation, rec);
                        }
                        break;

                    case Operation.Insert:
                        // Creates only when nothing matches. CreateBusinessObject repeats the
                        // match lookup and returns any match it finds.
                        if (existingBoList == null || existingBoList.Count == 0)
                        {
                            TBusObject newBo = CreateBusinessObject(boData);
                            if (newBo != null)
                            {
                                AddRecord(currentOperation, CreateRecord(newBo, boData, boRef));
                            }
                        }
                        else
                        {
                            // When matches exist, only the first one is reported, with an
                            // already-exists warning, and nothing is changed.
                            Record rec = CreateRecord(existingBoList[0], boData, boRef);
                            rec.Warning = UIContent.ApiWarningAlreadyExists;
                            AddRecord(currentOperation, rec);
                        }
                        break;

                    case Operation.InsertOrUpdate:
                        if (existingBoList == null || existingBoList.Count == 0)
                        {
                            // With no match but a UID already set, no branch applies, so nothing
                            // is created and no record is added.
                            if (boData.BusinessObjectUID == Guid.Empty)
                            {
                                // if the object already has a GUID, it already exits.
                                currentOperation = Operation.Insert;
                                TBusObject newBo = CreateBusinessObject(boData);
                                if (newBo != null)
                                {
                                    AddRecord(currentOperation, CreateRecord(newBo, boData, boRef));
                                }
                            }
                        }
                        else
                        {
                            // Every matched object is updated and reported under Update, not
                            // InsertOrUpdate.
                            currentOperation = Operation.Update;
                            foreach (TBusObject existingBo in existingBoList)
                            {
                                this.UpdateBusinessObject(existingBo, boData);
                                AddRecord(currentOperation, CreateRecord(existingBo, boData, boRef));
                            }
                        }
                        break;

                    case Operation.Update:
                        if (existingBoList != null && existingBoList.Count > 0)
                        {
                            foreach (TBusObject existingBo in existingBoList)
                            {
                                this.UpdateBusinessObject(existingBo, boData);
                                AddRecord(currentOperation, CreateRecord(existingBo, boData, boRef));
                            }
                        }
                        else
                        {
                            Record rec = CreateRecord(null, boData, boRef);
                            rec.Warning = UIContent.ApiWarningDoesNotExist;
                            AddRecord(currentOperation, rec);
                        }
                        break;
                }
            }
            catch (ApiException apiException)
            {
                // An inner UnitOfWorkException is rethrown only when AbortOnError is set.
                // Otherwise it is dropped without adding a record.
                if (apiException.InnerException is UnitOfWorkException)
                {
                    if (DocumentData.GetBooleanSetting("AbortOnError"))
                    {
                        //if abort on error is true rethrow the exception
                        throw;
                    }
                }
                else
                {
                    // Any other ApiException becomes an error record for this object. The loop in
                    // DoWorkInternal then goes on unless AbortOnError turns the exception into an
                    // ApiException wrapping UnitOfWorkException.
                    Record rec = CreateRecord(null, boData, boRef);
                    rec.Error = BidBuild.UnitOfWork.GetExceptionText(apiException);
                    AddRecord(currentOperation, rec);
                    if (DocumentData.GetBooleanSetting("AbortOnError"))
                    {
                        throw new ApiException(new UnitOfWorkException());
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds a record for any combination of nulls. A missing business object gives Guid.Empty
        /// and null display text, and a missing ref gives a null description.
        /// </summary>
        protected Record CreateRecord(TBusObject bo, TApiObject boData, BusinessObjectRef boRef)
        {
            return new Record
            (
                RecordType,
                bo != null ? bo.UID : Guid.Empty,
                boData != null ? boData.XmlID : null,
                boData != null ? boData.OrigKey : null,
                boRef != null ? boRef.Description() : null, bo != null ? bo.ToString() : null
            );
        }

        /// <summary>
        /// Returning false suppresses every record that goes through AddRecord for that operation,
        /// including its warning and error records. AddError and AddWarning are not affected.
        /// </summary>
        protected virtual bool CanCreateRecordOnSuccess(Operation operation)
        {
            return true;
        }

        /// <summary>
        /// Funnel for records, gated by CanCreateRecordOnSuccess before they reach the job status.
        /// </summary>
        protected void AddRecord(Operation operation, Record record)
        {
            if (CanCreateRecordOnSuccess(operation))
            {
                mCompleteStatus.AddRecord(operation, record);
            }
        }

        /// <summary>
        /// Adds a plain error message to the job status without the CanCreateRecordOnSuccess gate.
        /// </summary>
        protected void AddError(Operation operation, string error)
        {
            mCompleteStatus.AddError(operation, error);
        }

        protected void AddWarning(Operation operation, string warning)
        {
            mCompleteStatus.AddWarning(operation, warning);
        }

        #region Actual operation methods

        /// <summary>
        /// Runs the deletion checks and then deletes. A BusinessObjectDeleteException is logged at
        /// debug level and swallowed, so callers must check IsDeleted. Other exceptions propagate.
        /// </summary>
        protected virtual void DeleteBusinessObject(TApiObject boData, TBusObject busObject)
        {
            if (busObject != null)
            {
                try
                {
                    VerifyCanBeDeleted(busObject);
                    busObject.Delete();
                }
                catch (BusinessObjectDeleteException deleteEx)
                {
                    LogManager.Log(Level.Debug, deleteEx);
                }
            }
        }

        /// <summary>
        /// Runs the object's own check, then the factory's VerifyingCanBeDeleted. That factory
        /// method is called by reflection with the job and a one-item ArrayList, which lets it run
        /// whether it is public or not.
        /// </summary>
        private void VerifyCanBeDeleted(TBusObject busObject)
        {
            if (busObject != null)
            {
                busObject.VerifyCanBeDeleted();
                if (mVerifyingCanBeDeletedMethod == null)
                {
                    mVerifyingCanBeDeletedMethod = busObject.Factory.GetType().GetMethod("VerifyingCanBeDeleted",
                        System.Reflection.BindingFlags.NonPublic
                        | System.Reflection.BindingFlags.Instance
                        | System.Reflection.BindingFlags.Public);
                }
                mVerifyingCanBeDeletedMethod.Invoke(busObject.Factory, new object[]
                                                                                {
                                                                                    mJob,
                                                                                    new ArrayList() {busObject}
                                                                                });
            }
        }

        /// <summary>
        /// Non-generic entry that casts the data to TApiObject and widens each match to
        /// BusinessObject.
        /// </summary>
        public List<BusinessObject> GetMatchingObjects(BusinessObjectData apiObject, out BusinessObjectRef boRef)
        {
            return GetMatchingBusinessObjects((TApiObject)apiObject, out boRef).Select(obj => (BusinessObject)obj).ToList();
        }

        /// <summary>
        /// Returns null, not an empty list, when the data is null, has no ObjectRef, or its ref
        /// stays unresolved. Once the ref is resolved, every UID is loaded through the untyped
        /// factory call, and UIDs that load nothing are skipped.
        /// </summary>
        protected IList<TBusObject> GetMatchingBusinessObjects(TApiObject apiObject, out BusinessObjectRef boRef)
        {
            boRef = null;
            if (apiObject == null)
            {
                return null;
            }
            boRef = (BusinessObjectRef)apiObject.ObjectRef;
            if (boRef == null)
            {
                return null;
            }
            // Resolution goes through the worker registered for the ref's runtime type, which may
            // be a worker other than this one.
            ApiTypeMappings.GetWorkerForRefType(boRef.GetType()).ResolveReference(boRef);
            if (boRef.IsResolved == false)
            {
                return null;
            }

            var list = new List<TBusObject>();
            foreach (Guid uid in boRef.UIDList)
            {
                // avoid calling the typed GetBusinessObject() because it checks security, which can result in unexpected exceptions
                TBusObject bo = (TBusObject)ApiTypeMappings.GetBusinessObjectFactory<TBusObject>().GetBusinessObject(mJob, uid);
                if (bo != null)
                {
                    list.Add(bo);
                    // A matched object that carries an XmlID but has no UID adopts the first
                    // match's UID. This lets later references by XmlID point at the existing
                    // object instead of creating a duplicate.
                    if (apiObject.BusinessObjectUID == Guid.Empty && string.IsNullOrEmpty(apiObject.XmlID) == false)
                    {
                        apiObject.BusinessObjectUID = bo.UID;
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns the first existing match with wasCreated false. Otherwise it creates the object
        /// through CreateObjectInternal and stores the new UID on the data. A
        /// BusinessObjectAlreadyExistsException is reported as an error and rethrown as an
        /// ApiException.
        /// </summary>
        private BusinessObject CreateObject(TApiObject apiObject, out bool wasCreated)
        {
            wasCreated = false;
            BusinessObjectRef boRef;
            IList<TBusObject> existingBoList = GetMatchingBusinessObjects(apiObject, out boRef);
            BusinessObject newObject;
            if (existingBoList == null || existingBoList.Count == 0)
            {
                try
                {
                    TBusObject newBo = CreateObjectInternal(apiObject);
                    if (newBo != null)
                    {
                        wasCreated = true;
                        // Storing the UID lets later references by XmlID resolve to this new
                        // object (see ResolveReference).
                        apiObject.BusinessObjectUID = newBo.UID;
                    }
                    newObject = newBo;
                }
                catch (BusinessObjectAlreadyExistsException boaee)
                {
                    AddError(apiObject.ActionType, string.Format("{0} already exists. Cannot create this object", apiObject.GetUnqualifiedValidationName()));
                    throw new ApiException(boaee);
                }
            }
            else
            {
                //if object already exists return the object
                return existingBoList[0];
            }
            return newObject;
        }

        /// <summary>
        /// Default creation makes the factory's default object in the current job, then fills it
        /// through UpdateObjectInternal with wasCreated true.
        /// </summary>
        protected virtual TBusObject CreateObjectInternal(TApiObject apiObject)
        {
            var newBo = (TBusObject)ApiTypeMappings.GetBusinessObjectFactory<TBusObject>().CreateDefaultBusinessObject(mJob, null);
            UpdateObjectInternal(apiObject, newBo, true);
            return newBo;
        }

        /// <summary>
        /// Null data gives null. Otherwise it returns either a new object or the first existing
        /// match.
        /// </summary>
        private TBusObject CreateBusinessObject(TApiObject t)
        {
            if (t == null)
            {
                return null;
            }
            bool wasCreated;
            return (TBusObject)CreateObject(t, out wasCreated);
        }

        /// <summary>
        /// Applies the data to an existing object. Security fields are refreshed afterwards only
        /// when the object's factory declares them.
        /// </summary>
        private void UpdateBusinessObject(TBusObject bo, TApiObject t)
        {
            if (bo != null && t != null)
            {
                UpdateObjectInternal(t, bo, false);
                if (bo.Factory.HasSecurityFields)
                {
                    bo.UpdateSecurityFields();
                }
            }
        }

        /// <summary>
        /// XML name of TApiObject, used as the type field of every record from CreateRecord.
        /// </summary>
        protected virtual string RecordType
        {
            get { return ApiTypeMappings.GetXmlNameForType<TApiObject>(); }
        }

        public void ResolveReference(BusinessObjectRef objectRef)
        {
            ResolveReference((TObjectRef)objectRef);
        }

        /// <summary>
        /// Resolution order: do nothing if already resolved or null. An XmlID is matched against
        /// valid API objects in this job's data and then returns. Otherwise, with keys or nested
        /// refs present, the ref is searched in the current job, then optionally in the library job
        /// (cloning the match), and finally among the referenced items of the job data.
        /// </summary>
        private void ResolveReference(TObjectRef objectRef)
        {
            if (objectRef.IsResolvedOrNull)
            {
                return;
            }

            // Union drops repeated instances across the lists. FirstOrDefault takes the first
            // valid object with the same XmlID, searching inserts first, then insert-or-updates,
            // updates and referenced items.
            if (!string.IsNullOrEmpty(objectRef.XmlID) && mJobData != null)
            {
                // look for the object that this ref points to
                TApiObject referenceObject = GetAllOperationObjectsForOperationType(Operation.Insert).Union(GetAllOperationObjectsForOperationType(Operation.InsertOrUpdate)).
                    Union(GetAllOperationObjectsForOperationType(Operation.Update)).Union(mJobData.Referenced?.ReferencedItems ?? Enumerable.Empty<BusinessObjectData>()).
                    OfType<TApiObject>().FirstOrDefault(op => op.XmlID == objectRef.XmlID && op.IsValid);
                // ignore if it is null since this ref is probably pointing to a catalog object for an inline object
                if (referenceObject != null)
                {
                    // An object whose own ref is already resolved to a non-empty UID adopts that
                    // UID, so the reference points at the existing object.
                    if (referenceObject.BusinessObjectUID == Guid.Empty)
                    {
                        if (referenceObject.ObjectRef != null && referenceObject.ObjectRef.IsResolved && referenceObject.ObjectRef.UID != Guid.Empty)
                        {
                            referenceObject.BusinessObjectUID = referenceObject.ObjectRef.UID;
                        }
                    }

                    if (referenceObject.BusinessObjectUID != Guid.Empty)
                    {
                        // if the referenced object exists, just point the ref at it instead of inserting a duplicate
                        SetKnownID(objectRef, referenceObject.BusinessObjectUID);
                    }
                    else
                    {
                        //Reference resolution adds to the success records for the parents that are unchanged by the API
                        if (IsValidData(referenceObject, referenceObject.ActionType))
                        {
                            // The referenced object is created now, ahead of its own pass, so the
                            // reference can resolve. CreateObject returns an existing match if
                            // there is one, and the record is filed under Insert either way.
                            bool wasCreated;
                            TBusObject o = CreateObject(referenceObject, out wasCreated) as TBusObject;
                            SetKnownID(objectRef, referenceObject.BusinessObjectUID);
                            AddRecord(Operation.Insert, this.CreateRecord(o, referenceObject, referenceObject.ObjectRef));
                        }
                    }
                }
                // An XmlID reference never falls through to key matching. If nothing was found by
                // XmlID, it stays unresolved.
                return;
            }

            // Without keys or nested refs there is nothing to filter on, so the reference is left
            // unresolved.
            if (objectRef.Keys.Count == 0 && !objectRef.NestedObjectRefs.Any())
            {
                return;
            }

            // The current job is searched first, and the library is used only when that finds
            // nothing.
            ResolveReferenceWithJob(mJob, objectRef);
            if (!objectRef.IsResolved && CanUseLibraryForReferences && objectRef.UseLibrary.HasValue && objectRef.UseLibrary.Value && !mJob.IsLibraryJob)
            {
                Job libraryJob = JobFactory.GetFactory().GetJob("HDLibrary");
                if (libraryJob != null && libraryJob.IsLoaded)
                {
                    ResolveReferenceWithJob(libraryJob, objectRef);
                    if (objectRef.IsResolved)
                    {
                        bool changed;
                        // The library match is brought into the current job as an existing like
                        // instance or a new clone. The ref is then repointed at that local copy,
                        // with an Insert record only when a copy was actually made.
                        TBusObject librInstance = CloneResolvedReferenceFromLibrary(objectRef, out changed);
                        if (librInstance != null)
                        {
                            SetKnownID(objectRef, librInstance.UID);
                            if (changed)
                            {
                                AddRecord(Operation.Insert, this.CreateRecord(librInstance, null, objectRef));
                            }
                        }
                    }
                }
            }

            // Last fallback: a referenced item in the job data whose property values equal every
            // key of the reference.
            if (!objectRef.IsResolved && mJobData != null)
            {
                ReferencedData refd = mJobData.Referenced;
                if (refd != null)
                {
                    TApiObject refdData = refd.ReferencedItems.OfType<TApiObject>().FirstOrDefault(obj => IsOurReferencedData(objectRef, obj));
                    // The ref is set only when CreateObject reports a new creation. If
                    // CreateObject instead returns an existing match, the ref stays unresolved
                    // here.
                    if (refdData != null && IsValidData(refdData, Operation.Insert))
                    {
                        bool changed;
                        TBusObject referencedObject = CreateObject(refdData, out changed) as TBusObject;
                        if (changed)
                        {
                            SetKnownID(objectRef, refdData.BusinessObjectUID);
                            AddRecord(Operation.Insert, this.CreateRecord(referencedObject, refdData, refdData.ObjectRef));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only when every key converts to a non-null value equal to the item's mapped
        /// property. For example, a key Code="A" matches an item whose Code property is "A". A
        /// reference without keys never matches.
        /// </summary>
        private bool IsOurReferencedData(TObjectRef objectRef, TApiObject data)
        {
            if (objectRef.Keys.Count == 0)
            {
                return false;//this referenced data item does not have any keys allowing a match
            }

            Dictionary<string, HDPropertyMapping> mappings = HDPropertyMappings.GetPropertyMappings(typeof(TApiObject));
            bool ret = true;
            foreach (BusinessObjectRefKey key in objectRef.Keys)
            {
                HDPropertyMapping map = mappings[key.Name];
                object converted;
                if (!ConvertRefKeyValue(key.Value, map.PropertyType, out converted)
                        || null == converted
                        || !Equals(converted, map.GetPropertyValue(data)))
                {
                    ret = false;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Converts a key string to the property's type and returns false on a failed enum or Guid
        /// parse. A bool is true only for "1" or a case-insensitive "true", so "yes" becomes false.
        /// Other types go through Convert.ChangeType, whose exceptions are not caught here.
        /// </summary>
        private bool ConvertRefKeyValue(string input, Type propertyType, out object convertedValue)
        {
            if (propertyType.IsEnum)
            {
                try
                {
                    convertedValue = Enum.Parse(propertyType, input);
                }
                catch (ArgumentException)
                {
                    convertedValue = null;
                    return false;
                }
            }
            else if (propertyType.Equals(typeof(Guid)))
            {
                Guid guidValue;
                if (!Guid.TryParse(input, out guidValue))
                {
                    convertedValue = null;
                    return false;
                }
                convertedValue = guidValue;
            }
            else if (propertyType.Equals(typeof(bool)))
            {
                convertedValue = (!string.IsNullOrEmpty(input))
                            && (input == "1" || 0 == string.Compare(input, "true", true));
            }
            else
            {
                convertedValue = Convert.ChangeType(input, propertyType);
                if (propertyType.Equals(typeof(string)))
                {
                    if (convertedValue != null)
                    {
                        string xmlInput = (string)convertedValue;
                        // A lone "\n" is widened to Environment.NewLine only when the text holds
                        // no NewLine yet. With a two-character NewLine, "a\nb" becomes "a\r\nb",
                        // while "a\r\nb\nc" is left as it is.
                        if (-1 < xmlInput.IndexOf('\n') && -1 == xmlInput.IndexOf(Environment.NewLine))
                        {
                            convertedValue = xmlInput.Replace("\n", Environment.NewLine);
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Queries the job with the key filter, keeps results that pass the nested-reference check,
        /// and merges their UIDs into the ref. Extra matches for a single-valued ref are cut to
        /// one, and a warning goes to the parent.
        /// </summary>
        protected virtual void ResolveReferenceWithJob(Job job, TObjectRef objectRef)
        {
            var bos = new List<BusinessObject>();

            Filter filter = GetFilter(objectRef, job);

            bos = Factory.GetBusinessObjects(job, filter)
                .Cast<BusinessObject>().Where(obj => IsOurBusinessObject(objectRef, obj)).ToList();

            if (bos.Count > 1 && !objectRef.IsMultiple)
            {
                bos = bos.Take(1).ToList();
                // The warning is filed against the parent object and its own action type, not the
                // operation being run.
                BusinessObjectData parentData = objectRef.Parent;
                AddRecord(parentData.ActionType,
                    CreateWarningRecord(parentData, string.Format(UIContent.ApiWarningMultipleResolveObjects,
                        objectRef.ParentPropertyName)));
            }

            foreach (BusinessObject bo in bos)
            {
                // UIDList is kept sorted and free of duplicates. For example, with [A, C] and a
                // match B, BinarySearch returns ~1, so B is inserted at index 1, giving [A, B, C].
                int pos = objectRef.UIDList.BinarySearch(bo.UID);
                if (pos < 0)
                {
                    objectRef.UIDList.Insert(~pos, bo.UID);
                }
            }
            if (objectRef.UIDList.Count > 0)
            {
                // Records whether the job that just ran was the library.
                // GetReferencedBusinessObjectInternal uses this later to decide whether to clone.
                objectRef.IsResolvedByLibrary = job.IsLibraryJob;
            }
        }

        public virtual bool IsOurBusinessObject(BusinessObjectRef objectRef, BusinessObject busObject)
        {
            return IsOurBusinessObject((TObjectRef)objectRef, busObject);
        }

        /// <summary>
        /// With no nested refs, any non-null object matches. Otherwise, each nested ref's column
        /// must hold a non-empty UID, and that UID must match an object found by the nested
        /// worker's own filter in the same job.
        /// </summary>
        protected virtual bool IsOurBusinessObject(TObjectRef objectRef, BusinessObject busObject)
        {
            if (busObject == null)
            {
                return false;
            }
            if (!objectRef.NestedObjectRefs.Any())
            {
                return true;
            }
            foreach (BusinessObjectRef nested in objectRef.NestedObjectRefs.Values)
            {
                Guid guidForNested = busObject.GetColumnGuid(nested.NestedRefColumnName);
                if (guidForNested == Guid.Empty)
                {
                    return false;
                }
                IApiWorker nestedWorker = GetWorkerForRef(nested);
                // The nested filter, or an empty one, is narrowed by an AND on the UID read from
                // the candidate's column.
                Filter filter = nestedWorker.GetFilter(nested, busObject.JobAttachedTo) ?? new Filter();
                filter.AddCondition("UID", Condition.OperatorType.Equal, Condition.BooleanType.And, guidForNested).IsLiteral = true;
                bool anyExisting = nestedWorker.Factory.GetBusinessObjects(busObject.JobAttachedTo, filter).Cast<BusinessObject>().Any();
                if (false == anyExisting)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Factory for TBusObject, looked up again through ApiTypeMappings on every access.
        /// </summary>
        public BusinessObjectFactory Factory
        {
            get { return ApiTypeMappings.GetBusinessObjectFactory<TBusObject>(); }
        }

        /// <summary>
        /// Lazily loads each resolved UID from the current job and drops UIDs that load nothing or
        /// are not TBusObject. A null ref gives an empty sequence.
        /// </summary>
        protected IEnumerable<TBusObject> GetResolvedBusinessObjects(TObjectRef objectRef)
        {
            if (objectRef == null)
            {
                return new TBusObject[0];
            }
            return objectRef.UIDList.Select(uid => Factory.GetBusinessObject(mJob, uid)).Where(bo => bo != null).OfType<TBusObject>();
        }

        protected IApiWorker GetWorkerForRef(BusinessObjectRef objectRef)
        {
            return ApiTypeMappings.GetWorkerForRefType(objectRef.GetType());
        }

        public BusinessObject GetOrCreateObjectMatchingRef(BusinessObjectRef objectRef)
        {
            return this.GetOrCreateObjectMatchingRef((TObjectRef)objectRef);
        }

        /// <summary>
        /// Returns the object a ref points at, cloning from the library when needed. It falls back
        /// to GetObjectSecondChance when nothing is found. A null reference skips all of this and
        /// returns what the lookup gave.
        /// </summary>
        private TBusObject GetOrCreateObjectMatchingRef(TObjectRef objectRef)
        {
            bool changed;
            TApiObject newObject;
            TBusObject existingObject = GetReferencedBusinessObjectInternal(objectRef, out changed, out newObject);
            if (!objectRef.IsNullReference)
            {
                if (existingObject == null && newObject != null && newObject.IsValid)
                {
                    existingObject = (TBusObject)CreateObject(newObject, out changed);
                }

                if (existingObject == null)
                {
                    existingObject = GetObjectSecondChance(objectRef);
                }

                if (null != existingObject && changed)
                {
                    // This record goes to JobStatusManager by job code, not through AddRecord, so
                    // CanCreateRecordOnSuccess does not gate it. The ref-description slot holds
                    // this worker's ToString.
                    JobStatusManager.AddRecord(existingObject.JobAttachedTo.Code, Operation.Insert,
                        new Record(ApiTypeMappings.GetXmlNameForType<TApiObject>(),
                            existingObject.UID,
                            newObject != null ? newObject.XmlID : null,
                            newObject != null ? newObject.OrigKey : null,
                            ToString(),
                            existingObject.ToString()));
                }
            }
            return existingObject;
        }

        /// <summary>
        /// Hook for a last lookup when a reference finds nothing. The base returns null.
        /// </summary>
        protected virtual TBusObject GetObjectSecondChance(TObjectRef objectRef)
        {
            return null;
        }

        /// <summary>
        /// Returns the value of the first key whose name matches exactly, or null when no key has
        /// that name.
        /// </summary>
        protected string GetReferenceKeyValue(BusinessObjectRef objectRef, string keyName)
        {
            BusinessObjectRefKey key = objectRef.Keys.FirstOrDefault(k => k.Name == keyName);

            if (key == null)
            {
                return null;
            }
            return key.Value;
        }

        public virtual BusinessObject GetReferencedBusinessObject(BusinessObjectRef objectRef)
        {
            return this.GetReferencedBusinessObject((TObjectRef)objectRef);
        }

        private TBusObject GetReferencedBusinessObject(TObjectRef objectRef)
        {
            bool changed;
            TApiObject newObject;
            return GetReferencedBusinessObjectInternal(objectRef, out changed, out newObject);
        }

        /// <summary>
        /// An unresolved ref gives null. A ref resolved in the current job, or any ref while
        /// running inside the library job, is loaded directly by its UID. A ref resolved in the
        /// library is cloned into the current job, and wasCreated reports whether a copy was made.
        /// </summary>
        private TBusObject GetReferencedBusinessObjectInternal(TObjectRef objectRef, out bool wasCreated, out TApiObject boData)
        {
            wasCreated = false;
            boData = null;
            TBusObject referencedObject = null;
            if (objectRef.IsResolved)
            {
                if (objectRef.IsResolvedByLibrary == false || mJob.IsLibraryJob)
                {
                    referencedObject = Factory.GetBusinessObject(mJob, objectRef.UID) as TBusObject;
                }
                else
                {
                    referencedObject = CloneResolvedReferenceFromLibrary(objectRef, out wasCreated);
                }
            }
            return referencedObject;
        }

        /// <summary>
        /// Reuses a like instance already in the current job when GetLikeInstance finds one, and
        /// otherwise clones the library object. Any exception, including the library job not being
        /// loaded, is logged and gives null.
        /// </summary>
        private TBusObject CloneResolvedReferenceFromLibrary(TObjectRef objectRef, out bool wasCreated)
        {
            wasCreated = false;
            TBusObject cloneResult = null;
            try
            {
                Job libraryJob = JobFactory.GetFactory().GetJob("HDLibrary");
                if (libraryJob == null || !libraryJob.IsLoaded)
                {
                    throw new ApplicationException(UIContent.ApiErrorLibraryNotLoaded);
                }
                var bo = Factory.GetBusinessObject(libraryJob, objectRef.UID) as TBusObject;

                if (bo != null)
                {
                    cloneResult = bo.GetLikeInstance(mJob, null) as TBusObject;
                    if (cloneResult == null)
                    {
                        cloneResult = bo.CloneTo(mJob, false, out wasCreated) as TBusObject;
                    }
                }
            }
            catch (Exception ex)
            {
                LogManager.Log(ex);
            }

            return cloneResult;
        }

        /// <summary>
        /// Replaces any earlier UIDs, so the ref ends up resolved to exactly this one object.
        /// </summary>
        protected void SetKnownID(BusinessObjectRef objectRef, Guid id)
        {
            objectRef.UIDList = new List<Guid> { id };
        }

        public Filter GetFilter(BusinessObjectRef objectRef, Job job)
        {
            return this.GetFilter((TObjectRef)objectRef, job);
        }

        /// <summary>
        /// Adds one condition per key. Names found among the property mappings use the first
        /// PopulateFilter, and all other names are looked up among the reference-column mappings. A
        /// name in neither throws KeyNotFoundException, which ValidateReference reports earlier.
        /// PostPopulateFilter runs last.
        /// </summary>
        private Filter GetFilter(TObjectRef objectRef, Job job)
        {
            var filter = new Filter();

            Dictionary<string, HDPropertyMapping> propertyMappings = HDPropertyMappings.GetPropertyMappings(typeof(TApiObject));
            Dictionary<string, HDRefColumnMapping> refColumnMappings = HDPropertyMappings.GetReferenceColumnMappings(typeof(TApiObject));

            foreach (var refKey in objectRef.Keys)
            {
                HDPropertyMapping mapping = null;
                if (propertyMappings.TryGetValue(refKey.Name, out mapping))
                {
                    PopulateFilter(objectRef, mapping, job, refKey.Value, ref filter);
                }
                else
                {
                    PopulateFilter(objectRef, refColumnMappings[refKey.Name], job, refKey.Value, ref filter);
                }
            }

            PostPopulateFilter(objectRef, job, ref filter);

            return filter;
        }

        protected virtual void PopulateFilter(TObjectRef objectRef, HDPropertyMapping propertyMapping, Job job, string value, ref Filter filter)
        {
            // A UID key that cannot be parsed as a Guid adds a condition on a fresh random Guid,
            // so the filter matches nothing.
            if (propertyMapping.TalvoNixName == "UID")
            {
                try
                {
                    filter.AddCondition(propertyMapping.TalvoNixName, Condition.OperatorType.Equal, new Guid(value)).IsLiteral
                        = true;
                }
                catch
                {
                    filter.AddCondition(propertyMapping.TalvoNixName, Condition.OperatorType.Equal, Guid.NewGuid()).IsLiteral
                        = true;
                }
            }
            else
            {
                object convertedValue = value;

                if (value != null)
                {
                    ColumnInfo columnInfo = Factory.GetColumnInfo(propertyMapping.TalvoNixName);

                    // The value is always a string at this point, so conversion is tried whenever
                    // the column's .NET type is not string. If conversion raises FilterException,
                    // the raw string is used.
                    if (columnInfo != null && columnInfo.mDotNetType != value.GetType())
                    {
                        try
                        {
                            convertedValue = Condition.ChangeToTargetType(value, columnInfo.mDotNetType);
                        }
                        catch (FilterException)
                        {
                        }
                    }
                }

                filter.AddCondition(propertyMapping.TalvoNixName, Condition.OperatorType.Equal, convertedValue);
            }
        }

        /// <summary>
        /// An empty value asks for a null column. Otherwise, the value is looked up in the
        /// referenced factory's display column, and the condition matches that object's UID. No
        /// match gives a random Guid, which matches nothing. Without a referenced factory or
        /// display column, no condition is added, so the key does not narrow the filter.
        /// </summary>
        private void PopulateFilter(TObjectRef objectRef, HDRefColumnMapping propertyMapping, Job job, string value, ref Filter filter)
        {
            if (string.IsNullOrEmpty(value))
            {
                filter.AddCondition(propertyMapping.ColumnName, Condition.OperatorType.IsNull, null);
                return;
            }

            BusinessObjectFactory childFactory = Factory.GetColumnInfo(propertyMapping.ColumnName)?.ReferencedFactory;

            if (childFactory != null && childFactory.ColumnNameToDisplay != null)
            {
                if (childFactory.GetColumnInfo(childFactory.ColumnNameToDisplay).GetIsUnique(job))
                {
                    BusinessObject bo = childFactory.GetBusinessObject(job, childFactory.ColumnNameToDisplay, value);
                    if (bo != null)
                    {
                        filter.AddCondition(propertyMapping.ColumnName, Condition.OperatorType.Equal, bo.UID).IsLiteral = true;
                    }
                    else
                    {
                        filter.AddCondition(propertyMapping.ColumnName, Condition.OperatorType.Equal, Guid.NewGuid())
                            .IsLiteral = true;
                    }
                }
                else
                {
                    // When the display column is not unique, the first object found is used, even
                    // if several share the value.
                    ArrayList bos = childFactory.GetBusinessObjects(job, childFactory.ColumnNameToDisplay, value);
                    if (bos.Count > 0)
                    {
                        var bo = (BusinessObject)bos[0];
                        filter.AddCondition(propertyMapping.ColumnName, Condition.OperatorType.Equal, bo.UID).IsLiteral = true;
                    }
                    else
                    {
                        filter.AddCondition(propertyMapping.ColumnName, Condition.OperatorType.Equal, Guid.NewGuid())
                            .IsLiteral = true;
                    }
                }
            }
        }

        /// <summary>
        /// Hook for adding conditions after all keys are applied. The base adds none.
        /// </summary>
        protected virtual void PostPopulateFilter(TObjectRef objectRef, Job job, ref Filter filter)
        {
            // do nothing by default
        }

        /// <summary>
        /// Finds the inserted or referenced API object that carries the ref's XmlID. A ref without
        /// XmlID gives null.
        /// </summary>
        protected TReferencedObject GetInlineReferencedObject<TReferencedObject>(TObjectRef objectRef) where TReferencedObject : BusinessObjectData
        {
            if (string.IsNullOrEmpty(objectRef.XmlID))
            {
                return null;
            }

            return mJobData.InsertOperations.Union(mJobData.Referenced.ReferencedItems).
                       OfType<TReferencedObject>().FirstOrDefault(obj => obj.XmlID == objectRef.XmlID);
        }

        /// <summary>
        /// Hook that copies API data onto a business object. wasCreated is true for a newly created
        /// object and false for an update.
        /// </summary>
        protected virtual void UpdateObjectInternal(TApiObject apiObject, TBusObject busObject, bool wasCreated)
        {
        }

        /// <summary>
        /// Only references of this worker's TObjectRef type are initialised, so other types are
        /// left to their own workers.
        /// </summary>
        public void InitializeAllReferences(IEnumerable<BusinessObjectRef> allObjectRefs)
        {
            allObjectRefs.OfType<TObjectRef>().ForEach(InitializeReference);
        }

        public void InitializeAllApiObjects(IEnumerable<BusinessObjectData> apiObjects)
        {
            apiObjects.OfType<TApiObject>().ForEach(this.IntializeApiObject);
        }

        /// <summary>
        /// Reads all references from mJobData, so the job context must be set first.
        /// </summary>
        public void ValidateAllReferences()
        {
            GetAllReferences().ForEach(this.ValidateReference);
        }

        public void ValidateWithoutJob(IEnumerable<BusinessObjectData> apiObjects)
        {
            apiObjects.OfType<TApiObject>().ForEach(ValidateWithoutJob);
        }

        /// <summary>
        /// Hook for checks that need no job. The base does nothing.
        /// </summary>
        protected virtual void ValidateWithoutJob(TApiObject apiObject)
        {
            // do nothing by default
        }

        private IEnumerable<TObjectRef> GetAllReferences()
        {
            return mJobData.GetAllReferences().OfType<TObjectRef>();
        }

        /// <summary>
        /// The first key that names neither a mapped property nor a mapped reference column is
        /// logged against the job and throws an ApiException wrapping a schema validation error.
        /// Later keys are not checked.
        /// </summary>
        private void ValidateReference(TObjectRef objectRef)
        {
            var propertyMappings = HDPropertyMappings.GetPropertyMappings(typeof(TApiObject));
            var refMappings = HDPropertyMappings.GetReferenceColumnMappings(typeof(TApiObject));
            foreach (BusinessObjectRefKey key in objectRef.Keys)
            {
                if (!propertyMappings.ContainsKey(key.Name) && !refMappings.ContainsKey(key.Name))
                {
                    JobStatusManager.AddError(mJob.Code, string.Format(UIContent.APIXmlSchemaValidationError, key.Name, objectRef.GetQualifiedValidationName()));
                    throw new ApiException(new System.Xml.Schema.XmlSchemaValidationException(string.Format(BusinessObjectData.InvalidObjectMessage, objectRef.GetQualifiedValidationName(), string.Format(UIContent.ApiValidateKeyName, key.Name))));
                }
            }
        }

        protected virtual void IntializeApiObject(TApiObject apiObject)
        {
            // do nothing by default
        }

        /// <summary>
        /// Keys that name a nested ref are moved into nested refs and then removed from the parent.
        /// For example, a key Code="V1" with Ref="Vendor" becomes key Code="V1" on
        /// NestedObjectRefs["Vendor"]. Removal runs on a separate list after the moves, so the
        /// parent's key list is not changed while it is being read.
        /// </summary>
        private void InitializeReference(TObjectRef objectRef)
        {
            List<BusinessObjectRefKey> nestedRefKeys = objectRef.Keys.Where(key => key.Ref != null).ToList();

            nestedRefKeys.ForEach(key => AddNestedReference(objectRef, key));

            nestedRefKeys.ForEach(key => objectRef.Keys.Remove(key));
        }

        /// <summary>
        /// Reuses the nested ref already stored for that name, or creates one. When no mapping
        /// exists for the name, no nested ref is made, and the key is dropped because
        /// InitializeReference still removes it.
        /// </summary>
        private void AddNestedReference(TObjectRef objectRef, BusinessObjectRefKey key)
        {
            BusinessObjectRef nestRef;
            if (!objectRef.NestedObjectRefs.TryGetValue(key.Ref, out nestRef) || null == nestRef)
            {
                nestRef = CreateNestedObjectRef(key.Ref);
                if (null != nestRef)
                {
                    objectRef.NestedObjectRefs[key.Ref] = nestRef;
                }
            }
            if (null != nestRef)
            {
                nestRef.Keys.Add(new BusinessObjectRefKey { Name = key.Name, Value = key.Value });
            }
        }

        /// <summary>
        /// Builds an empty ref of the mapped property type. NestedRefColumnName records which
        /// column of the parent's object holds the nested UID, which IsOurBusinessObject reads.
        /// </summary>
        private BusinessObjectRef CreateNestedObjectRef(string refName)
        {
            HDRefColumnMapping columnMapping = HDPropertyMappings.GetColumnMappingForReference(typeof(TApiObject), refName);
            if (null == columnMapping)
            {
                return null;
            }
            var nested = Activator.CreateInstance(columnMapping.PropertyType) as BusinessObjectRef;
            nested.NestedRefColumnName = columnMapping.ColumnName;
            return nested;
        }
        #endregion

        #region  Internal Helper methods

        /// <summary>
        /// True when another instance in the same job has the value in that column. The current
        /// object is excluded by reference identity.
        /// </summary>
        protected bool MatchingObjectExists(string columnName, object value,
            BusinessObject currentObject)
        {
            return Factory.GetBusinessObjects(
                currentObject.JobAttachedTo, columnName, value).Cast<BusinessObject>().ToList()
                    .Any(obj => (!ReferenceEquals(obj, currentObject)));
        }

        /// <summary>
        /// Resolves or creates the unit through its own worker and applies it to the secondary-unit
        /// provider if given, else to the object. The conversion factor depends on which units
        /// exist: old factor 12 with no new unit gives 1/12; no old unit gives the new unit's
        /// factor; both present with the same measurement type and a non-unit old unit gives NaN.
        /// NaN skips conversion entirely.
        /// </summary>
        protected void SetUnitOfMeasure(TBusObject busObject, UnitOfMeasureRef umRef, SecondaryUnit secondaryUMProvider)
        {
            if ((null != umRef))
            {
                var newUnitOfMeasure = GetWorkerForRef(umRef).GetOrCreateObjectMatchingRef(umRef) as UnitOfMeasure;
                var primaryBO = (BusinessObject)secondaryUMProvider ?? busObject;
                UnitOfMeasure oldUnitOfMeasure = primaryBO.UnitOfMeasure;
                double factor = Double.NaN;

                if (null != oldUnitOfMeasure && null != newUnitOfMeasure)
                {
                    if (!oldUnitOfMeasure.IsUnitType && Object.Equals(oldUnitOfMeasure.MeasurementType, newUnitOfMeasure.MeasurementType))
                    {
                        factor = Double.NaN;
                    }
                    else
                    {
                        // When both units exist but differ in measurement type, or the old one is
                        // a unit type, values are converted with factor 1.
                        factor = 1;
                    }
                }
                else if (null != oldUnitOfMeasure)
                {
                    if (!oldUnitOfMeasure.IsUnitType)
                    {
                        factor = 1 / oldUnitOfMeasure.Factor;
                    }
                }
                else if (null != newUnitOfMeasure)
                {
                    if (!newUnitOfMeasure.IsUnitType)
                    {
                        factor = newUnitOfMeasure.Factor;
                    }
                }

                // A null new unit clears both the unit and the alternate unit UIDs. The UIDs are
                // changed before the dependent columns are converted.
                primaryBO.UnitOfMeasureUID = (null == newUnitOfMeasure) ? Guid.Empty : newUnitOfMeasure.UID;
                primaryBO.AlternateUnitOfMeasureUID = (null == newUnitOfMeasure) ? Guid.Empty : newUnitOfMeasure.DefaultAlternateUID;

                if (!Double.IsNaN(factor))
                {
                    primaryBO.ConvertUnitOfMeasureDependentColumnValues(oldUnitOfMeasure, newUnitOfMeasure, factor);
                }
            }
        }

        #endregion
    }
}
