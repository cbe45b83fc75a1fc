using System.Windows.Forms;
using TalvoNix.UserInterface;

namespace TalvoNix.JobServices
{
	/// <summary>Knows the program's windows.</summary>
	public class DialogManager
	{
		private static readonly DialogManager mInstance = new DialogManager();

		private DialogManager()
		{
		}

		public static DialogManager Instance
		{
			get { return mInstance; }
		}

		/// <summary>The main window the user works in, or null when the program shows none.</summary>
		public Form ActiveMdiParent
		{
			get { return GuiThreadInvoker.ActiveMainDialog; }
		}
	}
}
