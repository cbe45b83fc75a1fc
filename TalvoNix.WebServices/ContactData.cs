namespace TalvoNix.WebServices
{
	/// <summary>A contact (a company and its people).</summary>
	public class ContactData : DataContractObject
	{
		public string CompanyName { get; set; }

		public string FirstName { get; set; }

		public string LastName { get; set; }

		public string BusinessPhoneNumber { get; set; }

		public string BusinessFaxNumber { get; set; }

		public string MobilePhoneNumber { get; set; }

		public string Email { get; set; }

		public string Notes { get; set; }

		public string ReferenceNumber { get; set; }

		/// <summary>
		/// The address and the license, bond, insurance and certification details are nested
		/// objects, and each may be null.
		/// </summary>
		public BusinessAddress BusinessAddress { get; set; }

		public ContactLicense License { get; set; }

		public ContactBond Bond { get; set; }

		public ContactInsurance Insurance { get; set; }

		public ContactCertification Certification { get; set; }
	}
}
