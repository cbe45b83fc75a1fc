using System;
using System.Globalization;

namespace TalvoNix.UtilityServices.Configuration
{
	public static class ConfigUtils
	{
		/// <summary>A setting read from the registry or a config file as text; empty when it is missing.</summary>
		public static string ConvertToString(object value)
		{
			return value == null || value == DBNull.Value ? string.Empty : Convert.ToString(value, CultureInfo.InvariantCulture);
		}
	}
}
