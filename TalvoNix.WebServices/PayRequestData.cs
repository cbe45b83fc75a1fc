namespace TalvoNix.WebServices
{
	/// <summary>A pay request.</summary>
	public class PayRequestData : DataContractObject
	{
		/// <summary>
		/// These are non-nullable doubles, so an amount not sent reads as 0.
		/// </summary>
		public double Billed { get; set; }

		public double EarnedRevenue { get; set; }

		public double TotalPrice { get; set; }

		public double Unbilled { get; set; }

		public double UnitPrice { get; set; }
	}
}
