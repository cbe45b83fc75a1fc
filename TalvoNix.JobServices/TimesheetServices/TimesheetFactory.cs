using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TalvoNix.DataAccess;
using TalvoNix.JobServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>Makes, finds and saves the timesheets.</summary>
	public class TimesheetFactory : BusinessObjectFactory
	{
		private static readonly TimesheetFactory mInstance = new TimesheetFactory();

		public static void Initialize()
		{
			mInstance.Init(new Timesheet(), "Timesheets");
		}

		private TimesheetFactory()
		{
		}

		public static TimesheetFactory GetFactory()
		{
			return mInstance;
		}

		public const string TimesheetsKey = "Timesheets";

		/// <summary>Makes a timesheet with the next number of the job's timesheets.</summary>
		public Timesheet CreateTimesheet(Job job)
		{
			Timesheet timesheet = (Timesheet)CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
			timesheet.TimesheetNumber = GetBusinessObjects(job).Cast<Timesheet>().Select(t => t.TimesheetNumber).DefaultIfEmpty(0).Max() + 1;
			timesheet.LatestRevision = timesheet.TimesheetNumber;
			return timesheet;
		}

		/// <summary>
		/// Makes a revision of the timesheet: a copy with the next number, which becomes the latest
		/// revision of the original and its revisions.
		/// </summary>
		public Timesheet CreateRevision(Timesheet baseTimesheet)
		{
			Job job = baseTimesheet.Job;
			Timesheet original = baseTimesheet.RevisionOfUID == Guid.Empty ? baseTimesheet : (Timesheet)GetBusinessObject(job, baseTimesheet.RevisionOfUID) ?? baseTimesheet;
			Timesheet revision = CreateTimesheet(job);
			foreach (string columnName in new[] { "DataSourceID", "DataSource", "ForemanUID", "PeriodStart", "PeriodEnd", "ShiftStart", "ShiftEnd", "PreparedBy", "Notes" })
			{
				revision.SetColumnValueDirect(columnName, baseTimesheet.GetColumnValue(columnName));
			}
			revision.RevisionOfUID = original.UID;
			foreach (Timesheet timesheet in GetBusinessObjects(job).Cast<Timesheet>().Where(t => t == original || t.RevisionOfUID == original.UID))
			{
				timesheet.LatestRevision = revision.TimesheetNumber;
			}
			return revision;
		}

		/// <summary>
		/// The job's timesheets that pass the filter and fall in the period of the filter info (by
		/// TimesheetsKey): of the foreman when one is given, and only the latest revisions when asked.
		/// </summary>
		public Dictionary<string, ArrayList> GetTimesheetData(Job job, Filter filter, TimesheetFilterInfo filterInfo, string[] detailKeys, Guid foremanUid, bool latestRevisionsOnly)
		{
			ArrayList timesheets = new ArrayList();
			foreach (Timesheet timesheet in GetBusinessObjects(job, filter).Cast<Timesheet>())
			{
				if ((filterInfo == null || (timesheet.PeriodStart >= filterInfo.DateStart && timesheet.PeriodEnd <= filterInfo.DateEnd))
					&& (foremanUid == Guid.Empty || timesheet.ForemanUID == foremanUid)
					&& (!latestRevisionsOnly || timesheet.TimesheetNumber == timesheet.LatestRevision))
				{
					timesheets.Add(timesheet);
				}
			}
			return new Dictionary<string, ArrayList> { { TimesheetsKey, timesheets } };
		}

		/// <summary>Saves the timesheets, which are kept in the job's tables (the library job's).</summary>
		public void Save(Job job, bool saveEvenIfNotDirty)
		{
			job.Save(saveEvenIfNotDirty);
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new Timesheet(job, columnValues, this);
		}

		protected override BusinessObject CreateDefaultBusinessObject(Job job)
		{
			return CreateBusinessObject(job, new CreateCommand(job), new GetBusinessObjectCommand());
		}

		private class CreateCommand : CreateBusinessObjectCommand
		{
			private readonly Job mJob;

			public CreateCommand(Job job)
			{
				mJob = job;
			}

			public override bool IsAlwaysCreateNew
			{
				get { return true; }
			}

			public override BusinessObject NewBusinessObject(BusinessObjectFactory factory)
			{
				return new Timesheet(mJob, (TimesheetFactory)factory);
			}
		}
	}
}
