using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>The panel for the benchmarks of a cost item, in its Benchmarks tool window; the dialog that owns the form fills it.</summary>
	public class BenchmarkChartControl : UserControl
	{
	}
}
