using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>A line of a timesheet: an employee's or machine's time.</summary>
	[Serializable]
	public class TimesheetDetail : BusinessObject
	{
		protected internal TimesheetDetail()
		{
		}

		protected internal TimesheetDetail(Job job, TimesheetDetailFactory factory)
			: base(job, factory)
		{
		}

		protected internal TimesheetDetail(Job job, object[] columnValues, TimesheetDetailFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Owned by its timesheet; TimesheetUID must be set for the Timesheet property to find it.
		/// </summary>
		[DatabaseColumn("TimesheetUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.TimesheetServices.TimesheetFactory", IsOwner = true)]
		public Guid TimesheetUID
		{
			get { return GetColumnGuid("TimesheetUID"); }
			set { SetColumnValueDirect("TimesheetUID", value); }
		}

		/// <summary>
		/// Guid.Empty when the line was made without a resource.
		/// </summary>
		[DatabaseColumn("ActualResourceUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ActualResourceFactory")]
		public Guid ActualResourceUID
		{
			get { return GetColumnGuid("ActualResourceUID"); }
			set { SetColumnValueDirect("ActualResourceUID", value); }
		}

		[DatabaseColumn("Note", SqlDbType.NText, 0)]
		public string Note
		{
			get { return GetColumnString("Note"); }
			set { SetColumnValueDirect("Note", value); }
		}

		public Timesheet Timesheet
		{
			// Nothing is cached; each read looks the timesheet up again by TimesheetUID in this
			// line's job.
			get { return (Timesheet)TimesheetFactory.GetFactory().GetBusinessObject(mJob, TimesheetUID); }
		}
	}
}
