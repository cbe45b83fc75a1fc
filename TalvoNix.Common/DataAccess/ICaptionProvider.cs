namespace TalvoNix.DataAccess
{
	/// <summary>
	/// Gives the caption the user sees for a field, so a filter can be shown in the user's words.
	/// </summary>
	public interface ICaptionProvider
	{
		string GetFieldCaption(string fieldName);
	}
}
