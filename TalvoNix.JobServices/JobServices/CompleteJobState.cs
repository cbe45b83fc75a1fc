namespace TalvoNix.JobServices
{
	/// <summary>The state of a job as it is loaded: what the users already working in it handed over.</summary>
	public class CompleteJobState : ModifiedJobState
	{
	}
}
