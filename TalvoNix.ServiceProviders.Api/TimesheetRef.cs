/*
 * Reference type that identifies a timesheet business object.
 */
namespace TalvoNix.ServiceProviders.Api
{
	public class TimesheetRef : BusinessObjectRef
	{
	}
}
