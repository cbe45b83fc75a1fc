namespace TalvoNix.WebServices
{
	/// <summary>A contact's certifications (DBE, MBE, WBE and two others).</summary>
	public class ContactCertification
	{
		public ContactCertificationEntry DBE { get; set; }

		public ContactCertificationEntry MBE { get; set; }

		public ContactCertificationEntry WBE { get; set; }

		public ContactCertificationEntry OCE1 { get; set; }

		public ContactCertificationEntry OCE2 { get; set; }
	}
}
