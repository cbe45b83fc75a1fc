// Stand-in for Xceed.FileSystem.DiskFolder (Xceed Zip for .NET): a folder on disk.

using System.Collections.Generic;
using System.IO;

namespace Xceed.FileSystem
{
    public class DiskFolder : AbstractFolder
    {
        public DiskFolder( string fullName ) : base( Path.GetFullPath( fullName ) )
        {
        }

        protected override IEnumerable<KeyValuePair<string, AbstractFile>> GetFiles( bool recursive )
        {
            string root = FullName.TrimEnd( Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar ) + Path.DirectorySeparatorChar;
            foreach( string path in Directory.EnumerateFiles( FullName, "*", recursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly ) )
            {
                yield return new KeyValuePair<string, AbstractFile>( path.Substring( root.Length ).Replace( '\\', '/' ), new DiskFile( path ) );
            }
        }

        protected override void WriteFile( string relativePath, Stream data, bool replaceExistingFile )
        {
            string path = Path.Combine( FullName, relativePath );
            Directory.CreateDirectory( Path.GetDirectoryName( path ) );
            using( Stream target = new FileStream( path, replaceExistingFile ? FileMode.Create : FileMode.CreateNew ) )
            {
                data.CopyTo( target );
            }
        }
    }
}
