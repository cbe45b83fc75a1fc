namespace TalvoNix.JobServices
{
	/// <summary>
	/// Takes the job an event concerns, such as a refresh of views.
	/// </summary>
	public delegate void JobEventHandler(Job job);
}
