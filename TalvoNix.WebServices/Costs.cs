using System.Collections.Generic;

namespace TalvoNix.WebServices
{
	/// <summary>Costs by cost category: one entry a category that has a cost; Value is the costs as one comma list (the older form).</summary>
	public class Costs
	{
		public string Value { get; set; }

		public List<CostData> CostValues { get; set; }
	}
}
