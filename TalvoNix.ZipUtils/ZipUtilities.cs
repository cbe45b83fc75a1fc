/*
 * Zips a folder's contents into one archive file with the Xceed zip library. ZipFolderContents
 * wraps the output path as a ZipArchive and copies the folder's files into it, passing a shared
 * event object that ZipFileSystemEvents creates on first use and wires to an item-exception
 * handler.
 */
using Xceed.FileSystem;
using Xceed.Zip;


namespace TalvoNix.ZipUtils
{
    public static class ZipUtilities
    {
        private static FileSystemEvents mZipFileSystemEvents = null;

        public static void ZipFolderContents( string folderPath, string outputZipFilePath )
        {
            ZipArchive ZipTestArchive = new ZipArchive( new DiskFile( outputZipFilePath ) );
            DiskFolder WorkingFolder = new DiskFolder( folderPath );
            // The two true flags ask Xceed to include subfolders and replace entries that already
            // exist in the archive.
            WorkingFolder.CopyFilesTo( ZipFileSystemEvents, null, ZipTestArchive, true, true );
        }

        public static FileSystemEvents ZipFileSystemEvents
        {
            get
            {
                // The object is created and subscribed only on first access, so later calls reuse
                // it and the handler is attached once.
                if( mZipFileSystemEvents == null )
                {
                    mZipFileSystemEvents = new FileSystemEvents();
                    mZipFileSystemEvents.ItemException += HandleZipCopyException;
                }
                
                return mZipFileSystemEvents;
            }
        }

        private static void HandleZipCopyException( object sender, ItemExceptionEventArgs e )
        {
        }
    }
}
