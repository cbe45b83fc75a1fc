/*
 * Keeps one shared factory for the job's cost segments: Initialize binds it to the CostSegments
 * table with a blank segment, and it then builds segments from stored column values and finds one
 * by its description.
 */
using System;
using TalvoNix.JobServices;

namespace TalvoNix.CostItemServices
{
	/// <summary>Makes and finds the cost segments by description.</summary>
	public class CostSegmentFactory : BareDescriptionFactory
	{
		/// <summary>
		/// The only instance, since the constructor is private; GetFactory hands out this one.
		/// </summary>
		private static readonly CostSegmentFactory mInstance = new CostSegmentFactory();

		public static void Initialize()
		{
			mInstance.Init(new CostSegment(), "CostSegments");
		}

		private CostSegmentFactory()
		{
		}

		public static CostSegmentFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The cost segment with the description, or null.</summary>
		public CostSegment GetCostSegment(Job job, string description)
		{
			return (CostSegment)GetBusinessObject(job, "Description", description);
		}

		/// <summary>
		/// Ties each rebuilt segment to this factory.
		/// </summary>
		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new CostSegment(job, columnValues, this);
		}
	}
}
