using System;

namespace TalvoNix.WebServices
{
	/// <summary>A pay request's line: its period and revenues.</summary>
	public class PayRequestDetailData : DataContractObject
	{
		/// <summary>
		/// Only the period bounds are nullable. Nothing here checks that PeriodStart comes before
		/// PeriodEnd.
		/// </summary>
		public DateTime? PeriodStart { get; set; }

		public DateTime? PeriodEnd { get; set; }

		public double RevenueAcceptedPeriod { get; set; }

		public double RevenueAcceptedPrevious { get; set; }

		public double RevenueAcceptedToDate { get; set; }

		public double RevenueEarnedPeriod { get; set; }

		public double RevenueEarnedToDate { get; set; }

		public double RevenuePendingToDate { get; set; }
	}
}
