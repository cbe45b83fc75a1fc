namespace TalvoNix.QuoteServices
{
	/// <summary>How a quote was received; 0 in QuoteSourceId means not given.</summary>
	public enum QuoteSourceEnum
	{
		Email = 1,
		Fax,
		Hardcopy,
		Other,
		Phone,
	}
}
