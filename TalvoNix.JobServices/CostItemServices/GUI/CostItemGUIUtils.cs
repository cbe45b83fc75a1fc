using System;

namespace TalvoNix.CostItemServices.GUI
{
	/// <summary>What the cost item windows tell about the cost items' columns.</summary>
	public static class CostItemGUIUtils
	{
		/// <summary>A column that only filters the cost items (by a resource, an assembly, ...), named FilterBy....</summary>
		public static bool IsFilterByColumn(string columnName)
		{
			return columnName.StartsWith("FilterBy", StringComparison.Ordinal);
		}

		/// <summary>A column of the cost item's place in the WBS (its WBS code).</summary>
		public static bool IsWbsColumn(string columnName)
		{
			return columnName.StartsWith("Wbs", StringComparison.Ordinal);
		}
	}
}
