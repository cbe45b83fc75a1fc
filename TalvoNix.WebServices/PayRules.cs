namespace TalvoNix.WebServices
{
	/// <summary>The hours paid and worked a shift.</summary>
	public class PayRules
	{
		public double PayHours { get; set; }

		public double WorkHours { get; set; }
	}
}
