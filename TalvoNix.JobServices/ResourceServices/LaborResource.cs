using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A labor resource: a craft paid by the hour, at three wage scales (regular, overtime, double time).</summary>
	[Serializable]
	public class LaborResource : Resource
	{
		public const int SCALE2 = 2;
		public const int SCALE3 = 3;

		public override int NumberOfScales
		{
			get { return SCALE3; }
		}

		protected internal LaborResource(Job job, ResourceFactory factory)
			: base(job, factory)
		{
		}

		protected internal LaborResource(Job job, object[] columnValues, ResourceFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
