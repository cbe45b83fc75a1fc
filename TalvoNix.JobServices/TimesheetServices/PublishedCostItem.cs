using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.TimesheetServices
{
	/// <summary>A cost item of a job, published to the library so timesheets can record progress on it by its job's code and its tracking code.</summary>
	[Serializable]
	public class PublishedCostItem : BusinessObject
	{
		protected internal PublishedCostItem()
		{
		}

		protected internal PublishedCostItem(Job job, PublishedCostItemFactory factory)
			: base(job, factory)
		{
		}

		protected internal PublishedCostItem(Job job, object[] columnValues, PublishedCostItemFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("JobCode", SqlDbType.NVarChar, 50, HumanReadableIndex = 0)]
		public string JobCode
		{
			get { return GetColumnString("JobCode"); }
			set { SetColumnValueDirect("JobCode", value); }
		}

		[DatabaseColumn("TrackingCode", SqlDbType.NVarChar, 50, HumanReadableIndex = 1)]
		public string TrackingCode
		{
			get { return GetColumnString("TrackingCode"); }
			set { SetColumnValueDirect("TrackingCode", value); }
		}

		[DatabaseColumn("Description", SqlDbType.NVarChar, 255, HumanReadableIndex = 2)]
		public string Description
		{
			get { return GetColumnString("Description"); }
			set { SetColumnValueDirect("Description", value); }
		}
	}
}
