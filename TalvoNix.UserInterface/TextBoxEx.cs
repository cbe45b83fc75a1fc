/*
 * Extends the standard text box with a default font, an optional image at the left, custom colours
 * used while unfocused, and a tooltip for text that does not fit. When the box is single-line and
 * unfocused, each paint message is followed by drawing over the client area: background, image
 * from CustomImageRequest or CustomImage, then the text, masked when a password character is set.
 * The focus flag decides whether this overdraw runs. mIsToolTipCurrent records whether the tooltip
 * still matches the current text, size and image, so OnMouseEnter measures again only after one of
 * them changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.Utils;

namespace TalvoNix.UserInterface
{
	public class TextBoxEx : System.Windows.Forms.TextBox
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <see cref="TextBoxEx"/> class.
		/// </summary>
		public TextBoxEx() : base()
		{
			Font = DevExpress.Utils.AppearanceObject.DefaultFont;
			// Detached again in Dispose; the handler only repaints, so the next paint picks up the
			// new style.
			VisualStyleHelper.VisualStyleChanged += new EventHandler(HandleVisualStyleChanged);
		}

		private void HandleVisualStyleChanged(object sender, EventArgs e)
		{
			Invalidate();
		}

		#endregion

		#region Event Handlers

		protected override void OnGotFocus(EventArgs e)
		{
			// While this flag is set, WndProc leaves the native painting alone, so the user edits
			// the real text.
			mIsFocused = true;
			base.OnGotFocus (e);
		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
			mIsFocused = false;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// Marks the tooltip stale; it is rebuilt on the next mouse entry.
			mIsToolTipCurrent = false;
			base.OnTextChanged (e);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			mIsToolTipCurrent = false;
			base.OnSizeChanged(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			if (!mIsToolTipCurrent)
			{
				if (!Multiline)
				{
					// Reserves the image width plus 4 pixels of gap. Example: a 16 pixel image on
					// a 100 pixel box leaves 80; text measuring 95 gets a tooltip, while text
					// measuring 70 drops any existing controller.
					int width = mCustomImage == null ? 0 : mCustomImage.Width + 4;
					int areaWidth = Width - width;
					int textWidth = TextRenderer.MeasureText(Text, Font).Width;
					if (textWidth > areaWidth)
					{
						if (mToolTipController == null)
						{
							mToolTipController = new ToolTipController();
							mToolTipController.KeepWhileHovered = true;
						}
						mToolTipController.SetToolTip(this, Text);
					}
					else if (mToolTipController != null)
					{
						mToolTipController.RemoveClientControl(this);
						mToolTipController.Dispose();
						mToolTipController = null;
					}
				}
				// Set even for multiline boxes, which get no tooltip, so the check is skipped
				// until the text, size or image changes.
				mIsToolTipCurrent = true;
			}
			base.OnMouseEnter(e);
		}
		#endregion

		#region Public Properties

		/// <summary>
		///		The text color used when the text box is painted without focus.
		/// </summary>
		[DefaultValue(null)]
		public Color CustomForeColor
		{
			get { return mCustomForeColor; }
			set
			{
				if (mCustomForeColor != value)
				{
					mCustomForeColor = value; 
					Invalidate();
				}
			}
		}
		/// <summary>
		///		The background color of the custom image.
		/// </summary>
		public Color CustomBackColor
		{
			get { return mCustomBackColor; }
			set
			{
				if (mCustomBackColor != value)
				{
					mCustomBackColor = value;
					Invalidate();
				}
			}
		}

		/// <summary>
		///		Specifies an additional image that will be displayed at the left of 
		///  the text box. Use this property to associate a specific symbol with
		///  the textbox's value. The image occupy the entire height of the textbox.
		///  The space taken by this image is right unavailable for the edit area, so
		///  the textbox should be wide enough to display this image as well as
		///  the editable region.
		/// </summary>
		public Image CustomImage
		{
			get { return mCustomImage; }
			set
			{
				if (mCustomImage != value)
				{
					mCustomImage = value; 
					mIsToolTipCurrent = false;
					Invalidate();
				}
			}
		}

		public delegate Image CustomImageRequestHandler(TextBoxEx sender);

		public event CustomImageRequestHandler CustomImageRequest;

		#endregion

		#region Protected Methods

		protected override void WndProc(ref Message m)
		{
			base.WndProc (ref m);
			if (m.Msg == 0xF) // WM_PAINT
			{
				if (!mIsFocused && !Multiline)
				{
					using (Graphics gr = this.CreateGraphics())
					{
						// Color.Empty means no custom colour, so the control's own colours are
						// used.
						Color backColor = mCustomBackColor == Color.Empty ? BackColor : mCustomBackColor;
						Color foreColor = mCustomForeColor == Color.Empty ? ForeColor : mCustomForeColor;
						// Brushes are cached and recreated only when the colour differs from the
						// one used on the last paint.
						if (mBackBrush == null || mBackBrush.Color != backColor)
						{
							if (mBackBrush != null)
								mBackBrush.Dispose();
							mBackBrush = new SolidBrush(backColor);
						}
						if (mForeBrush == null || mForeBrush.Color != foreColor)
						{
							if (mForeBrush != null)
								mForeBrush.Dispose();
							mForeBrush = new SolidBrush(foreColor);
						}
						gr.FillRectangle(mBackBrush, ClientRectangle);
						if (CustomImageRequest != null)
						{
							// The handler is asked on every unfocused single-line paint, letting
							// the image follow the current value.
							CustomImage = CustomImageRequest(this);
						}
						if (mCustomImage != null)
						{
							gr.DrawImageUnscaled(mCustomImage, 2, 0);
						}
						using (StringFormat strFmt = new StringFormat())
						{
							if (TextAlign == HorizontalAlignment.Right)
								strFmt.Alignment = StringAlignment.Far;
							else if (TextAlign == HorizontalAlignment.Center)
								strFmt.Alignment = StringAlignment.Center;
							else
								strFmt.Alignment = StringAlignment.Near;

							// Example: a 16 pixel image with left alignment starts the text at 20;
							// without an image x is -1, moving the text one pixel left.
							int indentX = TextAlign == HorizontalAlignment.Left ? 4 : 0;
							int x = mCustomImage != null ? mCustomImage.Width + indentX : -1;
							// With a password character set, the text is replaced by that
							// character repeated once per input character.
							string txt = this.PasswordChar == char.MinValue || this.Text == null ? 
								this.Text : new string(this.PasswordChar, this.Text.Length);
							gr.DrawString(txt, Font, mForeBrush,
								new Rectangle(x, 1, ClientSize.Width - x, ClientSize.Height - 1), strFmt);
						}
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			VisualStyleHelper.VisualStyleChanged -= new EventHandler(HandleVisualStyleChanged);
			if (mBackBrush != null)
				mBackBrush.Dispose();
			if (mForeBrush != null)
				mForeBrush.Dispose();
			if (mToolTipController != null)
				mToolTipController.Dispose();
			base.Dispose(disposing);
		}

		#endregion

		#region Private Declarations

		private Image mCustomImage;
		private Color mCustomForeColor = Color.Empty;
		private Color mCustomBackColor = Color.Empty;
		private SolidBrush mBackBrush;
		private SolidBrush mForeBrush;
		private bool mIsFocused;
		private bool mIsToolTipCurrent;
		private ToolTipController mToolTipController;

		#endregion
	}
}
