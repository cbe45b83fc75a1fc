using System.Collections;

namespace TalvoNix.JobServices
{
	/// <summary>A seller's quote.</summary>
	public interface IQuote
	{
		/// <summary>The quote groups of the quote's items.</summary>
		ArrayList QuoteGroupTags { get; }
	}
}
