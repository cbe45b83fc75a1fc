namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The text box of a user-defined link field: the record dialogs bind its text to the field
	/// like any other text box.
	/// </summary>
	public class LinkTextBox : TextBoxEx
	{
	}
}
