using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>The hours a timesheet line spent on a cost item's progress: regular, overtime and double time.</summary>
	[Serializable]
	public class EmployeeTime : BusinessObject
	{
		protected internal EmployeeTime()
		{
		}

		protected internal EmployeeTime(Job job, EmployeeTimeFactory factory)
			: base(job, factory)
		{
		}

		protected internal EmployeeTime(Job job, object[] columnValues, EmployeeTimeFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// Owned by the timesheet, like the line and the progress it points to.
		/// </summary>
		[DatabaseColumn("TimesheetUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.TimesheetServices.TimesheetFactory", IsOwner = true)]
		public Guid TimesheetUID
		{
			get { return GetColumnGuid("TimesheetUID"); }
			set { SetColumnValueDirect("TimesheetUID", value); }
		}

		[DatabaseColumn("CostItemProgressUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.TimesheetServices.CostItemProgressFactory")]
		public Guid CostItemProgressUID
		{
			get { return GetColumnGuid("CostItemProgressUID"); }
			set { SetColumnValueDirect("CostItemProgressUID", value); }
		}

		/// <summary>
		/// GetEmployeeTime finds a record by this line together with CostItemProgressUID, so it
		/// expects one record per pair.
		/// </summary>
		[DatabaseColumn("TimesheetDetailUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.TimesheetServices.TimesheetDetailFactory")]
		public Guid TimesheetDetailUID
		{
			get { return GetColumnGuid("TimesheetDetailUID"); }
			set { SetColumnValueDirect("TimesheetDetailUID", value); }
		}

		/// <summary>
		/// Regular time; Hours2 is overtime and Hours3 is double time, in the order the class
		/// summary gives.
		/// </summary>
		[DatabaseColumn("Hours", SqlDbType.Float, 8)]
		public double Hours
		{
			get { return GetColumnDouble("Hours"); }
			set { SetColumnValueDirect("Hours", value); }
		}

		[DatabaseColumn("Hours2", SqlDbType.Float, 8)]
		public double Hours2
		{
			get { return GetColumnDouble("Hours2"); }
			set { SetColumnValueDirect("Hours2", value); }
		}

		[DatabaseColumn("Hours3", SqlDbType.Float, 8)]
		public double Hours3
		{
			get { return GetColumnDouble("Hours3"); }
			set { SetColumnValueDirect("Hours3", value); }
		}

		/// <summary>
		/// Stored as a bit; the three hours columns hold no billing flag of their own.
		/// </summary>
		[DatabaseColumn("IsBillable", SqlDbType.Bit, 1)]
		public bool IsBillable
		{
			get { return GetColumnBool("IsBillable"); }
			set { SetColumnValueDirect("IsBillable", value); }
		}
	}
}
