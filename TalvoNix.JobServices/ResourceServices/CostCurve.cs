using System;
using System.Data;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>How a cost is spread over the time of its work.</summary>
	[Serializable]
	public class CostCurve : BusinessObject
	{
		protected internal CostCurve()
		{
		}

		protected internal CostCurve(Job job, CostCurveFactory factory)
			: base(job, factory)
		{
		}

		protected internal CostCurve(Job job, object[] columnValues, CostCurveFactory factory)
			: base(job, columnValues, factory)
		{
		}

		/// <summary>
		/// IsUniqueDescriptor marks the name as what a curve is known by;
		/// CostCurveFactory.GetCostCurve looks curves up by it.
		/// </summary>
		[DatabaseColumn("Name", SqlDbType.NVarChar, 100, IsUniqueDescriptor = true, HumanReadableIndex = 0)]
		public string Name
		{
			get { return GetColumnString("Name"); }
			set { SetColumnValueDirect("Name", value); }
		}
	}
}
