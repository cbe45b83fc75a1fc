using DevExpress.XtraTab;

namespace TalvoNix.UserInterface
{
	/// <summary>The tab control of the forms.</summary>
	public class TabControlEx : XtraTabControl
	{
		public new TabPageEx SelectedTabPage
		{
			get => base.SelectedTabPage as TabPageEx;
			set => base.SelectedTabPage = value;
		}
	}
}
