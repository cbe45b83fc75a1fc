namespace TalvoNix.DataAccess
{
	/// <summary>
	/// The view a row is shown in, handed to the row by its data source.
	/// </summary>
	public interface IViewContext
	{
	}
}
