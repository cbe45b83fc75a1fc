// Stand-in for Xceed.FileSystem.AbstractFile (Xceed Zip for .NET): a file whose data can be opened as a stream.

using System.IO;

namespace Xceed.FileSystem
{
    public abstract class AbstractFile : FileSystemItem
    {
        protected AbstractFile( string fullName ) : base( fullName )
        {
        }

        public abstract Stream OpenRead();

        public abstract Stream OpenReadWrite();
    }
}
