/*
 * Per-resource timesheet data. Each detail names an employee or machine, a payroll code, shift and
 * break times as strings, user tags, add-ons, a note and a list of time entries. Each time entry
 * carries standard, overtime and double-time hours, plus the job and tracking codes that tie it to
 * a progress item.
 */
using System;

namespace TalvoNix.ServiceProviders.Api
{
	public class TimesheetDetail
	{
		public EmployeeMachineRef EmployeeMachineRef { get; set; }
		
		[HDRefColumn("PayrollCodeUID")]
		public PayrollTypeRef PayrollRef { get; set; }

		public String StartTime { get; set; }
		public String StopTime { get; set; }
		public String Rest1Time { get; set; }
		public String Rest2Time { get; set; }
		public String LunchTime { get; set; }

		public UserTagRef UserTag1Ref { get; set; }
		public UserTagRef UserTag2Ref { get; set; }
		public UserTagRef UserTag3Ref { get; set; }

		public TimesheetAddOnRef AddOn1Ref { get; set; }
		public TimesheetAddOnRef AddOn2Ref { get; set; }
		public TimesheetAddOnRef AddOn3Ref { get; set; }

		public TimesheetResourceTime[] ResourceTimes { get; set; }
		public string Note { get; set; }

		public TimesheetDetail()
		{
			ResourceTimes = new TimesheetResourceTime[0];
		}
	}

	public class TimesheetResourceTime
	{
		public double? StandardTimeHours { get; set; }
		public double? OverTimeHours { get; set; }
		public double? DoubleTimeHours { get; set; }
		public bool IsBillable { get; set; }
		public string JobCode { get; set; }
		public string TrackingCode { get; set; }
	}
}
