using System;
using System.Globalization;
using System.Linq;

namespace TalvoNix.UtilityServices.Configuration
{
	/// <summary>Names of places as the program shows them.</summary>
	public static class GeographicName
	{
		private static string[] mCountries;

		/// <summary>The countries' names in the user's language, sorted; read once from the regions the system knows.</summary>
		public static string[] GetCountries()
		{
			if (mCountries == null)
			{
				mCountries = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
					.Select(c => { try { return new RegionInfo(c.Name).DisplayName; } catch (ArgumentException) { return null; } })
					.Where(n => !string.IsNullOrEmpty(n))
					.Distinct(StringComparer.CurrentCultureIgnoreCase)
					.OrderBy(n => n, StringComparer.CurrentCulture)
					.ToArray();
			}
			return mCountries;
		}
	}
}
