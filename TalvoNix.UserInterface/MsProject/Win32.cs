/*
 * Declares the user32 imports, window-style and message constants, and marshaled structures used
 * to host and control another process's windows. Window handles are passed as plain int
 * throughout, and QuickWin32Window turns such a handle back into an IWin32Window, so a raw window
 * can be given to WinForms calls that take an owner. GetClassName wraps the native call of the
 * same name and returns a trimmed string.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.UserInterface.MsProject
{
	/// <summary>Win32 functions, constants and structures used to host and control other windows.</summary>
	internal class Win32
	{
		// Constants
		public const int GWL_WNDPROC = -4;
		public const int GWL_STYLE = -16;
		public const int SW_HIDE = 0;
		public const int SW_SHOW = 5;
		public const int WS_CAPTION = 0xC00000;
		public const int WS_MAXIMIZEBOX = 0x10000;
		public const int WS_MINIMIZEBOX = 0x20000;
		public const int WS_SYSMENU = 0x80000;
		public const int WS_THICKFRAME = 0x40000;
		public const int SWP_FRAMECHANGED = 0x0020;
		public const int SWP_NOREPOSITION = 0x0200;
		public const int SWP_NOZORDER = 0x0004;
		public const int WM_NCACTIVATE = 0x0086;
		public const int WM_ACTIVATEAPP = 0x001C;
		public const int WM_KILLFOCUS = 0x0008;
		/// <summary>
		/// The GW_ values are uCmd arguments for GetWindow: GW_CHILD gives the first child, and
		/// GW_HWNDNEXT steps through the siblings after it.
		/// </summary>
		public const int GA_PARENT = 1;
		public const int GW_CHILD = 5;
		public const int GW_HWNDFIRST = 0;
		public const int GW_HWNDLAST = 1;
		public const int GW_HWNDNEXT = 2;
		public const int GW_HWNDPREV = 3;

		/// <summary>
		/// Has the shape of a window procedure, so one can replace a window's procedure through
		/// SetWindowLongA with GWL_WNDPROC; the delegate must stay referenced while the window uses
		/// it, or the garbage collector can free it.
		/// </summary>
		public delegate int WndProcCallback(int hwnd, int wMsg, int wParam, int lParam);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "FindWindowEx", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		public static extern int FindWindowEx(int hwndParent, int hwndChildAfter, string lpszClass, string lpszWindow);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetClassName", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private static extern int GetClassName(int hwnd, string lpClassName, int nMaxCount);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetDesktopWindow")]
		public static extern int GetDesktopWindow();

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetParent")]
		public static extern int SetParent(int hWndChild, int hWndNewParent);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindow")]
		public static extern int GetWindow(int hWnd, int uCmd);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLongA")]
		public static extern int SetWindowLongA(int hwnd, int nIndex, Win32.WndProcCallback cb);

		/// <summary>
		/// Same native entry point as SetWindowLongA, but it takes a plain int value, such as a new
		/// style mask for GWL_STYLE.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetWindowLongA")]
		public static extern int SetWindowLongB(int hwnd, int nIndex, int dwNewLong);

		/// <summary>
		/// Forwards a message to the procedure that SetWindowLongA returned, so messages the
		/// replacement does not handle still reach the original.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "CallWindowProcA")]
		public static extern int CallWindowProcA(int lpPrevWndFunc, int hwnd, int msg, int wParam, int lParam);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowLong")]
		public static extern long GetWindowLong(int hWnd, int nIndex);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "MoveWindow")]
		public static extern bool MoveWindow(int hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "ShowWindow")]
		public static extern bool ShowWindow(int hWnd, int nCmdShow);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(int hWnd, int Msg, int wParam, int lParam);

		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetWindowThreadProcessId")]
		public static extern int GetWindowThreadProcessId(int hWnd, int lpdwProcessId);

		/// <summary>
		/// Joins the input processing of two threads, whose ids come from GetWindowThreadProcessId.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "AttachThreadInput")]
		public static extern bool AttachThreadInput(int idAttach, int idAttachTo, bool fAttach);

		public static string GetClassName(int hwnd)
		{
			int size = 0;
			int length = 64;
			// The native call writes into this 64-space buffer and returns the number of
			// characters copied. For a class named "Button" it returns 6, so the result is
			// "Button"; when it returns 0, the 64 spaces come back unchanged.
			string name = new string(' ', length);
			size = GetClassName(hwnd, name, length);
			if (size > 0)
			{
				name = name.Substring(0, size);
			}
			return name;
		}

		#region IWin32Window
		public class QuickWin32Window : IWin32Window
		{
			IntPtr handle;

			public QuickWin32Window(int hwnd)
			{
				handle = new IntPtr(hwnd);
			}

			#region IWin32Window Members

			public IntPtr Handle
			{
				get { return handle; }
			}

			#endregion
		}
		#endregion

		#region POINT
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
		public struct Point
		{
			public int x, y;
		}
		#endregion
		#region RECT
		/// <summary>
		/// Four 4-byte fields at offsets 0, 4, 8 and 12 give the 16-byte native RECT layout.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
		public struct Rect
		{
			[System.Runtime.InteropServices.FieldOffset(0)]
			public int left;
			[System.Runtime.InteropServices.FieldOffset(4)]
			public int top;
			[System.Runtime.InteropServices.FieldOffset(8)]
			public int right;
			[System.Runtime.InteropServices.FieldOffset(12)]
			public int bottom;
		}

		#endregion
		#region WINDOWPLACEMENT
		/// <summary>
		/// The offsets follow from the field sizes: each Point is 8 bytes and the Rect is 16, which
		/// ends the structure at 44 bytes. By the Win32 rule, length must hold that size before the
		/// structure is passed to the API.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit)]
		public struct WindowPlacement
		{
			[System.Runtime.InteropServices.FieldOffset(0)]
			public int length;
			[System.Runtime.InteropServices.FieldOffset(4)]
			public int flags;
			[System.Runtime.InteropServices.FieldOffset(8)]
			public int showCmd;
			[System.Runtime.InteropServices.FieldOffset(12)]
			public Point ptMinPosition;
			[System.Runtime.InteropServices.FieldOffset(20)]
			public Point ptMaxPosition;
			[System.Runtime.InteropServices.FieldOffset(28)]
			public Rect rcNormalPosition;
		}
		#endregion

	}
}
