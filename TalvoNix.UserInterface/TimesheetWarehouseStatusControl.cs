using System.Windows.Forms;

namespace TalvoNix.UserInterface
{
	/// <summary>The panel for the warehouse status of the timesheets, shown in the timesheet register's ribbon; the dialog that owns the form fills it.</summary>
	public class TimesheetWarehouseStatusControl : UserControl
	{
	}
}
