using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>A progress item that tracks a cost item.</summary>
	[Serializable]
	public class CostItemProgressItem : ProgressItem
	{
		/// <summary>
		/// Adds no columns; it differs from an AccountProgressItem only by its type.
		/// </summary>
		protected internal CostItemProgressItem(Job job, ProgressItemFactory factory)
			: base(job, factory)
		{
		}

		protected internal CostItemProgressItem(Job job, object[] columnValues, ProgressItemFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
