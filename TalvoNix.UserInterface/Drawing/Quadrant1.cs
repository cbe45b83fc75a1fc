using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TalvoNix.UserInterface.Drawing
{
	/// <summary>
	/// Utility class that works with graphics surface.
	/// </summary>
	public static class Quadrant1
	{
		#region Translate
		/// <summary>
		/// Performs a translate graphics transform.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="tx">Distance to move the origin horizontally.</param>
		/// <param name="ty">Distance to move the origin vertically.</param>
		public static void Translate(Graphics g, double tx, double ty)
		{
			// Transforms compose with the current Graphics transform, so call order determines the
			// final mapping.
			g.TranslateTransform((float)tx, (float)ty);
		}
		#endregion

		#region Rotate
		/// <summary>
		/// Performs a rotate graphics transform. Transform is relative to pivot point.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="angle">The angle.</param>
		public static void Rotate(Graphics g, double angle)
		{
			// The angle is negated so positive angles turn counter-clockwise once the Y axis has
			// been flipped.
			g.RotateTransform((float)-angle);
		}
		#endregion

		#region Shear
		/// <summary>
		/// Performs a shear graphics transform.
		/// </summary>
		///<param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="sx">The horizontal shearing factor.</param>
		/// <param name="sy">The vertical shearing factor.</param>
		public static void Shear(Graphics g, double sx, double sy)
		{
			// The matrix is multiplied in prepend order, so the shear applies in the current local
			// coordinates.
			Matrix shearMatrix = new Matrix();
			shearMatrix.Shear((float)sx, (float)sy);
			g.MultiplyTransform(shearMatrix);
		}
		#endregion

		#region Scale
		/// <summary>
		/// Performs a scale graphics transform.
		/// </summary>
		///<param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="sx">The horizontal scaling factor.</param>
		/// <param name="sy">The vertical scaling factor.</param>
		public static void Scale(Graphics g, double sx, double sy)
		{
			// Prepend order scales in the local coordinate system set up by earlier translate and
			// rotate calls.
			g.ScaleTransform((float)sx, (float)sy, MatrixOrder.Prepend);
		}
		#endregion

		#region ClipPath
		/// <summary>
		/// Sets the clip state.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="path">The path.</param>
		public static void ClipPath(Graphics g, GraphicsPath path)
		{
			g.SetClip(path);
		}
		#endregion

		#region LineStroke
		/// <summary>
		/// Draws a line segment.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="currentpoint">The current draw position.</param>
		/// <param name="size">The destination size.</param>
		/// <param name="pen">The pen.</param>
		public static void LineStroke(Graphics g, PointF currentpoint, SizeF size, Pen pen)
		{
			// The size argument is used as the end point of the line, not as a width and height.
			g.DrawLine(pen, currentpoint.X, currentpoint.Y, size.Width, size.Height);
		}
		#endregion

		#region RectStroke
		/// <summary>
		/// Draws a rectangle segment.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="currentpoint">The current draw position.</param>
		/// <param name="size">The destination size.</param>
		/// <param name="pen">The pen.</param>
		public static void RectStroke(Graphics g, PointF currentpoint, SizeF size, Pen pen)
		{
			g.DrawRectangle(pen, currentpoint.X, currentpoint.Y, size.Width, size.Height);
		}
		#endregion

		#region RectFill
		/// <summary>
		/// Fills a rectangle segment.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="currentpoint">The current draw position.</param>
		/// <param name="size">The destination size.</param>
		/// <param name="brush">The brush.</param>
		public static void RectFill(Graphics g, PointF currentpoint, SizeF size, Brush brush)
		{
			g.FillRectangle(brush, currentpoint.X, currentpoint.Y, size.Width, size.Height);
		}
		#endregion

		#region RectStroke
		/// <summary>
		/// Draws a rectangle segment with rounded corners.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="currentpoint">The current draw position.</param>
		/// <param name="size">The destination size.</param>
		/// <param name="pen">The pen.</param>
		/// <param name="radiuses">Corner radiuses.</param>
		public static void RectStroke(Graphics g, PointF currentpoint, SizeF size, Pen pen, double[] radiuses)
		{
			using (GraphicsPath path = new GraphicsPath())
			{
				// Corners go clockwise from top right: index 0 top right, 1 bottom right, 2 bottom
				// left, 3 top left; the array needs at least four entries.
				path.AddLine(
					new PointF((float)(currentpoint.X + radiuses[3]), currentpoint.Y),
					new PointF((float)(currentpoint.X + size.Width - radiuses[0] * 2), currentpoint.Y));
				// A zero radius skips the arc, so the straight edges meet at a square corner.
				if (radiuses[0] > 0)
					path.AddArc(
						new RectangleF((float)(currentpoint.X + size.Width - radiuses[0] * 2), currentpoint.Y,
							(float)(radiuses[0] * 2), (float)(radiuses[0] * 2)),
						270, 90);
				path.AddLine(
					new PointF(currentpoint.X + size.Width, (float)(currentpoint.Y + radiuses[0])),
					new PointF(currentpoint.X + size.Width, (float)(currentpoint.Y + size.Height - radiuses[1] * 2)));
				if (radiuses[1] > 0)
					path.AddArc(
						new RectangleF((float)(currentpoint.X + size.Width - radiuses[1] * 2),
							(float)(currentpoint.Y + size.Height - radiuses[1] * 2),
							(float)(radiuses[1] * 2), (float)(radiuses[1] * 2)),
						0, 90);
				path.AddLine(
					new PointF((float)(currentpoint.X + size.Width - radiuses[1]), currentpoint.Y + size.Height),
					new PointF((float)(currentpoint.X + radiuses[2]), currentpoint.Y + size.Height));
				if (radiuses[2] > 0)
					path.AddArc(
						new RectangleF(currentpoint.X,
							(float)(currentpoint.Y + size.Height - radiuses[2] * 2),
							(float)(radiuses[2] * 2), (float)(radiuses[2] * 2)),
						90, 90);
				path.AddLine(
					new PointF(currentpoint.X, (float)(currentpoint.Y + size.Height - radiuses[2])),
					new PointF(currentpoint.X, (float)(currentpoint.Y + radiuses[3])));
				if (radiuses[3] > 0)
					path.AddArc(
						new RectangleF(currentpoint.X, currentpoint.Y, (float)(radiuses[3] * 2), (float)(radiuses[3] * 2)),
						180, 90);
				// CloseFigure joins the final point back to the start of the top edge.
				path.CloseFigure();
				g.DrawPath(pen, path);
			}
		}
		#endregion

		#region RectFill
		/// <summary>
		/// Fills a rectangle segment with rounded corners.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="currentpoint">The current draw position.</param>
		/// <param name="size">The destination size.</param>
		/// <param name="brush">The brush.</param>
		/// <param name="radiuses">Corner radiuses.</param>
		public static void RectFill(Graphics g, PointF currentpoint, SizeF size, Brush brush, double[] radiuses)
		{
			using (GraphicsPath path = new GraphicsPath())
			{
				// Same corner order as the rounded stroke: top right, bottom right, bottom left,
				// top left, with at least four entries required.
				path.AddLine(
					new PointF((float)(currentpoint.X + radiuses[3]), currentpoint.Y),
					new PointF((float)(currentpoint.X + size.Width - radiuses[0] * 2), currentpoint.Y));
				if (radiuses[0] > 0)
					path.AddArc(
						new RectangleF((float)(currentpoint.X + size.Width - radiuses[0] * 2), currentpoint.Y,
							(float)(radiuses[0] * 2), (float)(radiuses[0] * 2)),
						270, 90);
				path.AddLine(
					new PointF(currentpoint.X + size.Width, (float)(currentpoint.Y + radiuses[0])),
					new PointF(currentpoint.X + size.Width, (float)(currentpoint.Y + size.Height - radiuses[1] * 2)));
				if (radiuses[1] > 0)
					path.AddArc(
						new RectangleF((float)(currentpoint.X + size.Width - radiuses[1] * 2),
							(float)(currentpoint.Y + size.Height - radiuses[1] * 2),
							(float)(radiuses[1] * 2), (float)(radiuses[1] * 2)),
						0, 90);
				path.AddLine(
					new PointF((float)(currentpoint.X + size.Width - radiuses[1]), currentpoint.Y + size.Height),
					new PointF((float)(currentpoint.X + radiuses[2]), currentpoint.Y + size.Height));
				if (radiuses[2] > 0)
					path.AddArc(
						new RectangleF(currentpoint.X,
							(float)(currentpoint.Y + size.Height - radiuses[2] * 2),
							(float)(radiuses[2] * 2), (float)(radiuses[2] * 2)),
						90, 90);
				path.AddLine(
					new PointF(currentpoint.X, (float)(currentpoint.Y + size.Height - radiuses[2])),
					new PointF(currentpoint.X, (float)(currentpoint.Y + radiuses[3])));
				if (radiuses[3] > 0)
					path.AddArc(
						new RectangleF(currentpoint.X, currentpoint.Y, (float)(radiuses[3] * 2), (float)(radiuses[3] * 2)),
						180, 90);
				path.CloseFigure();
				g.FillPath(brush, path);
			}
		}
		#endregion

		#region Show
		/// <summary>
		/// Renders text.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="where">The draw position.</param>
		/// <param name="text">The text.</param>
		/// <param name="font">The font.</param>
		/// <param name="brush">The brush that which influences the interior of the text.</param>
		/// <param name="pen">The pen that which influences the outline (stroke) of the text.</param>
		public static void Show(Graphics g, PointF where, string text, Font font, Brush brush, Pen pen)
		{
			// The transform is saved and restored so the flip done for text does not leak into
			// later drawing.
			GraphicsState state = g.Save();
			try
			{
				// The canvas is Y-up; flipping again makes text draw upright, so the Y position is
				// negated to keep the same spot.
				FlipY(g);
				if (brush != null)
					g.DrawString(text, font, brush, where.X, -where.Y);
				if (pen != null)
				{
					GraphicsPath path = new GraphicsPath();
					path.AddString(text, font.FontFamily, (int)font.Style, font.Size,
						new PointF(where.X, -where.Y), StringFormat.GenericDefault);
					g.DrawPath(pen, path);
				}
			}
			finally
			{
				g.Restore(state);
			}
		}
		#endregion

		#region FitToFrame
		/// <summary>
		/// Fits image to frame.
		/// </summary>
		///<param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="frame">The frame.</param>
		/// <param name="bounds">The image bounds.</param>
		public static void FitToFrame(Graphics g, RectangleF frame, RectangleF bounds)
		{
			// Non-uniform scale: for example frame 200x100 with bounds 400x400 gives 0.5 and 0.25;
			// zero bounds give infinity.
			double sx = Convert.ToDouble(frame.Width) / bounds.Width;
			double sy = Convert.ToDouble(frame.Height) / bounds.Height;
			Scale(g, sx, sy);
		}
		#endregion

		#region FlipY
		/// <summary>
		/// Transform the coordinates so that the origin is at the bottom left and the up direction is positive y.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		public static void FlipY(Graphics g)
		{
			Scale(g, 1, -1);
		}
		#endregion

		#region InitializeCanvas
		/// <summary>
		/// Initializes the canvas.
		/// </summary>
		/// <param name="g">The <see cref="Graphics"/> surface.</param>
		/// <param name="bounds">The canvas bounds.</param>
		public static void InitializeCanvas(Graphics g, RectangleF bounds)
		{
			// Moving the origin down by the height before flipping puts (0,0) at the bottom left
			// with Y growing upward.
			Translate(g, 0, bounds.Height);
			FlipY(g);
		}
		#endregion
	}
}
