using System;

namespace TalvoNix.JobServices
{
	/// <summary>How a cell of a business object is drawn.</summary>
	[Flags]
	public enum DisplayStyle
	{
		Default = 0,
		DisplayStyleItalic = 0x01,
		DisplayStyleStrikeout = 0x02,
		DisplayStyleUrgent = 0x04,
		ReadOnly = 0x08,
		Disabled = 0x10,
		Hidden = 0x20,
		IsItemInActive = 0x40,
		NonBiddable = 0x80,
		TextUnderlined = 0x100,
	}
}
