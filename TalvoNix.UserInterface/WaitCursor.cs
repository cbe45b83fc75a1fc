/*
 * Disposable guard that shows the wait cursor and puts the previous cursor back on Dispose, for
 * use in a using block. mOriginalCursor doubles as the active flag: passing false leaves it null,
 * so every method then does nothing.
 */
using System;
using System.Windows.Forms;

namespace TalvoNix.UserInterface;

public class WaitCursor : IDisposable
{
    private Cursor mOriginalCursor;

    public WaitCursor() : this(true)
    {
    }

    public WaitCursor(bool isChangeRequested)
    {
        if (isChangeRequested)
        {
            mOriginalCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }
    }

    public void Dispose()
    {
        if (mOriginalCursor != null)
        {
            Cursor.Current = mOriginalCursor;
            // Clearing it makes a second Dispose and any later Set calls do nothing.
            mOriginalCursor = null;
        }
    }

    public void SetDefaultCursor()
    {
        if (mOriginalCursor != null)
        {
            Cursor.Current = Cursors.Default;
        }
    }

    public void SetWaitCursor()
    {
        if (mOriginalCursor != null)
        {
            Cursor.Current = Cursors.WaitCursor;
        }
    }
}
