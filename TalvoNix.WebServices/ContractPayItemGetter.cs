/*
 * Pay-item variant of the generic getter that changes only the order of the matched business
 * objects before mapping.
 */
using System.Collections.Generic;
using System.Linq;
using TalvoNix.JobServices;
using TalvoNix.PayItemServices;

namespace TalvoNix.WebServices
{
	public class ContractPayItemGetter : ContractObjectGetter<PayItemData>
	{
		/// <summary>
		/// Pay items are returned ordered by PayItemID.
		/// </summary>
		protected override IEnumerable<BusinessObject> GetMatchingBusinessObjects(ObjectReference matchingKeys, Job job, NameValuePair[] options)
		{
			// Sorting is deferred until mapping enumerates the result inside the open job scope,
			// and every matched object must be a PayItem for the cast to succeed.
			return base.GetMatchingBusinessObjects(matchingKeys, job, options).Cast<PayItem>().OrderBy(payItem => payItem.PayItemID).Cast<BusinessObject>();
		}
	}
}
