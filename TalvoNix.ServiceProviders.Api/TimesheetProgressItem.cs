/*
 * Progress reported for one cost item, identified by its job and tracking codes.
 */
namespace TalvoNix.ServiceProviders.Api
{
	public class TimesheetProgressItem
	{
		public string JobCode { get; set; }
		public string TrackingCode { get; set; }
		public double QuantityCompleted { get; set; }
		public string Notes { get; set; }
	}
}
