namespace TalvoNix.JobServices
{
	/// <summary>What a view-dependent column's shown value depends on.</summary>
	public enum ViewDependency
	{
		Normal,
		Minimal,
		Columns,
		ComputedColumn,
		HeadingShouldUpdatePerUnitOfMeasureChange,
		PriceView,
		QuantityView,
		Rounding,
		RowChange,
		SummationView,
		TotalWithoutExtensions,
		ViewQuote,
	}
}
