using System;
using System.Collections.Generic;

namespace TalvoNix.WebServices
{
	/// <summary>A tracking detail: a tracking item's progress over a period, with its expenses.</summary>
	public class TrackingItemDetailData : DataContractObject
	{
		public ObjectReference TrackingItemRef { get; set; }

		public TrackingDetailType DetailType { get; set; }

		public DateTime? PeriodStart { get; set; }

		public DateTime? PeriodEnd { get; set; }

		public double TotalCost { get; set; }

		public double UnitCost { get; set; }

		public List<TrackingItemDetailExpenseData> Expenses { get; set; }
	}
}
