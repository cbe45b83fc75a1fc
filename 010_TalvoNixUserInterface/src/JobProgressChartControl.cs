using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalvoNix.UserInterface
{
	/// <summary>
	/// The chart of a cost item's progress: columns of planned, expended and forecasted hours, or
	/// lines of production over time.
	/// </summary>
	public class JobProgressChartControl : UserControl
	{
		private readonly Chart mChart;

		public JobProgressChartControl()
		{
			mChart = new Chart { Dock = DockStyle.Fill, BackColor = Color.Transparent };
			mChart.ChartAreas.Add(new ChartArea("Main") { BackColor = Color.Transparent });
			Controls.Add(mChart);
		}

		/// <summary>One column each for the planned, expended and forecasted hours.</summary>
		public void DrawColumnChart(double planned, double expended, double forecasted)
		{
			mChart.Series.Clear();
			Series series = new Series { ChartType = SeriesChartType.Column, IsValueShownAsLabel = true };
			series.Points.AddXY(UIContent.Planned, planned);
			series.Points.AddXY(string.Empty, expended);
			series.Points.AddXY(string.Empty, forecasted);
			series.Points[0].Color = Color.SteelBlue;
			series.Points[1].Color = Color.IndianRed;
			series.Points[2].Color = Color.SeaGreen;
			mChart.Series.Add(series);
		}

		/// <summary>Three lines over the same x values (planned, as-built and forecast production).</summary>
		public void DrawLineChart(double[] xValues, double[] yValues1, double[] yValues2, double[] yValues3)
		{
			mChart.Series.Clear();
			AddLine(xValues, yValues1, Color.SteelBlue);
			AddLine(xValues, yValues2, Color.IndianRed);
			AddLine(xValues, yValues3, Color.SeaGreen);
		}

		private void AddLine(double[] xValues, double[] yValues, Color color)
		{
			Series series = new Series { ChartType = SeriesChartType.Line, Color = color, BorderWidth = 2 };
			if (xValues != null && yValues != null)
			{
				series.Points.DataBindXY(xValues, yValues);
			}
			mChart.Series.Add(series);
		}
	}
}
