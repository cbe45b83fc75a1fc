using TalvoNix.TimesheetServices;

namespace TalvoNix.ServiceProviders.Api
{
	public partial class TimesheetWorker
	{
		/// <summary>
		/// Copies the timesheet's own fields: its number, source, foreman, period, shift, preparer,
		/// notes, status and whether it is published. Values left out keep what the new timesheet
		/// (or revision) has.
		/// </summary>
		private void SetCoreTimesheetFields(Timesheet timesheet, TimesheetData apiObject)
		{
			if (apiObject.TimesheetNumber.HasValue)
			{
				timesheet.TimesheetNumber = apiObject.TimesheetNumber.Value;
			}
			if (apiObject.DataSourceID != null)
			{
				timesheet.DataSourceID = apiObject.DataSourceID;
			}
			if (apiObject.DataSource != null)
			{
				timesheet.DataSource = apiObject.DataSource;
			}
			if (apiObject.ForemanRef != null)
			{
				timesheet.ForemanUID = apiObject.ForemanRef.UID;
			}
			if (apiObject.PeriodStart != default(System.DateTime))
			{
				timesheet.PeriodStart = apiObject.PeriodStart;
			}
			if (apiObject.PeriodEnd != default(System.DateTime))
			{
				timesheet.PeriodEnd = apiObject.PeriodEnd;
			}
			if (apiObject.ShiftStart != null)
			{
				timesheet.ShiftStart = apiObject.ShiftStart;
			}
			if (apiObject.ShiftEnd != null)
			{
				timesheet.ShiftEnd = apiObject.ShiftEnd;
			}
			if (apiObject.PreparedBy != null)
			{
				timesheet.PreparedBy = apiObject.PreparedBy;
			}
			if (apiObject.Notes != null)
			{
				timesheet.Notes = apiObject.Notes;
			}
			if (apiObject.StatusNotes != null)
			{
				timesheet.StatusNotes = apiObject.StatusNotes;
			}
			if (apiObject.Status.HasValue)
			{
				timesheet.Status = (int)apiObject.Status.Value;
			}
			timesheet.IsPublished = apiObject.IsPublished;
		}
	}
}
