namespace TalvoNix.WebServices
{
	/// <summary>An account of the job.</summary>
	public class AccountData : DataContractObject
	{
		public bool? AutoQuantity { get; set; }
	}
}
