using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>A weather condition recorded on job tracking details.</summary>
	[Serializable]
	public class Weather : BareDescription
	{
		/// <summary>
		/// Parameterless form serves only as the prototype WeatherTagFactory.Initialize registers.
		/// </summary>
		protected internal Weather()
		{
		}

		protected internal Weather(Job job, string description, WeatherTagFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal Weather(Job job, object[] columnValues, WeatherTagFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
