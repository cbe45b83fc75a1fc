/*
 * Keeps a WinForms Label's text ending in a CRLF while it is right-aligned and strips that suffix
 * otherwise, re-checking whenever the text or alignment changes. The Text property hides the
 * suffix when read.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace TalvoNix.UserInterface
{
    public class LabelController
    {
        private const string CRLF = "\r\n";

        private Label mLabel;

        public LabelController(Label label)
        {
            mLabel = label;
            // Setting the label's text inside the check raises TextChanged again; that second pass
            // finds the suffix already right and changes nothing, so it does not loop.
            mLabel.TextChanged += new EventHandler(HandleTextChanged);
            mLabel.TextAlignChanged += new EventHandler(HandleTextChanged);

            CheckRightAlignment();
        }

        private void HandleTextChanged(object sender, EventArgs e)
        {
            CheckRightAlignment();
        }

        private void CheckRightAlignment()
        {
            // Empty text never gets the suffix.
            if (mLabel.Text == null || mLabel.Text.Length == 0)
                return;

            if (mLabel.TextAlign == ContentAlignment.BottomRight ||
                mLabel.TextAlign == ContentAlignment.MiddleRight ||
                mLabel.TextAlign == ContentAlignment.TopRight)
            {
                if (!mLabel.Text.EndsWith(CRLF))
                    mLabel.Text += CRLF;
            }
            else
                if (mLabel.Text.EndsWith(CRLF))
                    mLabel.Text = mLabel.Text.Substring(0, mLabel.Text.Length - 2);
        }

        public string Text
        {
            get
            {
                if (mLabel.Text.EndsWith(CRLF))
                    return mLabel.Text.Substring(0, mLabel.Text.Length - 2);
                
                return mLabel.Text;
            }
            set 
            {
                // Assigning here raises TextChanged, which adds the suffix again if right-aligned.
                mLabel.Text = value;
            }
        }
    }
}
