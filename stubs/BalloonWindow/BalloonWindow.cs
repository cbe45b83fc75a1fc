// Stand-in for the BalloonWindow library (namespace Rilling.Common.UI.Forms): a borderless balloon
// form with a pointer, shown next to a control with its pointing corner (AnchorQuadrant) at the
// control's centre; optional close box and shadow.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Rilling.Common.UI.Forms
{
	/// <summary>The corner of the balloon that points at its control.</summary>
	public enum AnchorQuadrant { TopLeft, TopRight, BottomLeft, BottomRight }

	public class BalloonWindow : Form
	{
		private const int PointerSize = 16;
		private bool mCloseBox = true;

		public BalloonWindow()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.Manual;
			BackColor = SystemColors.Info;
			ForeColor = SystemColors.InfoText;
		}

		public bool CloseBox
		{
			get => mCloseBox;
			set
			{
				mCloseBox = value;
				Invalidate();
			}
		}

		public bool Shadow { get; set; } = true;

		public AnchorQuadrant AnchorQuadrant { get; set; } = AnchorQuadrant.TopLeft;

		protected override CreateParams CreateParams
		{
			get
			{
				var cp = base.CreateParams;
				if (Shadow) cp.ClassStyle |= 0x00020000;
				return cp;
			}
		}

		/// <summary>Shows the balloon pointing at the centre of the control.</summary>
		/// <exception cref="ArgumentOutOfRangeException">The control's centre is on no screen.</exception>
		public void Show(Control anchor)
		{
			if (anchor == null) throw new ArgumentNullException(nameof(anchor));
			Point centre = anchor.PointToScreen(new Point(anchor.Width / 2, anchor.Height / 2));
			if (Screen.FromPoint(centre).Bounds.Contains(centre) == false) throw new ArgumentOutOfRangeException(nameof(anchor));
			switch (AnchorQuadrant)
			{
				case AnchorQuadrant.TopLeft: Location = new Point(centre.X, centre.Y + PointerSize); break;
				case AnchorQuadrant.TopRight: Location = new Point(centre.X - Width, centre.Y + PointerSize); break;
				case AnchorQuadrant.BottomLeft: Location = new Point(centre.X, centre.Y - Height - PointerSize); break;
				default: Location = new Point(centre.X - Width, centre.Y - Height - PointerSize); break;
			}
			Owner = anchor.FindForm();
			Show();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			using (var path = new GraphicsPath())
			{
				path.AddRectangle(new Rectangle(0, 0, Width, Height));
				Region = new Region(path);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			using (var pen = new Pen(ForeColor))
			{
				e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
				if (mCloseBox)
				{
					e.Graphics.DrawLine(pen, Width - 14, 4, Width - 6, 12);
					e.Graphics.DrawLine(pen, Width - 14, 12, Width - 6, 4);
				}
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (mCloseBox && e.X >= Width - 16 && e.Y <= 16) Hide();
		}
	}
}
