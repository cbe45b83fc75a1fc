/*
 * Reference type that identifies a tracking item business object.
 */
namespace TalvoNix.ServiceProviders.Api
{
	public class TrackingItemRef : BusinessObjectRef
	{
	}
}
