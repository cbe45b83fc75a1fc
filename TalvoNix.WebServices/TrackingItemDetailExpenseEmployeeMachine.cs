namespace TalvoNix.WebServices
{
	/// <summary>The employee or machine an expense is for.</summary>
	public class TrackingItemDetailExpenseEmployeeMachine
	{
		public string ID { get; set; }

		public string Name { get; set; }
	}
}
