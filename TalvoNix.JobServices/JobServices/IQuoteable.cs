using System;
using TalvoNix.CostItemServices;
using TalvoNix.UnitConversionServices;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// An object that quotes can be asked for and awarded to: a cost item or a resource. Its cost
	/// comes from its cost source: a plugged unit cost, its detail, or the quote it is awarded to.
	/// </summary>
	public partial interface IQuoteable
	{
		Guid UID { get; }
		bool IsDeleted { get; }
		string Code { get; }
		string Description { get; }
		Quantity Quantity { get; }
		/// <summary>The name of the column that holds the quantity.</summary>
		string QuantityColumnName { get; }
		Guid UnitOfMeasureUID { get; }
		Guid AlternateUnitOfMeasureUID { get; }
		Guid CurrencyUID { get; }
		Guid QuoteGroupUID { get; }
		/// <summary>Whether quotes can be asked for (it belongs to a quote group and is not suspended).</summary>
		bool IsQuoteable { get; }
		bool IsSuspendedInQuotes { get; }
		bool HasQuotes { get; }
		double DbeAllowance { get; }

		CostSource CostSource { get; set; }
		UnitQuantity PlugUnitCost { get; }
		UnitQuantity DetailUnitCost { get; }
		double GetUnitCostValue(CostSource costSource);

		/// <summary>The quote it is awarded to, or Guid.Empty.</summary>
		Guid AwardeeUID { get; }
		bool IsAwarded { get; }
		bool IsLocked { get; set; }
		bool IsAwardable(out string reason);
		/// <summary>Awards it to the quote item's quote; a currency other than Guid.Empty becomes its currency.</summary>
		void Award(IQuoteItem quoteItem, Guid currencyUid);
		/// <summary>The awarded unit price.</summary>
		UnitQuantity QuotedTotal { get; }
		string QuotedCompanyName { set; }
		string QuotedContactName { set; }
		string QuotedBusinessPhoneNumber { set; }
		int AwardeeDBEType { set; }

		double GetDisplayedTotalCostValue(double storedValue);
		double GetDisplayedUnitCostValue(double storedValue);
		double GetDisplayedUnitCostValue(UnitQuantity unitCost);
		double DisplayedQuantity { get; }
		UnitOfMeasure DisplayedUnitOfMeasure { get; }
		/// <summary>The unit of measure of the quantity.</summary>
		UnitOfMeasure UnitOfMeasure { get; }
		double DisplayedPlugUnitCost { get; }
		double DisplayedDetailUnitCost { get; }

		Guid UserTag1UID { get; }
		Guid UserTag2UID { get; }
		Guid UserTag3UID { get; }
		Guid UserTag4UID { get; }
		Guid UserTag5UID { get; }
		Guid UserTag6UID { get; }
		Guid UserTag7UID { get; }
		Guid UserTag8UID { get; }
		Guid UserTag9UID { get; }
		Guid UserTag10UID { get; }
		Guid UserTag11UID { get; }
		Guid UserTag12UID { get; }
		Guid UserTag13UID { get; }
		Guid UserTag14UID { get; }
		Guid UserTag15UID { get; }
		Guid UserTag16UID { get; }
		Guid UserTag17UID { get; }
		Guid UserTag18UID { get; }
		Guid UserTag19UID { get; }
		Guid UserTag20UID { get; }
		Guid UserTag21UID { get; }
		Guid UserTag22UID { get; }
		Guid UserTag23UID { get; }
		Guid UserTag24UID { get; }
		Guid UserTag25UID { get; }
		string UserDefined1 { get; }
		string UserDefined2 { get; }
		string UserDefined3 { get; }
		string UserDefined4 { get; }
		string UserDefined5 { get; }
		string UserDefined6 { get; }
		string UserDefined7 { get; }
		string UserDefined8 { get; }
		string UserDefined9 { get; }
		string UserDefined10 { get; }
		string UserDefined11 { get; }
		string UserDefined12 { get; }
		string UserDefined13 { get; }
		string UserDefined14 { get; }
		string UserDefined15 { get; }

		event BusinessObject.BusinessObjectUpdatedEventHandler BusinessObjectUpdated;
	}
}
