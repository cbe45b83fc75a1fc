// Stand-in for Xceed.FileSystem.FileSystemEvents (Xceed Zip for .NET): the events raised during a copy.

using System;

namespace Xceed.FileSystem
{
    public class FileSystemEvents
    {
        public event EventHandler<ItemExceptionEventArgs> ItemException;

        /// <summary>
        /// Returns false when nobody handles the event, so that the error is thrown.
        /// </summary>
        internal bool RaiseItemException( object sender, object userData, FileSystemItem item, Exception exception )
        {
            EventHandler<ItemExceptionEventArgs> handler = ItemException;
            if( handler == null )
            {
                return false;
            }

            handler( sender, new ItemExceptionEventArgs( userData, item, exception ) );
            return true;
        }
    }
}
