namespace TalvoNix.JobServices
{
	/// <summary>Where a proposed column value comes from.</summary>
	public enum InputSource
	{
		Code,
		UI,
		GuiList,
		Import,
	}
}
