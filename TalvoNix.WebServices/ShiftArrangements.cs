namespace TalvoNix.WebServices
{
	/// <summary>A cost item's shifts: hours a shift, shifts a day, days a period.</summary>
	public class ShiftArrangements
	{
		public double HoursPerShift { get; set; }

		public double ShiftsPerDay { get; set; }

		public double DaysPerPeriod { get; set; }
	}
}
