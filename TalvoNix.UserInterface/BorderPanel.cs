/*
 * Panel that paints a solid one-pixel border around its whole area after the normal panel
 * painting, in black unless SetBorderColor changes it.
 */
using System.Drawing;
using System.Windows.Forms;


/*
*--------------------------------------------------------
 * BEGIN: UserInterface.BorderPanel class
 *--------------------------------------------------------
*/

namespace TalvoNix.UserInterface
{
    /// <summary>
    /// BorderPanel Class: Panel with a border
    /// </summary>
    public class BorderPanel : Panel
    {
        #region Member Variables

        private Rectangle mRectangle;
        private Color mBorderColor;

        #endregion

        #region Constants

        private const int mBorderWidth = 1;

        #endregion
        
        #region Public Methods

        public BorderPanel()
        {
            mBorderColor    = Color.Black; // set the default

            mRectangle      = new Rectangle();
            mRectangle.X    = 0;
            mRectangle.Y    = 0;
        }
        /// <summary>
        /// This only stores the colour, which is used at the next paint; call Invalidate to show it
        /// at once.
        /// </summary>
        public void SetBorderColor(Color borderColor)
        {
            mBorderColor = borderColor;
        }

        #endregion

        #region Protected Methods

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // Size is refreshed on every paint so the border follows resizes; the origin stays at
            // 0,0 from the constructor, so the rectangle covers the whole control.
            mRectangle.Height   = Height;
            mRectangle.Width    = Width;

            ControlPaint.DrawBorder(e.Graphics, mRectangle, mBorderColor, ButtonBorderStyle.Solid);
        }
        
        #endregion
    };
}
