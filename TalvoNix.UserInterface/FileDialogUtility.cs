/*
 * Static wrappers for the folder, open and save dialogs that return the chosen path or paths, or
 * null when the user cancels. A null owner shows a dialog without an owner. The open and save
 * dialogs share FileDialog, which sets the title, filter and filter index and shows the dialog.
 * The folder picker uses the Windows API Code Pack CommonOpenFileDialog with IsFolderPicker set.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public static class FileDialogUtility
    {
        #region Public Functions

        /// <summary>
        /// Returns the chosen folder path, or null on cancel; null title or default folder leave
        /// the dialog's own defaults.
        /// </summary>
        public static string ShowFolderBrowserDialog(IWin32Window owner, string title = null, string defaultFolderPath = null)
        {
            string result = null;
            using (CommonOpenFileDialog dlg = new CommonOpenFileDialog())
            {
                if (title != null)
                    dlg.Title = title;

                dlg.IsFolderPicker = true;
                if (defaultFolderPath != null)
                    dlg.DefaultDirectory = defaultFolderPath;

                if (((owner == null) ? dlg.ShowDialog() : dlg.ShowDialog(owner.Handle)) == CommonFileDialogResult.Ok)
                    result = dlg.FileName;
            }

            return result;
        }

        /// <summary>
        /// Returns every chosen file, a single element when multiselect is off, or null on cancel;
        /// defaultFilePath is used as the starting directory.
        /// </summary>
        public static string[] ShowOpenFileDialog(IWin32Window owner = null, string title = null, string filter = null,
                string defaultFilePath = null, bool isMultiSelectAllowed = false, int filterIndex = 1)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Multiselect = isMultiSelectAllowed;
                dlg.CheckFileExists = true;
                dlg.CheckPathExists = true;
                if (defaultFilePath != null)
                    dlg.InitialDirectory = defaultFilePath;

                int selectedFilterIndex;
                return FileDialog(dlg, owner, title, filter, filterIndex, out selectedFilterIndex);
            }
        }

        public static string ShowSaveFileDialog(IWin32Window owner = null, string title = null, string filter = null,
                  string defaultFileName = null, int filterIndex = 1)
        {
            int selectedFilterIndex;
            return ShowSaveFileDialog(owner, title, filter, defaultFileName, filterIndex, out selectedFilterIndex);
        }

        public static string ShowSaveFileDialog(IWin32Window owner, string title, string filter,
            string defaultFileName, int filterIndex, out int selectedFilterIndex)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                if (defaultFileName != null)
                    dlg.FileName = defaultFileName;

                // ?[0] gives the single chosen file name, or null when the dialog was cancelled.
                return FileDialog(dlg, owner, title, filter, filterIndex, out selectedFilterIndex)?[0];
            }
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// selectedFilterIndex is preset to filterIndex so it still has a value on cancel; after OK
        /// it holds the one-based index of the filter the user ended on. AddExtension appends the
        /// extension of the current filter when the user types none, and RestoreDirectory puts the
        /// process's current directory back after the dialog closes.
        /// </summary>
        static string[] FileDialog(FileDialog dialog, IWin32Window owner, string title, string filter, int filterIndex, out int selectedFilterIndex)
        {
            if (title != null)
                dialog.Title = title;

            if (filter != null)
                dialog.Filter = filter;
            dialog.AddExtension = true;
            dialog.FilterIndex = filterIndex;
            dialog.RestoreDirectory = true;
            selectedFilterIndex = filterIndex;

            if (((owner == null) ? dialog.ShowDialog() : dialog.ShowDialog(owner)) == DialogResult.OK)
            {
                selectedFilterIndex = dialog.FilterIndex;
                return dialog.FileNames;
            }

            return null;
        }
        #endregion
    }
}
