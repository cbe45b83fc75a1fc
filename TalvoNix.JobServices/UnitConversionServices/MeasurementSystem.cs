using System;
using TalvoNix.JobServices;

namespace TalvoNix.UnitConversionServices
{
	/// <summary>A system of units: English, Metric, or Both for units that belong to either (such as each).</summary>
	[Serializable]
	public class MeasurementSystem : BareDescription
	{
		protected internal MeasurementSystem()
		{
		}

		protected internal MeasurementSystem(Job job, string description, MeasurementSystemFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal MeasurementSystem(Job job, object[] columnValues, MeasurementSystemFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
