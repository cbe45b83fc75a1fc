using System;

namespace TalvoNix.TimesheetServices
{
	/// <summary>The period timesheets are asked for.</summary>
	public class TimesheetFilterInfo
	{
		public DateTime DateStart { get; set; }

		public DateTime DateEnd { get; set; }
	}
}
