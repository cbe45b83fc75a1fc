/*
 * Copies an incoming add-on's fields onto its business object after the base update runs.
 * Description and currency are copied only when present, so omitted fields keep their existing
 * values.
 */
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
	public class TimesheetAddOnWorker : ApiWorker<TimesheetAddOnData, TimesheetAddOn, TimesheetAddOnRef>
	{
		protected override void UpdateObjectInternal(TimesheetAddOnData apiObject, TimesheetAddOn busObject, bool wasCreated)
		{
			base.UpdateObjectInternal(apiObject, busObject, wasCreated);

			if (apiObject.Description != null)
			{
				busObject.Description = apiObject.Description;
			}
			if (apiObject.CurrencyRef != null)
			{
				busObject.CurrencyUID = apiObject.CurrencyRef.UID;
			}
		}
	}
}
