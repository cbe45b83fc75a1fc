namespace TalvoNix.WebServices
{
	/// <summary>An expense of a tracking detail.</summary>
	public class TrackingItemDetailExpenseData : DataContractObject
	{
		/// <summary>
		/// This links the expense to its tracking detail by reference, not by object.
		/// </summary>
		public ObjectReference TrackingItemDetailRef { get; set; }

		public TrackingItemDetailExpenseEmployeeMachine EmployeeMachine { get; set; }

		public Costs Costs { get; set; }

		public double AddOnTotal { get; set; }

		public double TotalCost { get; set; }

		public double UnitCost { get; set; }
	}
}
