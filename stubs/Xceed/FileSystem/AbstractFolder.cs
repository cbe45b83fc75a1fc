// Stand-in for Xceed.FileSystem.AbstractFolder (Xceed Zip for .NET): a folder whose files can be copied into
// another folder (a disk folder or a zip archive) under their paths relative to it.

using System;
using System.Collections.Generic;
using System.IO;

namespace Xceed.FileSystem
{
    public abstract class AbstractFolder : FileSystemItem
    {
        protected AbstractFolder( string fullName ) : base( fullName )
        {
        }

        /// <summary>
        /// Copies the files (and with recursive those of the subfolders) into the destination. A file that fails
        /// raises ItemException and the copy goes on; without a handler the error is thrown.
        /// </summary>
        public void CopyFilesTo( FileSystemEvents events, object userData, AbstractFolder destinationFolder, bool recursive, bool replaceExistingFiles )
        {
            destinationFolder.BeginUpdate();
            try
            {
                foreach( KeyValuePair<string, AbstractFile> file in GetFiles( recursive ) )
                {
                    try
                    {
                        using( Stream source = file.Value.OpenRead() )
                        {
                            destinationFolder.WriteFile( file.Key, source, replaceExistingFiles );
                        }
                    }
                    catch( Exception exception ) when( events != null && events.RaiseItemException( this, userData, file.Value, exception ) )
                    {
                    }
                }
            }
            finally
            {
                destinationFolder.EndUpdate();
            }
        }

        /// <summary>
        /// The files under this folder, keyed by their path relative to it with '/' between the parts.
        /// </summary>
        protected abstract IEnumerable<KeyValuePair<string, AbstractFile>> GetFiles( bool recursive );

        /// <summary>
        /// Writes one file at the relative path; an existing file is an error unless it is to be replaced.
        /// </summary>
        protected abstract void WriteFile( string relativePath, Stream data, bool replaceExistingFile );

        public virtual void BeginUpdate()
        {
        }

        public virtual void EndUpdate()
        {
        }
    }
}
