namespace TalvoNix.WebServices
{
	/// <summary>An account of the job.</summary>
	public class AccountData : DataContractObject
	{
		public string Code { get; set; }

		public string Description { get; set; }

		/// <summary>
		/// These values are nullable, so one can be left unset, which is not the same as zero or
		/// false.
		/// </summary>
		public double? Quantity { get; set; }

		public double? SecondaryQuantity { get; set; }

		public bool? IsQuantityContributorPrimary { get; set; }

		public bool? IsQuantityContributorPrimaryToSecondary { get; set; }

		public bool? IsQuantityContributorSecondary { get; set; }

		public string Notes { get; set; }

		public bool? AutoQuantity { get; set; }
	}
}
