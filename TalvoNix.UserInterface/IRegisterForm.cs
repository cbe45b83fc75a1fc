namespace TalvoNix.UserInterface
{
	/// <summary>A form that shows a register (a list of records) of a job.</summary>
	public interface IRegisterForm
	{
	}
}
