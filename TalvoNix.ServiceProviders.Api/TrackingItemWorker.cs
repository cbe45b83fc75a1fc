/*
 * Specializes the generic API worker for tracking items backed by progress items. A 'Code' filter
 * key is sent to the phase code column or the WBS code column, depending on the job's code scheme.
 * Library lookups are turned off for references. A business object counts as a match only if its
 * progress item subclass fits the job's tracking mode and any 'Type' key in the reference.
 */
using System;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
  public class TrackingItemWorker : ApiWorker<TrackingItemData, ProgressItem, TrackingItemRef>
  {
    protected override void PopulateFilter(TrackingItemRef objectRef, HDPropertyMapping propertyMapping,
      Job job, string value, ref Filter filter)
    {
      if (propertyMapping.PropertyName == "Code")
      {
        // Jobs on phase codes are filtered on PhaseCode; every other job is filtered on WbsCode.
        if (job.IsUsingPhaseCodes)
          filter.AddCondition("PhaseCode", Condition.OperatorType.Equal, value);
        else
          filter.AddCondition("WbsCode", Condition.OperatorType.Equal, value);
      }
      else
      {
        base.PopulateFilter(objectRef, propertyMapping, job, value, ref filter);
      }
    }

    protected override bool CanUseLibraryForReferences
    {
      // Returning false keeps reference resolution from looking in the library.
      get { return false; }
    }

    protected override bool IsOurBusinessObject(TrackingItemRef objectRef, BusinessObject busObject)
    {
      if (busObject == null)
        return false;

      if (!base.IsOurBusinessObject(objectRef, busObject))
        return false;

      Job job = busObject.JobAttachedTo;
      // The 'Type' key is optional. If it is absent, any item kind that fits the job's tracking
      // mode is accepted.
      BusinessObjectRefKey typeRefKey = objectRef.Keys.FirstOrDefault(key => key.Name == "Type");
      bool specifiedByType = typeRefKey != null;

      // Example: an AccountProgressItem on a job that tracks by account, with Type = 'CbsCode',
      // fails this test and the next two, so the method returns false.
      if (busObject is AccountProgressItem && job.IsTrackingByAccount)
      {
        if (!specifiedByType || typeRefKey.Value == "Account")
          return true;
      }
      if (busObject is CostItemProgressItem && job.IsUsingCbsCodes)
      {
        if (!specifiedByType || typeRefKey.Value == "CbsCode")
          return true;
      }
      if (busObject is CostItemProgressItem && job.IsUsingPhaseCodes)
      {
        if (!specifiedByType || typeRefKey.Value == "PhaseCode")
          return true;
      }

      return false;
    }
  }
}
