using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A wage zone: the area whose wage rates a labor resource is paid.</summary>
	[Serializable]
	public class WageZone : BareDescription
	{
		protected internal WageZone()
		{
		}

		protected internal WageZone(Job job, string description, WageZoneFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal WageZone(Job job, object[] columnValues, WageZoneFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
