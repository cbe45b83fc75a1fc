// Stand-in for Xceed.FileSystem.ItemExceptionEventArgs (Xceed Zip for .NET): the item that failed and why.

using System;

namespace Xceed.FileSystem
{
    public class ItemExceptionEventArgs : EventArgs
    {
        public ItemExceptionEventArgs( object userData, FileSystemItem currentItem, Exception exception )
        {
            UserData = userData;
            CurrentItem = currentItem;
            Exception = exception;
        }

        public object UserData { get; }

        public FileSystemItem CurrentItem { get; }

        public Exception Exception { get; }
    }
}
