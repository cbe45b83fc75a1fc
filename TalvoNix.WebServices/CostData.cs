namespace TalvoNix.WebServices
{
	/// <summary>The cost of one cost category.</summary>
	public class CostData
	{
		public CostCategory Category { get; set; }

		public double Value { get; set; }
	}
}
