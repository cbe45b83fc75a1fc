using System;

namespace TalvoNix.JobServices
{
	/// <summary>A quote's price for one quoteable.</summary>
	public interface IQuoteItem
	{
		Guid QuoteUID { get; }
		/// <summary>The unit price with taxes, bond and conditions.</summary>
		UnitQuantity LoadedUnitCost { get; }
	}
}
