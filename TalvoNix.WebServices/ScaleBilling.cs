namespace TalvoNix.WebServices
{
	/// <summary>The billing of a resource's scale: its rate and markup.</summary>
	public class ScaleBilling
	{
		public double Rate { get; set; }

		public double Markup { get; set; }

		public double MkPercent { get; set; }
	}
}
