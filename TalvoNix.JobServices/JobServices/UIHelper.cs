using System.Windows.Forms;

namespace TalvoNix.JobServices
{
	/// <summary>Whether the business layer may ask the user.</summary>
	public static class UIHelper
	{
		/// <summary>The user can be asked while the program shows a window; an API call or a test cannot.</summary>
		public static bool IsUserInteractionAllowed
		{
			get { return Application.OpenForms.Count > 0; }
		}

		public static bool IsUserInteractionEnabled
		{
			get { return IsUserInteractionAllowed; }
		}
	}
}
