// Stand-in for Xceed.Zip.ZipArchive (Xceed Zip for .NET): a zip file seen as a folder, written with
// System.IO.Compression. A new file becomes a new zip; an existing zip keeps the entries that are not written over.

using System.Collections.Generic;
using System.IO;
using Xceed.FileSystem;
using Compression = System.IO.Compression;

namespace Xceed.Zip
{
    public class ZipArchive : AbstractFolder
    {
        private readonly AbstractFile mZipFile;
        private Stream mStream;
        private Compression.ZipArchive mArchive;

        public ZipArchive( AbstractFile zipFile ) : base( zipFile.FullName )
        {
            mZipFile = zipFile;
        }

        public override void BeginUpdate()
        {
            mStream = mZipFile.OpenReadWrite();
            mArchive = new Compression.ZipArchive( mStream, Compression.ZipArchiveMode.Update );
        }

        public override void EndUpdate()
        {
            mArchive.Dispose();
            mStream.Dispose();
            mArchive = null;
            mStream = null;
        }

        protected override IEnumerable<KeyValuePair<string, AbstractFile>> GetFiles( bool recursive )
        {
            throw new System.NotSupportedException( "The zip archive stand-in is only written to." );
        }

        protected override void WriteFile( string relativePath, Stream data, bool replaceExistingFile )
        {
            Compression.ZipArchiveEntry entry = mArchive.GetEntry( relativePath );
            if( entry != null )
            {
                if( !replaceExistingFile )
                {
                    throw new IOException( "The zip archive already holds " + relativePath + "." );
                }

                entry.Delete();
            }

            using( Stream target = mArchive.CreateEntry( relativePath ).Open() )
            {
                data.CopyTo( target );
            }
        }
    }
}
