/*
 * Specializes the generic getter for tracking items. Before the base lookup runs, it applies an
 * as-built reporting date range from the options to the job's progress items. After matching, it
 * drops account-tracked items that don't qualify. An outer JobScope holds the job open while the
 * filter is set, and the base method opens its own scope for the same code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;

namespace TalvoNix.WebServices
{
	public class ContractTrackingItemGetter : ContractObjectGetter<TrackingItemData>
	{
        /// <summary>
        /// Every object from the base lookup must be a ProgressItem, or Cast throws during
        /// enumeration.
        /// </summary>
        protected override IEnumerable<BusinessObject> GetMatchingBusinessObjects(ObjectReference matchingKeys, Job job, NameValuePair[] options)
        {
            return base.GetMatchingBusinessObjects(matchingKeys, job, options).Cast<ProgressItem>()
                    .Where(item => IncludeItem(item, options)).Cast<BusinessObject>();
        }

	    private bool IncludeItem(ProgressItem item, NameValuePair[] options)
	    {
	        // Items on jobs not tracked by account are always kept; on account-tracked jobs each
	        // item is tested.
	        return !item.JobAttachedTo.IsTrackingByAccount || ShouldIncludeAccountTrackingItem(item, options);
	    }

        /// <summary>
        /// Keeps only AccountProgressItem instances. If OnlyIncludeUtilizedAccounts is true, the
        /// item's account must also be used by the CBS or have tracking progress recorded, checked
        /// recursively. Convert.ToBoolean accepts "true" or "false" in any case and throws on other
        /// text.
        /// </summary>
        private bool ShouldIncludeAccountTrackingItem(ProgressItem item, NameValuePair[] options)
        {
            if(!item.JobAttachedTo.IsTrackingByAccount)
                return false;

            var accountProgressItem = item as AccountProgressItem;
            if (accountProgressItem == null)
                return false;

            var onlyIncludeUtilizedAccounts = options.FirstOrDefault(opt => opt.Name == "OnlyIncludeUtilizedAccounts");
            if (onlyIncludeUtilizedAccounts != null && Convert.ToBoolean(onlyIncludeUtilizedAccounts.Value))
            {
                if (!accountProgressItem.Account.IsUtilizedByCbsRecursive && !accountProgressItem.Account.HasTrackingProgressRecordedRecursive)
                    return false;
            }

            return true;
        }

		public override JobData GetContractObjects(string jobCode, ObjectReference matchingKeys, NameValuePair[] options)
		{
            using (JobScope jobScope = new JobScope(jobCode))
            {
                bool filterSet;
                // The date filter is set before the base call loads and maps the items, while the
                // outer scope is still open.
                SetDateRangeFilter(options, jobScope, out filterSet);

                
                return base.GetContractObjects(jobCode, matchingKeys, options);
            }
		}

        /// <summary>
        /// A missing option, or a value equal to the empty date in round-trip ("o") format, leaves
        /// that bound null. Otherwise the value is parsed with DateTime.Parse. ChangeDateFilter
        /// runs even when both bounds are null.
        /// </summary>
        private void SetDateRangeFilter(NameValuePair[] options, JobScope jobScope, out bool filterSet)
        {
            filterSet = false;
            var asBuiltRangeStartDate = options.FirstOrDefault(item => item.Name == "AsBuiltReportingRangeStartDate");
            var asBuiltRangeEndDate = options.FirstOrDefault(item => item.Name == "AsBuiltReportingRangeEndDate");

            DateTime? startDate = null;
            DateTime? endDate = null;

            if (asBuiltRangeStartDate != null && !string.Equals(asBuiltRangeStartDate.Value, DataAccessManager.EmptyDateTime.ToString("o")))
                startDate = DateTime.Parse(asBuiltRangeStartDate.Value);
            if (asBuiltRangeEndDate != null && !string.Equals(asBuiltRangeEndDate.Value, DataAccessManager.EmptyDateTime.ToString("o")))
                endDate = DateTime.Parse(asBuiltRangeEndDate.Value);

            ProgressItemFactory.GetFactory().ChangeDateFilter(jobScope.Job, true, startDate, endDate);
            ProgressItemFactory.GetFactory().HandleDateFilterUpdatedUI(jobScope.Job);

            filterSet = true;
        }
	}
}
