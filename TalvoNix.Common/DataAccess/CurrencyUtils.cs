using System;
using System.Collections.Generic;
using System.Globalization;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.DataAccess
{
	/// <summary>Writing amounts in a currency's own format, and the texts that describe a format.</summary>
	public static class CurrencyUtils
	{
		private const string GenericCurrencySign = "\u00A4";
		private static readonly Dictionary<string, string> mSymbolsByCode = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public static CurrencyInfo USDollar
		{
			get
			{
				return new CurrencyInfo
				{
					Name = "US Dollar",
					Code = "USD",
					ConversionRate = 1.0,
					DecimalSeparator = ".",
					DigitGroupingSeparator = ",",
					DigitGroupSize = 3,
					PositiveValuePattern = 0,
					NegativeValuePattern = 0,
				};
			}
		}

		/// <summary>A format provider that writes amounts as the currency writes them.</summary>
		public static IFormatProvider CreateCurrencyFormatProvider(ICurrency currency)
		{
			NumberFormatInfo format = (NumberFormatInfo)CultureInfo.CurrentCulture.NumberFormat.Clone();
			format.CurrencySymbol = GetCurrencySymbol(currency.Code);
			if (!string.IsNullOrEmpty(currency.DecimalSeparator))
			{
				format.CurrencyDecimalSeparator = currency.DecimalSeparator;
				format.NumberDecimalSeparator = currency.DecimalSeparator;
			}
			if (currency.DigitGroupingSeparator != null)
			{
				format.CurrencyGroupSeparator = currency.DigitGroupingSeparator;
				format.NumberGroupSeparator = currency.DigitGroupingSeparator;
			}
			format.CurrencyGroupSizes = new[] { currency.DigitGroupSize };
			format.NumberGroupSizes = new[] { currency.DigitGroupSize };
			format.CurrencyPositivePattern = currency.PositiveValuePattern;
			format.CurrencyNegativePattern = currency.NegativeValuePattern;
			return format;
		}

		/// <summary>The sign of the currency with the ISO code (for example $ for USD); the code itself when no culture knows it.</summary>
		public static string GetCurrencySymbol(string code)
		{
			if (string.IsNullOrEmpty(code))
			{
				return CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
			}
			lock (mSymbolsByCode)
			{
				if (mSymbolsByCode.Count == 0)
				{
					foreach (CultureInfo culture in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
					{
						try
						{
							RegionInfo region = new RegionInfo(culture.Name);
							if (!mSymbolsByCode.ContainsKey(region.ISOCurrencySymbol))
							{
								mSymbolsByCode[region.ISOCurrencySymbol] = region.CurrencySymbol;
							}
						}
						catch (ArgumentException)
						{
						}
					}
				}
				string symbol;
				return mSymbolsByCode.TryGetValue(code, out symbol) ? symbol : code;
			}
		}

		/// <summary>How a positive amount looks in the pattern, for example ¤1.1 or 1.1 ¤.</summary>
		public static string GetPositiveValuePatternText(int pattern)
		{
			NumberFormatInfo format = SampleFormat(3);
			format.CurrencyPositivePattern = pattern;
			return 1.1.ToString("C1", format);
		}

		/// <summary>How a negative amount looks in the pattern, for example (¤1.1) or -1.1 ¤.</summary>
		public static string GetNegativeValuePatternText(int pattern)
		{
			NumberFormatInfo format = SampleFormat(3);
			format.CurrencyNegativePattern = pattern;
			return (-1.1).ToString("C1", format);
		}

		/// <summary>How digits are grouped, for example 123,456,789 for groups of 3.</summary>
		public static string GetDigitGroupSizeText(int digitGroupSize)
		{
			return 123456789.ToString("N0", SampleFormat(digitGroupSize));
		}

		private static NumberFormatInfo SampleFormat(int digitGroupSize)
		{
			NumberFormatInfo format = (NumberFormatInfo)NumberFormatInfo.InvariantInfo.Clone();
			format.CurrencySymbol = GenericCurrencySign;
			format.NumberGroupSizes = new[] { digitGroupSize };
			format.CurrencyGroupSizes = new[] { digitGroupSize };
			return format;
		}
	}
}
