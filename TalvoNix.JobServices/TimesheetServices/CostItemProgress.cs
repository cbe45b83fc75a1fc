using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>The progress a timesheet records on a published cost item: the quantity completed in its period.</summary>
	[Serializable]
	public class CostItemProgress : BusinessObject
	{
		protected internal CostItemProgress()
		{
		}

		protected internal CostItemProgress(Job job, CostItemProgressFactory factory)
			: base(job, factory)
		{
		}

		protected internal CostItemProgress(Job job, object[] columnValues, CostItemProgressFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// IsOwner makes the timesheet the owner of this progress; each progress belongs to exactly
		/// one timesheet.
		/// </summary>
		[DatabaseColumn("TimesheetUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.TimesheetServices.TimesheetFactory", IsOwner = true)]
		public Guid TimesheetUID
		{
			get { return GetColumnGuid("TimesheetUID"); }
			set { SetColumnValueDirect("TimesheetUID", value); }
		}

		/// <summary>
		/// Guid.Empty when the factory was given no published cost item.
		/// </summary>
		[DatabaseColumn("PublishedCostItemUID", SqlDbType.UniqueIdentifier, 16, FactoryName = "TalvoNix.TimesheetServices.PublishedCostItemFactory")]
		public Guid PublishedCostItemUID
		{
			get { return GetColumnGuid("PublishedCostItemUID"); }
			set { SetColumnValueDirect("PublishedCostItemUID", value); }
		}

		/// <summary>
		/// The quantity for this timesheet's period, stored as an 8-byte float.
		/// </summary>
		[DatabaseColumn("PeriodQuantity", SqlDbType.Float, 8)]
		public double PeriodQuantity
		{
			get { return GetColumnDouble("PeriodQuantity"); }
			set { SetColumnValueDirect("PeriodQuantity", value); }
		}

		/// <summary>
		/// NText with size 0 declares no length limit.
		/// </summary>
		[DatabaseColumn("Comment", SqlDbType.NText, 0)]
		public string Comment
		{
			get { return GetColumnString("Comment"); }
			set { SetColumnValueDirect("Comment", value); }
		}
	}
}
