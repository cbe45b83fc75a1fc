namespace TalvoNix.WebServices
{
	/// <summary>A contact (a company and its people).</summary>
	public class ContactData : DataContractObject
	{
		public BusinessAddress BusinessAddress { get; set; }

		public ContactLicense License { get; set; }

		public ContactBond Bond { get; set; }

		public ContactInsurance Insurance { get; set; }

		public ContactCertification Certification { get; set; }
	}
}
