using System;

namespace TalvoNix.ActiveDirectoryServices
{
    /// <summary>
    /// The signed-in user as the directory knows them.
    /// </summary>
    public static class DirectoryEntryInfo
    {
        /// <summary>The name under which the current user's preferences, layouts and settings are stored.</summary>
        public static string CurrentUserNameForPreferences
        {
            get { return Environment.UserName; }
        }
    }
}
