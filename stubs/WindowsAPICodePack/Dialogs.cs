// Stand-in for Microsoft.WindowsAPICodePack.Dialogs (Windows API Code Pack): the common open-file
// dialog, used as a folder picker (through the WinForms FolderBrowserDialog) or a file picker
// (through the WinForms OpenFileDialog).
using System;
using System.Windows.Forms;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
	public enum CommonFileDialogResult { None, Ok, Cancel }

	public class CommonOpenFileDialog : IDisposable
	{
		public string Title { get; set; }
		public bool IsFolderPicker { get; set; }
		public string DefaultDirectory { get; set; }
		public string InitialDirectory { get; set; }
		public string FileName { get; private set; }

		public CommonFileDialogResult ShowDialog() => ShowDialog(IntPtr.Zero);

		/// <summary>Shows the dialog over the window with the handle (none for IntPtr.Zero).</summary>
		public CommonFileDialogResult ShowDialog(IntPtr ownerWindowHandle)
		{
			IWin32Window owner = ownerWindowHandle == IntPtr.Zero ? null : new Owner(ownerWindowHandle);
			string start = InitialDirectory ?? DefaultDirectory;
			DialogResult result;
			if (IsFolderPicker)
			{
				using (var dialog = new FolderBrowserDialog { Description = Title ?? string.Empty, SelectedPath = start ?? string.Empty, ShowNewFolderButton = true })
				{
					result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
					if (result == DialogResult.OK) FileName = dialog.SelectedPath;
				}
			}
			else
			{
				using (var dialog = new OpenFileDialog { Title = Title, InitialDirectory = start ?? string.Empty })
				{
					result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
					if (result == DialogResult.OK) FileName = dialog.FileName;
				}
			}
			return result == DialogResult.OK ? CommonFileDialogResult.Ok : CommonFileDialogResult.Cancel;
		}

		public void Dispose()
		{
		}

		private class Owner : IWin32Window
		{
			public Owner(IntPtr handle) { Handle = handle; }
			public IntPtr Handle { get; }
		}
	}
}
