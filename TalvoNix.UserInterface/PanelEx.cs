using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
	/// <summary>A panel with an appearance that scales like a user control; the base of the record forms' setup panels.</summary>
	public class PanelEx : XtraUserControl
	{
	}
}
