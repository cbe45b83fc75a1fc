using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The chart of a cost item's progress: columns of planned, expended and forecasted hours, or
	/// lines of production over time. Drawn with GDI+ in the paint handler.
	/// </summary>
	public class JobProgressChartControl : UserControl
	{
		/// <summary>
		/// One colour per series; both chart kinds always hold exactly three.
		/// </summary>
		private static readonly Color[] SeriesColors = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen };

		private double[] mColumns;
		private double[] mXValues;
		private double[][] mLines;

		public JobProgressChartControl()
		{
			// Double buffering stops the flicker of drawing in place. ResizeRedraw repaints the
			// whole control on every resize, not just the newly exposed part.
			DoubleBuffered = true;
			ResizeRedraw = true;
			Paint += HandlePaint;
		}

		/// <summary>One column each for the planned, expended and forecasted hours.</summary>
		public void DrawColumnChart(double planned, double expended, double forecasted)
		{
			mColumns = new[] { planned, expended, forecasted };
			// Only one chart kind is kept at a time, and the paint handler checks columns first.
			mLines = null;
			Invalidate();
		}

		/// <summary>Three lines over the same x values (planned, as-built and forecast production).</summary>
		public void DrawLineChart(double[] xValues, double[] yValues1, double[] yValues2, double[] yValues3)
		{
			// The arrays are kept by reference, so changes the caller makes to them later appear
			// on the next repaint.
			mXValues = xValues;
			mLines = new[] { yValues1, yValues2, yValues3 };
			mColumns = null;
			Invalidate();
		}

		private void HandlePaint(object sender, PaintEventArgs e)
		{
			// A text line is left above the plot for value labels and below it for the caption.
			// For example, with Font.Height 13 in a 200 x 150 control, the area is 184 x 116 at
			// (8, 17).
			Rectangle area = new Rectangle(8, Font.Height + 4, Width - 16, Height - 2 * Font.Height - 8);
			// A control too small for the plot draws nothing, not even the axes.
			if (area.Width <= 0 || area.Height <= 0)
			{
				return;
			}
			e.Graphics.DrawLine(Pens.Gray, area.Left, area.Top, area.Left, area.Bottom);
			e.Graphics.DrawLine(Pens.Gray, area.Left, area.Bottom, area.Right, area.Bottom);
			if (mColumns != null)
			{
				// A floor of 1 avoids dividing by zero. With columns 10, 20 and 5 in a 116-pixel
				// area, the heights are 58, 116 and 29.
				double max = Math.Max(mColumns.Max(), 1);
				// Each column is half a slot wide and starts a quarter slot in. At 184 wide, a
				// slot is 61, a column is 30 and the offset is 15.
				int slot = area.Width / mColumns.Length;
				for (int i = 0; i < mColumns.Length; i++)
				{
					// A negative value draws no bar, but its label still shows the value.
					int height = (int)(Math.Max(mColumns[i], 0) / max * area.Height);
					Rectangle column = new Rectangle(area.Left + i * slot + slot / 4, area.Bottom - height, slot / 2, height);
					using (Brush brush = new SolidBrush(SeriesColors[i]))
					{
						e.Graphics.FillRectangle(brush, column);
					}
					e.Graphics.DrawString(mColumns[i].ToString("0.##"), Font, Brushes.Black, column.Left, column.Top - Font.Height);
				}
				e.Graphics.DrawString(UIContent.Planned, Font, Brushes.Black, area.Left + slot / 4, area.Bottom + 2);
			}
			else if (mLines != null && mXValues != null && mXValues.Length > 1)
			{
				// The floor of 1 avoids dividing by zero when every x value is the same.
				double minX = mXValues.Min(), rangeX = Math.Max(mXValues.Max() - minX, 1);
				double[] ys = mLines.Where(line => line != null).SelectMany(line => line).ToArray();
				// The y range always includes 0. DefaultIfEmpty covers the case where all three
				// lines are null, since Min and Max throw on an empty sequence.
				double minY = Math.Min(ys.DefaultIfEmpty(0).Min(), 0), rangeY = Math.Max(ys.DefaultIfEmpty(0).Max() - minY, 1);
				for (int i = 0; i < mLines.Length; i++)
				{
					// DrawLines throws with fewer than two points, so short or null lines are
					// skipped.
					if (mLines[i] == null || Math.Min(mLines[i].Length, mXValues.Length) < 2)
					{
						continue;
					}
					// Only as many points as both arrays hold are used. ToArray runs the lambda
					// right away, before the loop changes i.
					PointF[] points = Enumerable.Range(0, Math.Min(mLines[i].Length, mXValues.Length)).Select(p => new PointF(
						area.Left + (float)((mXValues[p] - minX) / rangeX * area.Width),
						area.Bottom - (float)((mLines[i][p] - minY) / rangeY * area.Height))).ToArray();
					using (Pen pen = new Pen(SeriesColors[i], 2))
					{
						e.Graphics.DrawLines(pen, points);
					}
				}
			}
		}
	}
}
