/*
 * Tracking item detail getter that uses the base behaviour unchanged.
 */
namespace TalvoNix.WebServices
{
	public class ContractTrackingItemDetailGetter : ContractObjectGetter<TrackingItemDetailData>
	{
	}
}
