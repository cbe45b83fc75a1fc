/*
 * Defines the contract for a per-type API worker: setting a job context, doing main and follow-up
 * work for an operation, turning business object references into filters and matching objects, and
 * initializing and validating batches of API objects and references.
 */
using System.Collections.Generic;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
  public interface IApiWorker
  {
    void SetJobContext(Job job, CompleteJobStatus completeStatus, JobData jobData);
    void DoWork(Operation actionType);
    void DoPostWork(Operation actionType);
    void ResolveReference(BusinessObjectRef objectRef);
    BusinessObject GetOrCreateObjectMatchingRef(BusinessObjectRef objectRef);
    BusinessObject GetReferencedBusinessObject(BusinessObjectRef objectRef);
    Filter GetFilter(BusinessObjectRef objectRef, Job job);
    BusinessObjectFactory Factory { get; }

    /// <summary>
    /// Returns the matching objects and also hands back, through boRef, the reference that was used
    /// for the match.
    /// </summary>
    List<BusinessObject> GetMatchingObjects(BusinessObjectData apiObject, out BusinessObjectRef boRef);

    void InitializeAllApiObjects(IEnumerable<BusinessObjectData> apiObjects);
    void InitializeAllReferences(IEnumerable<BusinessObjectRef> allObjectRefs);
    void ValidateAllReferences();
    /// <summary>
    /// Validation entry point that works on API objects without a job context.
    /// </summary>
    void ValidateWithoutJob(IEnumerable<BusinessObjectData> apiObjects);
    bool IsOurBusinessObject(BusinessObjectRef objectRef, BusinessObject busObject);
  }
}
