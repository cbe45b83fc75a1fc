namespace TalvoNix.SecurityServices
{
	/// <summary>A page of a form's ribbon layout.</summary>
	public class RibbonPageInfo
	{
		public RibbonPageInfo(string id, string caption, RibbonPageType pageType)
		{
			ID = id;
			Caption = caption;
			PageType = pageType;
		}

		public string ID { get; }

		public string Caption { get; }

		public RibbonPageType PageType { get; }
	}
}
