using System;

namespace TalvoNix.SecurityServices
{
	/// <summary>Where an action is offered: the menus, the toolbar (ribbon), the context menus.</summary>
	[Flags]
	public enum InterfaceFlags
	{
		None = 0,
		Menu = 1,
		Toolbar = 2,
		ContextMenu = 4,
		UserInterface = Menu | Toolbar | ContextMenu,
	}
}
