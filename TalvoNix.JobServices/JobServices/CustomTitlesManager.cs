using System.Collections.Generic;

namespace TalvoNix.JobServices
{
	/// <summary>The titles users may give the minority business types, by type or by the prefix of their columns (DBE, OBE1, ...), and the titles of the budgets.</summary>
	public static class CustomTitlesManager
	{
		private static readonly Dictionary<string, string> mMinoritySetupTitles = new Dictionary<string, string>
		{
			{ "DBE", "DBE" }, { "MBE", "MBE" }, { "WBE", "WBE" },
			{ "OBE1", "Other 1" }, { "OBE2", "Other 2" }, { "OBE3", "Other 3" }, { "OBE4", "Other 4" },
			{ "OBE5", "Other 5" }, { "OBE6", "Other 6" }, { "OBE7", "Other 7" },
		};

		/// <summary>The title of the budget taken from the estimate when the job was won.</summary>
		public static string OriginalBudgetTitle
		{
			get { return "Original Budget"; }
		}

		/// <summary>The title of a minority type, named as in MinoritySetupTitles or by its MinorityTypes name.</summary>
		public static string GetMinoritySetupCaption(string name)
		{
			string key = name;
			switch (name)
			{
				case "DisadvantagedBusinessEnterprise": key = "DBE"; break;
				case "MinorityBusinessEnterprise": key = "MBE"; break;
				case "WomenBusinessEnterprise": key = "WBE"; break;
				default:
					if (name != null && name.StartsWith("OtherBusinessEnterprise"))
					{
						key = "OBE" + name.Substring("OtherBusinessEnterprise".Length);
					}
					break;
			}
			string title;
			return key != null && mMinoritySetupTitles.TryGetValue(key, out title) ? title : name;
		}
	}
}
