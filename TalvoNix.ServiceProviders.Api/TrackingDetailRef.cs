/*
 * Reference type that identifies a tracking detail business object.
 */
namespace TalvoNix.ServiceProviders.Api
{
	public class TrackingDetailRef : BusinessObjectRef
	{
	}
}
