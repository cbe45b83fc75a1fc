using System;
using System.Data;
using TalvoNix.JobServices;
using TalvoNix.ResourceServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>A timesheet of the library job: a foreman's crew's hours and the quantities they completed over a period, with its revisions.</summary>
	[Serializable]
	public class Timesheet : BusinessObject
	{
		protected internal Timesheet()
		{
		}

		protected internal Timesheet(Job job, TimesheetFactory factory)
			: base(job, factory)
		{
		}

		protected internal Timesheet(Job job, object[] columnValues, TimesheetFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Stored as a float. HumanReadableIndex 0 puts it first among the columns used to show the
		/// timesheet.
		/// </summary>
		[DatabaseColumn("TimesheetNumber", SqlDbType.Float, 8, HumanReadableIndex = 0)]
		public double TimesheetNumber
		{
			get { return GetColumnDouble("TimesheetNumber"); }
			set { SetColumnValueDirect("TimesheetNumber", value); }
		}

		/// <summary>
		/// Points to another timesheet in this same factory, the one this timesheet revises.
		/// </summary>
		[DatabaseColumn("RevisionOfUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.TimesheetServices.TimesheetFactory")]
		public Guid RevisionOfUID
		{
			get { return GetColumnGuid("RevisionOfUID"); }
			set { SetColumnValueDirect("RevisionOfUID", value); }
		}

		/// <summary>The number of the latest revision of the timesheet, the same on the original and all its revisions.</summary>
		[DatabaseColumn("LatestRevision", SqlDbType.Float, 8)]
		public double LatestRevision
		{
			get { return GetColumnDouble("LatestRevision"); }
			set { SetColumnValueDirect("LatestRevision", value); }
		}

		/// <summary>The timesheet's id in the data source it came from.</summary>
		[DatabaseColumn("DataSourceID", SqlDbType.NVarChar, 100)]
		public string DataSourceID
		{
			get { return GetColumnString("DataSourceID"); }
			set { SetColumnValueDirect("DataSourceID", value); }
		}

		/// <summary>
		/// Names the source that DataSourceID belongs to; read the two together.
		/// </summary>
		[DatabaseColumn("DataSource", SqlDbType.NVarChar, 100)]
		public string DataSource
		{
			get { return GetColumnString("DataSource"); }
			set { SetColumnValueDirect("DataSource", value); }
		}

		/// <summary>
		/// The foreman is an actual resource, looked up through ActualResourceFactory.
		/// </summary>
		[DatabaseColumn("ForemanUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.ResourceServices.ActualResourceFactory")]
		public Guid ForemanUID
		{
			get { return GetColumnGuid("ForemanUID"); }
			set { SetColumnValueDirect("ForemanUID", value); }
		}

		/// <summary>
		/// IsDateOnly marks the column as a date without a time of day; shift times are kept
		/// separately in ShiftStart and ShiftEnd.
		/// </summary>
		[DatabaseColumn("PeriodStart", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime PeriodStart
		{
			get { return GetColumnDateTime("PeriodStart"); }
			set { SetColumnValueDirect("PeriodStart", value); }
		}

		[DatabaseColumn("PeriodEnd", SqlDbType.DateTime, 8, IsDateOnly = true)]
		public DateTime PeriodEnd
		{
			get { return GetColumnDateTime("PeriodEnd"); }
			set { SetColumnValueDirect("PeriodEnd", value); }
		}

		/// <summary>
		/// Shift times are free text of up to 20 characters, not DateTime, and are not parsed here.
		/// </summary>
		[DatabaseColumn("ShiftStart", SqlDbType.NVarChar, 20)]
		public string ShiftStart
		{
			get { return GetColumnString("ShiftStart"); }
			set { SetColumnValueDirect("ShiftStart", value); }
		}

		[DatabaseColumn("ShiftEnd", SqlDbType.NVarChar, 20)]
		public string ShiftEnd
		{
			get { return GetColumnString("ShiftEnd"); }
			set { SetColumnValueDirect("ShiftEnd", value); }
		}

		[DatabaseColumn("PreparedBy", SqlDbType.NVarChar, 100)]
		public string PreparedBy
		{
			get { return GetColumnString("PreparedBy"); }
			set { SetColumnValueDirect("PreparedBy", value); }
		}

		[DatabaseColumn("Notes", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string Notes
		{
			get { return GetColumnString("Notes"); }
			set { SetColumnValueDirect("Notes", value); }
		}

		[DatabaseColumn("StatusNotes", SqlDbType.NText, 0, UseMemoEditor = true)]
		public string StatusNotes
		{
			get { return GetColumnString("StatusNotes"); }
			set { SetColumnValueDirect("StatusNotes", value); }
		}

		/// <summary>Pending, Submitted, Rejected or Approved (0 to 3).</summary>
		[DatabaseColumn("Status", SqlDbType.Int, 4)]
		public int Status
		{
			get { return GetColumnInt("Status"); }
			set { SetColumnValueDirect("Status", value); }
		}

		[DatabaseColumn("IsPublished", SqlDbType.Bit, 1)]
		public bool IsPublished
		{
			get { return GetColumnBool("IsPublished"); }
			set { SetColumnValueDirect("IsPublished", value); }
		}

		/// <summary>Adds a line for the employee or machine; with isUndoable the addition can be undone by the user.</summary>
		public TimesheetDetail InsertDetail(ActualResource actualResource, bool isUndoable)
		{
			// The line goes into this timesheet's own job. A null resource gives a line whose
			// ActualResourceUID is Guid.Empty.
			return TimesheetDetailFactory.GetFactory().CreateTimesheetDetail(mJob, this, actualResource);
		}
	}
}
