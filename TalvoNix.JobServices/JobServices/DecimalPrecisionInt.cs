namespace TalvoNix.JobServices
{
	/// <summary>Decimal precisions given as numbers, for attribute arguments.</summary>
	public static class DecimalPrecisionInt
	{
		/// <summary>The column takes the precision of its format.</summary>
		public const int Default = -1;
	}
}
