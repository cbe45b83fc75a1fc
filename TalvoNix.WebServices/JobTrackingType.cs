namespace TalvoNix.WebServices
{
	/// <summary>How a job's progress is tracked.</summary>
	public enum JobTrackingType
	{
		None,
		PhaseCodes,
		RevenueAccount,
	}
}
