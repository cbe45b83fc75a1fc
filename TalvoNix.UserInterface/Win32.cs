using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The user32 functions and messages the forms use on window handles, done with what WinForms offers (user32 is
	/// not there under Mono): a window is the control that owns the handle, its child windows are its controls'.
	/// </summary>
	public static class Win32
	{
		public const int WM_NCLBUTTONDOWN = 0x00A1;
		private const int HTCAPTION = 2;

		public delegate bool EnumChildProcCallback(IntPtr hwnd, IntPtr lParam);

		/// <summary>
		/// Hands the message to the window's control and gives its result. A left button down on the caption drags the
		/// window with the mouse until the button is let go.
		/// </summary>
		public static IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
		{
			Control control = Control.FromHandle(hWnd);
			if (control == null)
			{
				return IntPtr.Zero;
			}
			if (msg == WM_NCLBUTTONDOWN && wParam.ToInt32() == HTCAPTION)
			{
				Size offset = new Size(Cursor.Position.X - control.Left, Cursor.Position.Y - control.Top);
				MouseEventHandler move = (sender, e) => control.Location = Cursor.Position - offset;
				MouseEventHandler up = null;
				up = (sender, e) =>
				{
					control.MouseMove -= move;
					control.MouseUp -= up;
					control.Capture = false;
				};
				control.MouseMove += move;
				control.MouseUp += up;
				control.Capture = true;
				return IntPtr.Zero;
			}
			Message message = Message.Create(hWnd, msg, wParam, lParam);
			control.WindowTarget.OnMessage(ref message);
			return message.Result;
		}

		/// <summary>Hands the message to the window's control once the messages waiting before it are done.</summary>
		public static bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam)
		{
			Control control = Control.FromHandle(hWnd);
			if (control == null)
			{
				return false;
			}
			control.BeginInvoke((MethodInvoker)(() => SendMessage(hWnd, (int)msg, wParam, lParam)));
			return true;
		}

		/// <summary>Calls back with each child window of the window and theirs, until the callback gives false.</summary>
		public static bool EnumChildWindows(IntPtr hwndParent, EnumChildProcCallback callback, IntPtr lParam)
		{
			Control parent = Control.FromHandle(hwndParent);
			if (parent == null)
			{
				return false;
			}
			foreach (Control child in ChildWindows(parent))
			{
				if (child.IsHandleCreated && !callback(child.Handle, lParam))
				{
					break;
				}
			}
			return true;
		}

		private static IEnumerable<Control> ChildWindows(Control parent)
		{
			return parent.Controls.Cast<Control>().ToArray().SelectMany(child => new[] { child }.Concat(ChildWindows(child)));
		}

		/// <summary>The window class name of the window, in WinForms' form (the MDI client's is WindowsForms10.MDICLIENT.*).</summary>
		public static string GetClassName(IntPtr hWnd)
		{
			Control control = Control.FromHandle(hWnd);
			return control == null ? string.Empty : "WindowsForms10." + (control is MdiClient ? "MDICLIENT" : "Window") + ".app.0";
		}

		/// <summary>Activates the window, if it is one of the program's forms.</summary>
		public static bool SetForegroundWindow(IntPtr hWnd)
		{
			Form form = Control.FromHandle(hWnd) as Form;
			if (form == null)
			{
				return false;
			}
			form.Activate();
			return true;
		}

		/// <summary>The program's active form; zero when none of its forms is active.</summary>
		public static IntPtr GetForegroundWindow()
		{
			Form form = Form.ActiveForm;
			return form == null ? IntPtr.Zero : form.Handle;
		}

		/// <summary>The window that has the mouse captured lets it go.</summary>
		public static bool ReleaseCapture()
		{
			Control captured = Application.OpenForms.Cast<Form>().SelectMany(form => new[] { form }.Concat(ChildWindows(form))).FirstOrDefault(control => control.Capture);
			if (captured != null)
			{
				captured.Capture = false;
			}
			return captured != null;
		}
	}
}
