using System;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>A segment of the job's costs (such as a phase or an area) cost items are assigned to.</summary>
	[Serializable]
	public class CostSegment : BareDescription
	{
		protected internal CostSegment()
		{
		}

		protected internal CostSegment(Job job, string description, CostSegmentFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal CostSegment(Job job, object[] columnValues, CostSegmentFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
