using System.Windows.Forms;
using DevExpress.XtraTab;

namespace TalvoNix.UserInterface
{
	/// <summary>A tab page; the two-argument form hosts one control filling the page.</summary>
	public class TabPageEx : XtraTabPage
	{
		public TabPageEx()
		{
		}

		public TabPageEx(string text, Control content) : base(text)
		{
			if (content != null)
			{
				content.Dock = DockStyle.Fill;
				Controls.Add(content);
			}
		}
	}
}
