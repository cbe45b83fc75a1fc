using System;
using TalvoNix.JobServices;

namespace TalvoNix.ResourceServices
{
	/// <summary>A geographic area resources are grouped by.</summary>
	[Serializable]
	public class GeographicArea : BareDescription
	{
		/// <summary>
		/// Used by GeographicAreaFactory.Initialize, which hands it to Init.
		/// </summary>
		protected internal GeographicArea()
		{
		}

		/// <summary>
		/// A new area, given its description when made.
		/// </summary>
		protected internal GeographicArea(Job job, string description, GeographicAreaFactory factory)
			: base(job, description, factory)
		{
		}

		protected internal GeographicArea(Job job, object[] columnValues, GeographicAreaFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
