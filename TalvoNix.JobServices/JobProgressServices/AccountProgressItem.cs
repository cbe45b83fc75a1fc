using System;
using TalvoNix.JobServices;

namespace TalvoNix.JobProgressServices
{
	/// <summary>A progress item that tracks an account.</summary>
	[Serializable]
	public class AccountProgressItem : ProgressItem
	{
		/// <summary>
		/// Adds no columns; it differs from a CostItemProgressItem only by its type.
		/// </summary>
		protected internal AccountProgressItem(Job job, ProgressItemFactory factory)
			: base(job, factory)
		{
		}

		protected internal AccountProgressItem(Job job, object[] columnValues, ProgressItemFactory factory)
			: base(job, columnValues, factory)
		{
		}
	}
}
