/*
 * Fetches account utilizations through the base getter and sorts them by HiddenSort. When mapping,
 * it refreshes the job's utilization factory, drops entries without an account, then links each
 * mapped entry to its neighbours under the same parent.
 */
using System.Collections.Generic;
using System.Linq;
using TalvoNix.CostItemServices;
using TalvoNix.JobServices;

namespace TalvoNix.WebServices
{
	public class ContractAccountUtilizationGetter : ContractObjectGetter<AccountUtilizationData>
	{
		protected override IEnumerable<BusinessObject> GetMatchingBusinessObjects(ObjectReference matchingKeys, Job job, NameValuePair[] options)
		{

			return base.GetMatchingBusinessObjects(matchingKeys, job, options)
				.Cast<AccountUtilization>()
				.OrderBy(accountUtil => accountUtil.HiddenSort)
				.Cast<BusinessObject>();
		}

		protected override List<AccountUtilizationData> MapBusinessObjectsToContractObjects(IEnumerable<BusinessObject> businessObjects)
		{
			if(!businessObjects.Any())
			{
				return new List<AccountUtilizationData>();
			}
			// All objects are taken to share the first object's job, and the refresh runs once for
			// that job.
			Job job = businessObjects.First().GetJob();
			AccountUtilizationFactory.GetFactory().Refresh(job, true);

			// Utilizations with a null Account get no contract object, so they also take no part
			// in sibling linking.
			var acctUtilsWithAccounts = businessObjects.Where(au => ((AccountUtilization)au).Account != null);
			List<AccountUtilizationData> contractAccountUtils = base.MapBusinessObjectsToContractObjects(acctUtilsWithAccounts);
			MapSiblingRefs(contractAccountUtils);
			return contractAccountUtils;
		}

		private void MapSiblingRefs(List<AccountUtilizationData> accountUtilizations)
		{

			// Items with no parent reference share one group keyed by null. For example, siblings
			// A, B, C with HiddenSort 1, 2, 3 get A.Next=B, B.Prev=A, B.Next=C and C.Prev=B; A's
			// previous and C's next are left unset.
			foreach(var accountUtilGroup in accountUtilizations.GroupBy(a => a.ParentAccountUtilizationRef?.ID))
			{
				var orderedAccountUtils = accountUtilGroup.OrderBy(a => a.HiddenSort).ToList();

				for(var i = 0; i < orderedAccountUtils.Count; i++)
				{
					if(i > 0)
					{
						orderedAccountUtils[i].PreviousSiblingRef = new ObjectReference(orderedAccountUtils[i - 1].ID.Value);
					}

					if(i < (orderedAccountUtils.Count - 1))
					{
						orderedAccountUtils[i].NextSiblingRef = new ObjectReference(orderedAccountUtils[i + 1].ID.Value);
					}
				}
			}
		}
	}
}
