namespace TalvoNix.JobServices
{
	/// <summary>
	/// A marker interface with no members; implementing it only tags the type.
	/// </summary>
	public interface IRFQItem
	{
	}
}
