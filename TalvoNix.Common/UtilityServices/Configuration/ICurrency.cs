using System;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>
	/// A currency: its rate to the base currency and how its amounts are written.
	/// The patterns are those of <see cref="System.Globalization.NumberFormatInfo.CurrencyPositivePattern"/>
	/// and <see cref="System.Globalization.NumberFormatInfo.CurrencyNegativePattern"/>.
	/// </summary>
	public interface ICurrency
	{
		Guid UID { get; set; }
		string Name { get; set; }
		double ConversionRate { get; set; }
		string Code { get; set; }
		string DecimalSeparator { get; set; }
		string DigitGroupingSeparator { get; set; }
		int NegativeValuePattern { get; set; }
		int PositiveValuePattern { get; set; }
		int DigitGroupSize { get; set; }
	}
}
