using TalvoNix.UnitConversionServices;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Converts amounts between the form they are kept in (the job's base currency) and the form
	/// a view shows (the displayed currency, at its rate to the base).
	/// </summary>
	public static class CurrencyValue
	{
		public static double GetDisplayValue(double storedValue, ICurrency displayCurrency)
		{
			return displayCurrency == null || displayCurrency.ConversionRate == 0 ? storedValue : storedValue * displayCurrency.ConversionRate;
		}

		/// <summary>The amount of the object as shown in its displayed currency.</summary>
		public static double GetDisplayValue(double storedValue, BusinessObject businessObject, ViewDependentValueType valueType)
		{
			return GetDisplayValue(storedValue, businessObject == null ? null : businessObject.DisplayedCurrency);
		}

		public static double GetStoredValue(double displayValue, ICurrency displayCurrency)
		{
			return displayCurrency == null || displayCurrency.ConversionRate == 0 ? displayValue : displayValue / displayCurrency.ConversionRate;
		}

		/// <summary>The stored form of an amount the object shows in its displayed currency.</summary>
		public static double GetStoredValue(double displayValue, BusinessObject businessObject)
		{
			return GetStoredValue(displayValue, businessObject == null ? null : businessObject.DisplayedCurrency);
		}

		public static double GetStoredValue(double displayValue, BusinessObject businessObject, ViewDependentValueType valueType)
		{
			return GetStoredValue(displayValue, businessObject);
		}
	}
}
