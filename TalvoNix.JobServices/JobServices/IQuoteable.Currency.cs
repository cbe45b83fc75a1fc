using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.JobServices
{
	/// <summary>A quoteable's currency.</summary>
	public partial interface IQuoteable
	{
		/// <summary>
		/// The currency the quoteable is displayed in.
		/// </summary>
		ICurrency DisplayedCurrency { get; }
	}
}
