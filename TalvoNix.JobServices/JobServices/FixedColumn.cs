using System;

namespace TalvoNix.JobServices
{
	/// <summary>How a column is pinned in the grids that show it.</summary>
	[Flags]
	public enum FixedColumn
	{
		None = 0,
		Value = 0x01,
		Display = 0x02,
		HumanReadable = 0x04,
		Online = 0x08,
		Fixed = 0x10,
		Always = Value | Display | HumanReadable | Online | Fixed,
	}
}
