namespace TalvoNix.JobServices
{
	/// <summary>A window listing a factory's objects in a job; DialogManager creates it and calls Init.</summary>
	public interface IRegisterDialog
	{
		void Init(Job job, BusinessObjectFactory factory);
	}
}
