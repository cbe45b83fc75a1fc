using System;

namespace TalvoNix.JobServices
{
	public partial class JobFactory
	{
		/// <summary>The SaveID of the job's first save at or after the time (UTC); null when it was not saved since.</summary>
		public int? GetFirstSaveIDSinceDate(string code, DateTime sinceUtc)
		{
			return GetJob(code).GetFirstSaveIDSince(sinceUtc);
		}
	}
}
