/*
 * Reference type that identifies a timesheet add-on business object.
 */
using System.Xml.Serialization;

namespace TalvoNix.ServiceProviders.Api
{
	public class TimesheetAddOnRef : BusinessObjectRef
	{
	}
}
