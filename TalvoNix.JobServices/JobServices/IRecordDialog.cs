namespace TalvoNix.JobServices
{
	/// <summary>A window editing the objects a RecordDialogController holds; DialogManager creates it and calls Init.</summary>
	public interface IRecordDialog
	{
		void Init(RecordDialogController controller);
	}
}
