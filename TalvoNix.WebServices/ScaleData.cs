namespace TalvoNix.WebServices
{
	/// <summary>One scale of a resource (labor has three: regular, overtime, double time): its unit costs, wage factor and billing.</summary>
	public class ScaleData
	{
		public Costs Costs { get; set; }

		public double? WageFactor { get; set; }

		public ScaleBilling Billing { get; set; }
	}
}
