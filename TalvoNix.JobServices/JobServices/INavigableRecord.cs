namespace TalvoNix.JobServices
{
	/// <summary>A record dialog whose Previous, Next and New buttons its RecordDialogController runs.</summary>
	public interface INavigableRecord
	{
	}
}
