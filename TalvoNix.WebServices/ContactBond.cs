namespace TalvoNix.WebServices
{
	/// <summary>A contact's bonding.</summary>
	public class ContactBond
	{
	}
}
