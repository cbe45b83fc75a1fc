namespace TalvoNix.CommonStrings
{
    /// <summary>
    /// Names that the program's parts share: products, folders and files, registry keys and web addresses.
    /// </summary>
    public static class Tokens
    {
        public static class Components
        {
            public const string ProductNameEstimate = "TalvoNix Estimate";
            public const string ProductNameServer = "TalvoNix Server";
            public const string ProductNameCloudIntegration = "TalvoNix Cloud Integration";
        }

        public static class FoldersAndFiles
        {
            /// <summary>The assembly of the main program (its main window is looked up by name in it).</summary>
            public const string EstimateAssemblyName = "Estimate";
            public const string FolderNameAppResources = "AppResources";
            public const string FolderNameImages = "Images";
            public const string FileNameOfflineHelp = "Help.chm";
            public const string FileNameOfflineReleaseNotes = "ReleaseNotes.pdf";
        }

        public static class Registry
        {
            public const string SubKeyCompany = @"SOFTWARE\TalvoNix";
            public const string SubKeyFramework = @"SOFTWARE\TalvoNix\Framework";
        }

        public static class Uris
        {
            public const string Corporate = "https://www.talvonix.example/";
            public const string Topics = "https://help.talvonix.example/topics";
            public const string ReleaseNotes = "https://help.talvonix.example/release-notes";
            public const string University = "https://university.talvonix.example/";
            public const string Support = "https://support.talvonix.example/";
        }
    }
}
