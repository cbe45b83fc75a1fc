namespace TalvoNix.JobServices
{
	/// <summary>Builds the job state handed to a user who joins a loaded job; factories add their data through ModifiedJobStateCreated.</summary>
	public static class ModifiedJobStateLoader
	{
		public delegate void ModifiedJobStateCreatedEventHandler(Job job, ModifiedJobState state, bool isForNewUser);

		public static event ModifiedJobStateCreatedEventHandler ModifiedJobStateCreated;

		/// <summary>The state of the loaded job, as a new user (or the one loading it) receives it.</summary>
		public static CompleteJobState CreateJobState(Job job, bool isForNewUser)
		{
			CompleteJobState state = new CompleteJobState();
			ModifiedJobStateCreatedEventHandler handler = ModifiedJobStateCreated;
			if (handler != null)
			{
				handler(job, state, isForNewUser);
			}
			return state;
		}
	}
}
