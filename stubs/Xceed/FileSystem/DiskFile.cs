// Stand-in for Xceed.FileSystem.DiskFile (Xceed Zip for .NET): a file on disk.

using System.IO;

namespace Xceed.FileSystem
{
    public class DiskFile : AbstractFile
    {
        public DiskFile( string fullName ) : base( Path.GetFullPath( fullName ) )
        {
        }

        public override Stream OpenRead()
        {
            return File.OpenRead( FullName );
        }

        public override Stream OpenReadWrite()
        {
            return File.Open( FullName, FileMode.OpenOrCreate, FileAccess.ReadWrite );
        }
    }
}
