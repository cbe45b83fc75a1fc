/*
 * Reference type that names a tracking detail expense; it adds no members to BusinessObjectRef.
 */
namespace TalvoNix.ServiceProviders.Api
{
	public class TrackingDetailExpenseRef : BusinessObjectRef {
	}
}
