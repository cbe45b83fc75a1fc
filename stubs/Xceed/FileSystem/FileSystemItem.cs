// Stand-in for Xceed.FileSystem.FileSystemItem (Xceed Zip for .NET): the common base of files and folders.

namespace Xceed.FileSystem
{
    public abstract class FileSystemItem
    {
        protected FileSystemItem( string fullName )
        {
            FullName = fullName;
        }

        public string FullName { get; }
    }
}
