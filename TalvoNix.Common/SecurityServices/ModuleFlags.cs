using System;

namespace TalvoNix.SecurityServices
{
	/// <summary>The licensed modules an action belongs to; an action with none belongs to every installation.</summary>
	[Flags]
	public enum ModuleFlags
	{
		None = 0,
	}
}
