namespace TalvoNix.SecurityServices
{
	/// <summary>What a page of the main ribbon holds.</summary>
	public enum RibbonPageType
	{
		Standard,
		/// <summary>The commands of the library (reference data shared by all jobs).</summary>
		Library,
		/// <summary>The commands of the application button's menu (the File menu), not a page of its own.</summary>
		ApplicationMenu,
	}
}
