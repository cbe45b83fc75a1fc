/*
 * Inserts timesheets through the API. IsValidData checks the incoming data first; then
 * CreateObjectInternal builds a new timesheet, or a revision of an existing one, in the library
 * job. Progress items are created first and kept in a map keyed by a hash of their job and
 * tracking codes. Each detail's time entries then find their progress item in that map.
 * ResolveReferenceWithJob finds the timesheets a reference names, narrowing several matches to the
 * latest revision.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.TimesheetServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.ServiceProviders.Api
{
	public partial class TimesheetWorker : ApiWorker<TimesheetData, Timesheet, TimesheetRef>
	{
		/// <summary>
		/// Errors are recorded and checking continues, so one call reports every problem it finds.
		/// These checks run only for insert and update operations; other operations keep the base
		/// result.
		/// </summary>
		protected override bool IsValidData(TimesheetData apiObject, Operation actionType)
		{
			bool isValid = base.IsValidData(apiObject, actionType);
			if (actionType == Operation.Insert || actionType == Operation.Update || actionType == Operation.InsertOrUpdate)
			{
				// Holds hashes only for progress items whose published cost item exists. A time
				// entry that points at a missing item therefore also fails the match check below.
				HashSet<int> costItems = new HashSet<int>();

				if (apiObject.ProgressItems != null)
				{
					foreach (TimesheetProgressItem progressItemInfo in apiObject.ProgressItems)
					{
						var publishedCostItem = PublishedCostItemFactory.GetFactory().GetPublishedCostItem(mJob, progressItemInfo.JobCode, progressItemInfo.TrackingCode);
						if (publishedCostItem != null)
						{
							costItems.Add(GetHashCodeFromProgressInfo(progressItemInfo.JobCode, progressItemInfo.TrackingCode));
						}
						else
						{
							JobStatusManager.AddError(mJob.Code, actionType,
								string.Format("{0}: {1}", RecordType, string.Format(UIContent.ApiErrorPublishedCostItemNotFound, UIContent.ReadableNamePublishedCostItem, progressItemInfo.JobCode, progressItemInfo.TrackingCode)));
							isValid = false;
						}
					}
				}
				if (apiObject.Details != null)
				{
					foreach (TimesheetDetail detailInfo in apiObject.Details)
					{
						EmployeeMachineRef employeeMachineRef = detailInfo.EmployeeMachineRef;
						if (employeeMachineRef == null)
						{
							mCompleteStatus.JobStatus.AddError(string.Format(UIContent.ApiErrorMissingElement, "EmployeeMachineRef", "TimesheetDetail"));
							isValid = false;
						}
						else
						{
							GetWorkerForRef(employeeMachineRef).ResolveReference(employeeMachineRef);
							if (!employeeMachineRef.IsResolved)
							{
								mCompleteStatus.JobStatus.AddError(string.Format(UIContent.ApiErrorUnresolvedRef, "EmployeeMachineRef", employeeMachineRef.Description()));
								isValid = false;
							}
						}

						if (detailInfo.ResourceTimes != null)
						{
							foreach (TimesheetResourceTime resourceTimeInfo in detailInfo.ResourceTimes)
							{
								// A time entry passes only if its job and tracking codes match a
								// valid progress item in the same timesheet; otherwise
								// AddDetailTimes would find no map entry for it.
								if (!costItems.Contains(GetHashCodeFromProgressInfo(resourceTimeInfo.JobCode, resourceTimeInfo.TrackingCode)))
								{
									JobStatusManager.AddError(mJob.Code, actionType,
										string.Format("{0}: {1}", RecordType, string.Format(UIContent.ApiErrorNoMatchingTimesheetProgressItemElement, resourceTimeInfo.JobCode, resourceTimeInfo.TrackingCode)));
									isValid = false;
								}
								else
								{
									var publishedCostItem = PublishedCostItemFactory.GetFactory().GetPublishedCostItem(mJob, resourceTimeInfo.JobCode, resourceTimeInfo.TrackingCode);
									if (publishedCostItem == null)
									{
										JobStatusManager.AddError(mJob.Code, actionType,
											string.Format("{0}: {1}", RecordType, string.Format(UIContent.ApiErrorPublishedCostItemNotFound, UIContent.ReadableNamePublishedCostItem, resourceTimeInfo.JobCode, resourceTimeInfo.TrackingCode)));
										isValid = false;
									}
								}
							}
						}
					}
				}
				// The foreman must be present and must resolve to an Employee business object.
				if (apiObject.ForemanRef == null || !(GetWorkerForRef(apiObject.ForemanRef).GetReferencedBusinessObject(apiObject.ForemanRef) is Employee))
				{
					mCompleteStatus.JobStatus.AddError(string.Format(UIContent.ApiErrorMissingElement, "ForemanRef", "Timesheet"));
					isValid = false;
				}
				// Revision checks run only when both a source ID and a revision reference are
				// given. The reference must name a single resolved timesheet, and that timesheet's
				// DataSourceID must equal the incoming one.
				if (!string.IsNullOrEmpty(apiObject.DataSourceID) && apiObject.RevisionTimesheetRef != null)
				{
					if (apiObject.RevisionTimesheetRef.IsMultiple)
					{
						mCompleteStatus.JobStatus.AddError(string.Format(UIContent.ApiErrorCanNotUseIsMultipleAttribute));
						isValid = false;
					}
					var isUsedDataSourceID = IsUsedDataSourceID(apiObject.DataSourceID);
					if (isUsedDataSourceID)
					{
						mCompleteStatus.JobStatus.AddError(string.Format(UIContent.ApiErrorCanNotInsertTimesheet, "'Source ID'", apiObject.DataSourceID));
						isValid = !isUsedDataSourceID;
					}
					else if (apiObject.RevisionTimesheetRef.IsResolved)
					{
						var timesheet = GetReferencedBusinessObject(apiObject.RevisionTimesheetRef);
						if (apiObject.DataSourceID != timesheet.GetColumnString("DataSourceID"))
						{
							mCompleteStatus.JobStatus.AddError(string.Format(UIContent.ApiErrorTimesheetRevisionSourceIDDifferentFromOriginal));
							isValid = false;
						}
					}
					else
					{
						mCompleteStatus.JobStatus.AddError(string.Format(UIContent.ApiErrorTimesheetCanNotInsertTimesheetRefUnResolved));
						isValid = false;
					}
				}
			}

			return isValid;
		}

		private bool IsUsedDataSourceID(string dataSourceID)
		{
            return false;
        }

		/// <summary>
		/// Adds to the reference's UIDList each matching timesheet in the job, found through the
		/// reference's filter or by scanning all of the job's timesheets.
		/// </summary>
		protected override void ResolveReferenceWithJob(Job job, TimesheetRef objectRef)
		{
			if ((objectRef == null) || objectRef.IsResolvedOrNull)
			{
				return;
			}

			var libraryFilter = GetFilter(objectRef, job);

			IEnumerable<Timesheet> libraryTimesheets;
			// The range spans every DateTime value, so the filtered query has no date limit.
			var filterData = new TimesheetFilterInfo() { DateStart = DateTime.MinValue, DateEnd = DateTime.MaxValue };
			if (libraryFilter != null && libraryFilter.Conditions.Count > 0)
			{
				var dataSet = TimesheetFactory.GetFactory().GetTimesheetData(job, libraryFilter, filterData, null, System.Guid.Empty, false);
				// Only the first table of the returned set is used; if there is none, nothing is
				// added.
				var rows = dataSet.Values.FirstOrDefault();
				libraryTimesheets = rows?.OfType<Timesheet>().ToList();
			}
			else
			{
				libraryTimesheets = Factory.GetBusinessObjects(job).OfType<Timesheet>().ToList();
			}

			if (libraryTimesheets != null)
			{
				var bos = libraryTimesheets.Cast<BusinessObject>().Where(obj => IsOurBusinessObject(objectRef, obj)).ToList();

				// LatestRevision is read from the first match, and only matches whose
				// TimesheetNumber equals it are kept. For example, matches numbered 1, 2 and 3
				// with LatestRevision 3 leave only number 3.
				if (bos.Count > 1)
				{
					var latestRevision = bos.FirstOrDefault().GetColumnDouble("LatestRevision");
					bos = bos.Where(t => t.GetColumnDouble("TimesheetNumber") == latestRevision).ToList();
					if (bos.Count > 1)
					{
						LogManager.Log(Level.Error, "Something went wrong, latest revision of a Timsheet should not return more than one value.");
					}
				}

				foreach (BusinessObject obj in bos)
				{
					// A negative BinarySearch result is the complement of the insertion point, so
					// inserting at ~index keeps the list sorted and without duplicates. For
					// example, in [A, C], B yields -2, and ~(-2) = 1. This relies on UIDList
					// already being sorted.
					int index = objectRef.UIDList.BinarySearch(obj.UID);
					if (index < 0)
					{
						objectRef.UIDList.Insert(~index, obj.UID);
					}
				}
			}

			// Records whether the match came from the library job; nothing is set when no
			// timesheet matched.
			if (objectRef.UIDList.Count > 0)
			{
				objectRef.IsResolvedByLibrary = job.IsLibraryJob;
			}
		}

		protected override BatchHelper CreateBatchHelper()
		{
			return new TimesheetBatchHelper(mJob);
		}

		/// <summary>
		/// If the revision reference does not yield a Timesheet, an unresolved-reference error is
		/// recorded and null is returned before any fields are set.
		/// </summary>
		protected override Timesheet CreateObjectInternal(TimesheetData apiObject)
		{
			Job job = JobFactory.LibraryJob;
			Timesheet timesheet;
			if (apiObject.RevisionTimesheetRef == null)
			{
				timesheet = TimesheetFactory.GetFactory().CreateTimesheet(job);
			}
			else
			{
				var baseTimesheet = GetReferencedBusinessObject(apiObject.RevisionTimesheetRef) as Timesheet;
				if (baseTimesheet != null)
				{
					timesheet = TimesheetFactory.GetFactory().CreateRevision(baseTimesheet);
				}
				else
				{
					mCompleteStatus.AddError(string.Format(UIContent.ApiErrorUnresolvedRef, apiObject.RevisionTimesheetRef.ParentPropertyName, apiObject.RevisionTimesheetRef.Description()));

					return null;
				}
			}

			SetCoreTimesheetFields(timesheet, apiObject);

			// Progress items must be added before details, because each time entry looks up its
			// CostItemProgress in the map built here.
			Dictionary<int, CostItemProgress> costItemProgressMap = AddProgressItemsToTimesheet(timesheet, apiObject);
			AddTimesheetDetails(timesheet, apiObject, costItemProgressMap);

			return timesheet;
		}

		/// <summary>
		/// Creates one CostItemProgress per progress item in the library job, from the published
		/// cost item found in mJob. ProgressItems is iterated with no null check; the constructor
		/// starts it as an empty array.
		/// </summary>
		private Dictionary<int, CostItemProgress> AddProgressItemsToTimesheet(Timesheet timesheet, TimesheetData apiObject)
		{
			Job job = JobFactory.LibraryJob;
			Dictionary<int, CostItemProgress> costItemProgressMap = new Dictionary<int, CostItemProgress>();

			foreach (TimesheetProgressItem progressInfo in apiObject.ProgressItems)
			{
				PublishedCostItem publishedCostItem = PublishedCostItemFactory.GetFactory().GetPublishedCostItem(mJob, progressInfo.JobCode, progressInfo.TrackingCode);
				CostItemProgress costItemProgress = CostItemProgressFactory.GetFactory().CreateCostItemProgress(job, timesheet, publishedCostItem);
				costItemProgress.PeriodQuantity = progressInfo.QuantityCompleted;
				if (!string.IsNullOrEmpty(progressInfo.Notes))
				{
					costItemProgress.Comment = progressInfo.Notes;
				}
				 
				// If two progress items share the same job and tracking codes, the later one
				// replaces the earlier one in the map.
				costItemProgressMap[GetHashCodeFromProgressInfo(progressInfo.JobCode, progressInfo.TrackingCode)] = costItemProgress;
			}
			return costItemProgressMap;
		}

		/// <summary>
		/// Joins the codes with a bar before hashing, so job "J1" and tracking "T1" hash the string
		/// "J1|T1". A null code concatenates as empty, so (null, "T1") and ("", "T1") give the same
		/// key.
		/// </summary>
		private int GetHashCodeFromProgressInfo(string jobCode, string trackingCode)
		{
			return (jobCode + "|" + trackingCode).GetHashCode();
		}

		private void AddTimesheetDetails(Timesheet timesheet, TimesheetData apiObject, Dictionary<int, CostItemProgress> costItemProgressMap)
		{
			if (!apiObject.Details.Any())
			{
				return;
			}

			foreach (TimesheetDetail detailInfo in apiObject.Details)
			{
				// The resolved UID selects the actual resource in mJob that the new timesheet
				// detail is inserted for.
				GetWorkerForRef(detailInfo.EmployeeMachineRef).ResolveReference(detailInfo.EmployeeMachineRef);
				Guid resourceUid = detailInfo.EmployeeMachineRef.UID;
				ActualResource actualResource = ActualResourceFactory.GetFactory().GetActualResource(mJob, resourceUid);
				TalvoNix.TimesheetServices.TimesheetDetail timesheetDetail = timesheet.InsertDetail(actualResource, false);

				AddDetailTimes(timesheetDetail, detailInfo, costItemProgressMap);
			}
		}

		private void AddDetailTimes(TalvoNix.TimesheetServices.TimesheetDetail timesheetDetail, TimesheetDetail apiTimesheetDetail, Dictionary<int, CostItemProgress> costItemProgressMap)
		{
			// A detail with no time entries returns here, before its Note is copied, so its note
			// is not carried over.
			if (!apiTimesheetDetail.ResourceTimes.Any())
			{
				return;
			}

			timesheetDetail.Note = apiTimesheetDetail.Note;

			foreach (TimesheetResourceTime resourceTimeInfo in apiTimesheetDetail.ResourceTimes)
			{
				int hash = GetHashCodeFromProgressInfo(resourceTimeInfo.JobCode, resourceTimeInfo.TrackingCode);
				// The indexer throws if no progress item has these codes; IsValidData rejects such
				// entries beforehand.
				CostItemProgress costItemProgress = costItemProgressMap[hash];
				// An existing EmployeeTime for this progress item and detail is reused. Two
				// entries with the same codes in one detail therefore write to one record, and the
				// later entry overwrites any hours it supplies.
				EmployeeTime employeeTime = EmployeeTimeFactory.GetFactory().GetEmployeeTime(costItemProgress, timesheetDetail); ;

				if (employeeTime == null)
				{
					// the employee has not worked on the stage previously
					employeeTime = EmployeeTimeFactory.GetFactory().CreateEmployeeTime(mJob, timesheetDetail.Timesheet, costItemProgress, timesheetDetail);
				}

				// Hours are assigned only when supplied. IsBillable is assigned every time, and is
				// false when the XML omits it.
				if (resourceTimeInfo.StandardTimeHours.HasValue)
				{
					employeeTime.Hours = resourceTimeInfo.StandardTimeHours.Value;
				}
				if (resourceTimeInfo.OverTimeHours.HasValue)
				{
					employeeTime.Hours2 = resourceTimeInfo.OverTimeHours.Value;
				}
				if (resourceTimeInfo.DoubleTimeHours.HasValue)
				{
					employeeTime.Hours3 = resourceTimeInfo.DoubleTimeHours.Value;
				}
				employeeTime.IsBillable = resourceTimeInfo.IsBillable;
			}
		}
	}
}
