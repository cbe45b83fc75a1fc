namespace TalvoNix.WebServices
{
	/// <summary>A contact's business address.</summary>
	public class BusinessAddress
	{
	}
}
