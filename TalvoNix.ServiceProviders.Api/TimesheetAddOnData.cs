/*
 * API data shape for a timesheet add-on: a description, and a currency reference mapped to the
 * CurrencyUID column.
 */
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.JobServices;

namespace TalvoNix.ServiceProviders.Api
{
	[XmlType("TimesheetAddOn")]
	public class TimesheetAddOnData : BusinessObjectData<TimesheetAddOnRef>
	{
		[XmlPropertyMapping]
		public string Description
		{
			get;
			set;
		}

		[HDRefColumn("CurrencyUID")]
		public CurrencyRef CurrencyRef
		{
			get;
			set;
		}
	}
}
