using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>What drives a cost: the quantity it is taken per (a duration, such as days, or units).</summary>
	[Serializable]
	public class CostDriver : BusinessObject
	{
		protected internal CostDriver()
		{
		}

		protected internal CostDriver(Job job, CostDriverFactory factory)
			: base(job, factory)
		{
		}

		protected internal CostDriver(Job job, object[] columnValues, CostDriverFactory factory)
			: base(job, columnValues, factory)
		{
		}

		[DatabaseColumn("Name", SqlDbType.NVarChar, 100, IsUniqueDescriptor = true, HumanReadableIndex = 0)]
		public string Name
		{
			get { return GetColumnString("Name"); }
			set { SetColumnValueDirect("Name", value); }
		}

		/// <summary>Whether the cost runs with time rather than with units.</summary>
		[DatabaseColumn("IsDuration", SqlDbType.Bit, 1)]
		public bool IsDuration
		{
			get { return GetColumnBool("IsDuration"); }
			set { SetColumnValueDirect("IsDuration", value); }
		}
	}
}
