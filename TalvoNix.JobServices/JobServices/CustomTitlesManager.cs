namespace TalvoNix.JobServices
{
	/// <summary>The titles the program gives its budgets and estimates, as users see them.</summary>
	public static class CustomTitlesManager
	{
		/// <summary>The title of the budget taken from the estimate when the job was won.</summary>
		public static string OriginalBudgetTitle
		{
			get { return "Original Budget"; }
		}
	}
}
