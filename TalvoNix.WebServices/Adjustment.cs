namespace TalvoNix.WebServices
{
	/// <summary>A cost item's adjustment of a cost category, as an amount or a rate (percent).</summary>
	public class Adjustment
	{
		public CostCategory Category { get; set; }

		public CategoryCostType Type { get; set; }

		public double Value { get; set; }
	}
}
