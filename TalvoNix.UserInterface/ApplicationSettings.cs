namespace TalvoNix.UserInterface
{
	/// <summary>How the program runs, as its start sets it.</summary>
	public static class ApplicationSettings
	{
		/// <summary>
		/// True when the program runs to manage the shared data (resources and the like) rather than
		/// to estimate a job; the forms then keep the texts meant for that data.
		/// </summary>
		public static bool IsInManagementMode { get; set; }
	}
}
