using System.ComponentModel;
using System.Diagnostics;

namespace TalvoNix.UserInterface
{
	/// <summary>Tells whether the code runs inside the Visual Studio forms designer.</summary>
	public static class VisualStudioDesignerCheck
	{
		/// <summary>
		/// Read once, on first use of the class, and then fixed for the life of the process. Either
		/// test alone is enough to give true.
		/// </summary>
		private static readonly bool mIsVisualStudioDesigner =
			LicenseManager.UsageMode == LicenseUsageMode.Designtime || IsDesignerProcess();

		public static bool IsVisualStudioDesigner => mIsVisualStudioDesigner;

		private static bool IsDesignerProcess()
		{
			using (Process process = Process.GetCurrentProcess())
			{
				return process.ProcessName == "devenv" || process.ProcessName == "DesignToolsServer";
			}
		}
	}
}
