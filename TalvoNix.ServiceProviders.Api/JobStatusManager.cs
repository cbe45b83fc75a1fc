/*
 * Collects records, errors and warnings for API operations per job code, so that each job's
 * messages build up apart from other jobs' messages until someone collects them. Each Add method
 * finds or creates the job's CompleteJobStatus through GetCompleteJobStatus and passes the message
 * on to it. MergeJobStatusInto copies everything gathered for a job into a caller's status object
 * and drops the entry, so the next message for that code starts a fresh status. All state sits in
 * one static dictionary shared across the process and guarded by its own lock.
 */
using System;
using System.Collections.Generic;

using TalvoNix.JobProgressServices;
using TalvoNix.ResourceServices;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.SecurityServices;
using TalvoNix.PayItemServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.DataAccess;
using System.Xml.Serialization;
using TalvoNix.TimesheetServices;
using System.Xml.Schema;
using TalvoNix.ServiceProviders.Api;
using System.IO.Compression;
using System.Xml.XPath;
using TalvoNix.UserInterface;
using System.Security.AccessControl;

namespace TalvoNix.ServiceProviders.Api
{
  /// <summary>
  /// Holds no instance state; every caller in the process shares the same per-job store.
  /// </summary>
  public static class JobStatusManager
  {
    /// <summary>
    /// Keyed by job code, so each job's messages collect separately. The dictionary is static, so
    /// it lives for the process and is shared by every caller; it is read and changed under its lock.
    /// </summary>
    static private SortedDictionary<string, CompleteJobStatus> mCompleteJobStatusesByJobCode = new SortedDictionary<string, CompleteJobStatus>();

    public static void AddRecord(string jobCode, Operation operation, Record record)
    {
      GetCompleteJobStatus(jobCode).AddRecord(operation, record);
    }

    public static void AddError(string jobCode, string error)
    {
      GetCompleteJobStatus(jobCode).AddError(error);
    }

    public static void AddError(string jobCode, Operation operation, string error)
    {
      CompleteJobStatus jobStatus = GetCompleteJobStatus(jobCode);
      jobStatus.AddError(operation, error);
    }

    public static void AddWarning(string jobCode, string warning)
    {
      GetCompleteJobStatus(jobCode).AddWarning(warning);
    }

    public static void AddWarning(string jobCode, Operation operation, string warning)
    {
      GetCompleteJobStatus(jobCode).AddWarning(operation, warning);
    }

    /// <summary>
    /// A null reason adds nothing, so callers can pass a validation result straight through. A null
    /// boRef puts an empty description into the formatted text.
    /// </summary>
    public static void AddWarning(string jobCode, Operation operation, string typeName, BusinessObjectRef boRef, string reasonForWarning)
    {
      if (reasonForWarning != null)
        AddWarning(jobCode, operation, string.Format(UIContent.ApiWarningFormat, operation, typeName, boRef != null ? boRef.Description() : string.Empty, reasonForWarning));
    }

    /// <summary>
    /// The exception becomes text through UnitOfWork.GetExceptionText and is placed in the same
    /// format slot that the warning overload uses for its reason.
    /// </summary>
    public static void AddError(string jobCode, Operation operation, string typeName, BusinessObjectRef boRef, Exception ex)
    {
      AddError(jobCode, operation, string.Format(UIContent.ApiErrorFormat, operation, typeName, boRef != null ? boRef.Description() : string.Empty, UnitOfWork.GetExceptionText(ex)));
    }

    /// <summary>
    /// A missing or null entry does nothing. When an entry exists it is removed even if destination
    /// is null, so its messages are then discarded. Merge and removal happen under one lock, so
    /// messages added through a separate lookup cannot land between them.
    /// </summary>
    public static void MergeJobStatusInto(string jobCode, CompleteJobStatus destination)
    {
      CompleteJobStatus jobStatus = null;
      lock (mCompleteJobStatusesByJobCode)
      {
        if (mCompleteJobStatusesByJobCode.TryGetValue(jobCode, out jobStatus) && jobStatus != null)
        {
          if (destination != null)
            destination.Merge(jobStatus);
          mCompleteJobStatusesByJobCode.Remove(jobCode);
        }
      }
    }

    /// <summary>
    /// Creates the status lazily on the first message for a job code, and also replaces an entry
    /// stored as null. The lock covers only the lookup and insert. The returned object is used
    /// outside the lock by the caller.
    /// </summary>
    private static CompleteJobStatus GetCompleteJobStatus(string jobCode)
    {
      //Get the one for the current job code if it is there.
      //If its not there create a new one and add it.
      CompleteJobStatus jobStatus = null;
      lock (mCompleteJobStatusesByJobCode)
      {
        if (!mCompleteJobStatusesByJobCode.TryGetValue(jobCode, out jobStatus) || jobStatus == null)
        {
          jobStatus = new CompleteJobStatus();
          mCompleteJobStatusesByJobCode[jobCode] = jobStatus;
        }
      }
      return jobStatus;
    }

  }
}
