using TalvoNix.DataAccess;

namespace TalvoNix.JobServices
{
	/// <summary>A factory of objects that refer to quoteables, with the filters that pick the quoteables.</summary>
	public interface IQuoteableFactory
	{
		/// <summary>A new filter that passes the quoteable objects.</summary>
		Filter QuoteableFilter { get; }
		/// <summary>A new filter that passes the quote groups of quoteable objects.</summary>
		Filter QuoteGroupFilter { get; }
	}
}
