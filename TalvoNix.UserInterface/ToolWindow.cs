namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The tool windows of a dependent cost item form, as indexes into its tool window images
	/// (the order in which HandleVisualStyleChanged adds them).
	/// </summary>
	public enum ToolWindow
	{
		CostBreakdown = 0,
		CostItemSetup = 1,
		Notes = 2,
		Schedule = 3,
	}
}
