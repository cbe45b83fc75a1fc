/*
 * API data shape for a timesheet that may be inserted but not updated or deleted. It holds header
 * fields, a foreman reference, an optional reference to the timesheet it revises, and arrays of
 * progress items and per-resource details.
 */
using System;
using System.Xml.Serialization;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.Api
{
	[XmlType("Timesheet"), AllowableOperations(AllowInserts = true, AllowUpdates = false, AllowDeletes = false)]
	public class TimesheetData : BusinessObjectData<TimesheetRef>
	{
		public TimesheetProgressItem[] ProgressItems { get; set; }
		public TimesheetDetail[] Details { get; set; }

		/// <summary>
		/// Both arrays start empty rather than null, so code that iterates them still works when
		/// the XML has no such elements.
		/// </summary>
		public TimesheetData()
		{
			ProgressItems = new TimesheetProgressItem[0];
			Details = new TimesheetDetail[0];
		}

		[XmlPropertyMapping]
		public double? TimesheetNumber { get; set; }

		[XmlPropertyMapping]
		public string DataSourceID { get; set; }
		public string DataSource { get; set; }

		[HDRefColumn("ForemanUID")]
		public EmployeeMachineRef ForemanRef { get; set; }

		public DateTime PeriodStart { get; set; }
		public DateTime PeriodEnd { get; set; }

		public string ShiftStart { get; set; }
		public string ShiftEnd { get; set; }

		public string PreparedBy { get; set; }
		public string Notes { get; set; }
		public string StatusNotes { get; set; }

		public TimesheetStatus? Status { get; set; }
		public bool IsPublished { get; set; }

		[HDRefColumn("RevisionTimesheetUID")]
		public TimesheetRef RevisionTimesheetRef { get; set; }
	}
}
