/*
 * Opens help content for a HelpIdentifier. Show picks a web address, or a local file for Topics
 * and ReleaseNotes when offline is true, and passes it to Process.Start so the shell opens it with
 * its default handler. Exceptions raised on this path are caught in Show and logged rather than
 * passed to the caller.
 */
using TalvoNix.CommonStrings;
using TalvoNix.UtilityServices.Configuration;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
    public static class HelpManager
    {
        public static void Show(HelpIdentifier id, bool offline = false)
        {
            try
            {
                // University, Support and Corporate ignore offline and always go online; an
                // identifier with no matching case does nothing.
                switch (id)
                {
                    case HelpIdentifier.Topics:
                        if (offline)
                        {
                            OpenOffline(CommonStrings.Tokens.FoldersAndFiles.FileNameOfflineHelp);
                        }
                        else
                        {
                            OpenOnline(new Uri(CommonStrings.Tokens.Uris.Topics));
                        }
                        break;
                    case HelpIdentifier.ReleaseNotes:
                        if (offline)
                        {
                            OpenOffline(CommonStrings.Tokens.FoldersAndFiles.FileNameOfflineReleaseNotes);
                        }
                        else
                        {
                            OpenOnline(new Uri(CommonStrings.Tokens.Uris.ReleaseNotes));
                        }
                        break;
                    case HelpIdentifier.University:
                        OpenOnline(new Uri(CommonStrings.Tokens.Uris.University));
                        break;
                    case HelpIdentifier.Support:
                        OpenOnline(new Uri(CommonStrings.Tokens.Uris.Support));
                        break;
                    case HelpIdentifier.Corporate:
                        OpenOnline(new Uri(CommonStrings.Tokens.Uris.Corporate));
                        break;
                }
            }
            catch (Exception e)
            {
                LogManager.Log(e);
            }
        }

        private static void OpenOnline(Uri uri)
        {
            Process.Start(uri.AbsoluteUri);
        }

        private static void OpenOffline(string fileName)
        {
            var language = "";
            // An unset language or en-US (compared case-insensitively) leaves the folder empty, so
            // Path.Combine yields a path directly under InstallPath; for example, fr-FR gives
            // InstallPath\fr-FR\fileName.
            if ((!string.IsNullOrWhiteSpace(AppConfiguration.Instance.Language)) && string.Compare(AppConfiguration.Instance.Language, "en-US", true) != 0)
            {
                language = AppConfiguration.Instance.Language;
            }

            // Path.GetFileName keeps only the name part of fileName and drops any folder it
            // carries.
            var fileInfo = new FileInfo(Path.Combine(AppConfiguration.Instance.InstallPath, language, Path.GetFileName(fileName)));
            // A missing file is logged and reported in a message box instead of being passed to
            // Process.Start.
            if (!fileInfo.Exists)
            {
                string message = string.Format(UIContent.FormatErrorFileNotFound, fileInfo.Name);
                LogManager.Log(Level.Error, message);
                MessageBox.Show(message);
                return;
            }

            Process.Start(fileInfo.FullName);
        }
    }
}
