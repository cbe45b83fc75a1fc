namespace TalvoNix.WebServices
{
	/// <summary>Whether a contact meets a certification, and its number.</summary>
	public class ContactCertificationEntry
	{
		public bool? Meets { get; set; }

		public string Number { get; set; }
	}
}
