using System;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>The kinds of number whose precision the user sets; combined to say which changed.</summary>
	[Flags]
	public enum DecimalPrecisionSettings
	{
		None = 0,
		CostSummaryPrecision = 1,
		UnitCostPrecision = 2,
		QuantityPrecision = 4,
		ShortPercentPrecision = 8,
		LongPercentPrecision = 16,
		IntegerPercentPrecision = 32,
		CurrencyRatePrecision = 64,
	}
}
