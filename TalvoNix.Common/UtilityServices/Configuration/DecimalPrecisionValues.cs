using System;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>The number of decimals the user chose for each kind of number.</summary>
	[Serializable]
	public class DecimalPrecisionValues
	{
		/// <summary>
		/// A new instance has these defaults: 2 decimals for most kinds, 4 for long percents, 0 for
		/// integers and 6 for currency rates.
		/// </summary>
		public int CostSummaryPrecision { get; set; } = 2;
		public int UnitCostPrecision { get; set; } = 2;
		public int QuantityPrecision { get; set; } = 2;
		public int ShortPercentPrecision { get; set; } = 2;
		public int LongPercentPrecision { get; set; } = 4;
		public int IntegerPrecision { get; set; } = 0;
		public int CurrencyRatePrecision { get; set; } = 6;

		public DecimalPrecisionValues Clone()
		{
			// The shallow copy is independent because every member is an int.
			return (DecimalPrecisionValues)MemberwiseClone();
		}

		/// <summary>The kinds whose precision differs between the two.</summary>
		public DecimalPrecisionSettings GetDifferences(DecimalPrecisionValues other)
		{
			// Equal values give None. For example, unit cost 2 against 3 with all else equal gives
			// only UnitCostPrecision. A null other throws.
			DecimalPrecisionSettings changed = DecimalPrecisionSettings.None;
			if (other.CostSummaryPrecision != CostSummaryPrecision) changed |= DecimalPrecisionSettings.CostSummaryPrecision;
			if (other.UnitCostPrecision != UnitCostPrecision) changed |= DecimalPrecisionSettings.UnitCostPrecision;
			if (other.QuantityPrecision != QuantityPrecision) changed |= DecimalPrecisionSettings.QuantityPrecision;
			if (other.ShortPercentPrecision != ShortPercentPrecision) changed |= DecimalPrecisionSettings.ShortPercentPrecision;
			if (other.LongPercentPrecision != LongPercentPrecision) changed |= DecimalPrecisionSettings.LongPercentPrecision;
			// IntegerPrecision is reported as IntegerPercentPrecision.
			if (other.IntegerPrecision != IntegerPrecision) changed |= DecimalPrecisionSettings.IntegerPercentPrecision;
			if (other.CurrencyRatePrecision != CurrencyRatePrecision) changed |= DecimalPrecisionSettings.CurrencyRatePrecision;
			return changed;
		}
	}
}
