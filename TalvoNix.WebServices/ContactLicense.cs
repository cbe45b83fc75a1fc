namespace TalvoNix.WebServices
{
	/// <summary>A contact's license.</summary>
	public class ContactLicense
	{
	}
}
