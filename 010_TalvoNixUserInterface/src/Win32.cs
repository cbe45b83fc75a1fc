using System;
using System.Runtime.InteropServices;
using System.Text;

namespace TalvoNix.UserInterface
{
	/// <summary>The user32 functions and messages the forms use on window handles.</summary>
	public static class Win32
	{
		public const int WM_NCLBUTTONDOWN = 0x00A1;

		public delegate bool EnumChildProcCallback(IntPtr hwnd, IntPtr lParam);

		[DllImport("user32.dll")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll")]
		public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll")]
		public static extern bool EnumChildWindows(IntPtr hwndParent, EnumChildProcCallback callback, IntPtr lParam);

		[DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "GetClassName")]
		private static extern int GetClassNameCore(IntPtr hWnd, StringBuilder className, int maxCount);

		/// <summary>The window class name of the window.</summary>
		public static string GetClassName(IntPtr hWnd)
		{
			var name = new StringBuilder(256);
			return GetClassNameCore(hWnd, name, name.Capacity) > 0 ? name.ToString() : string.Empty;
		}

		[DllImport("user32.dll")]
		public static extern bool SetForegroundWindow(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern IntPtr GetForegroundWindow();

		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();
	}
}
