namespace TalvoNix.JobServices
{
	/// <summary>How a quote package's price is spread over its items.</summary>
	public enum PackageCalculationType
	{
		NotPackage = -1,
		None = 0,
		Detail,
		DetailPrice,
		Plug,
		PlugPrice,
		PercentOfCategory,
		PercentOfTrade,
		EvenDistribution,
		ZeroQuantity,
		ZeroQuantityToEachItem,
		UserSpecifiedPrice,
		NoTaxes,
		PackageIncludesAll,
	}
}
