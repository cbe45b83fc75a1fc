using System;
using System.Globalization;

namespace TalvoNix.UtilityServices.Configuration
{
    /// <summary>
    /// Helpers for reading configuration values (registry, settings).
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Turns a configuration value into a string: null and DBNull give "", anything else its invariant text.
        /// </summary>
        public static string ConvertToString(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }
}
