namespace TalvoNix.WebServices
{
	/// <summary>A contact's insurance.</summary>
	public class ContactInsurance
	{
	}
}
