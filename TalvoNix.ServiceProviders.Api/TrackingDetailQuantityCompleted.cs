/*
 * Quantity completed for a tracking detail, given as period, to-date, remaining and percent
 * values.
 */
namespace TalvoNix.ServiceProviders.Api
{
	public class TrackingDetailQuantityCompleted
	{
		public double? Period { get; set; }
		public double? ToDate { get; set; }
		public double? Remaining { get; set; }
		public double? Percent { get; set; }
	}
}
