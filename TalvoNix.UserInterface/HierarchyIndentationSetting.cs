/*
 * Works out, once, the indentation in points used for hierarchy levels, from a count of spaces
 * stored in the registry under the framework subkey of LocalMachine. A missing, blank, unparsable
 * or negative value gives the default of 4 spaces. Values above 8 are capped at 8. The result is
 * spaces times 3 points, cached in a static field.
 */
using System;

using Microsoft.Win32;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface
{
	public class HierarchyIndentationSetting
	{
		private const string HierarchyIndentationSpacesRegistryValue = "HierarchyIndentationSpaces";
		private const int DefaultIndentationSpaces = 4;
		private const int MaxIndentationSpaces = 8;
		private static int PointsPerSpace = 3;
		public static int IndentationPoints
		{
			get
			{
				// A negative cache value means the setting has not been computed yet. The stored
				// product is never negative, so after a computation later calls return the cached
				// value.
				if (mIndentationPoints < 0)
				{
					int indentationSpaces = -1;
					try
					{
						using (RegistryKey k = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(TalvoNix.CommonStrings.Tokens.Registry.SubKeyFramework))
						{
							String indentationSpacesValue = (ConfigUtils.ConvertToString(k?.GetValue(HierarchyIndentationSpacesRegistryValue))).Trim();
							if (!string.IsNullOrWhiteSpace(indentationSpacesValue))
							{
								indentationSpaces = Convert.ToInt32(indentationSpacesValue);
							}
						}
					}
					catch (Exception exc)
					{
						LogManager.Log(exc);
					}
					finally
					{
						// If not set or negative, use the default
						if (indentationSpaces < 0)
						{
							indentationSpaces = DefaultIndentationSpaces;
						}
						else if (indentationSpaces > MaxIndentationSpaces)
						{   //  If specified value exceeds maximum allowed, set it to the max value.
							indentationSpaces = MaxIndentationSpaces;
						}
						// A registry value of 10 is capped at 8, giving 24 points. A parse failure
						// leaves -1, so the default of 4 spaces gives 12.
						mIndentationPoints = PointsPerSpace * indentationSpaces;
					}
				}
				return mIndentationPoints;
			}
		}
		/// <summary>
		/// -1 is the "not computed yet" marker tested by the getter.
		/// </summary>
		private static int mIndentationPoints = -1;
	}
}
