namespace TalvoNix.JobServices
{
	/// <summary>A factory whose objects are merged by description when jobs are combined.</summary>
	public interface IMergeableFactory
	{
	}
}
