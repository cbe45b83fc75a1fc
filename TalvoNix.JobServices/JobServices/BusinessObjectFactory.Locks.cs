using System;
using System.Collections.Generic;

namespace TalvoNix.JobServices
{
	/// <summary>Locks on job codes, which keep one task (such as making a job) to itself.</summary>
	public abstract partial class BusinessObjectFactory
	{
		private static readonly Dictionary<string, Guid> mJobLocks = new Dictionary<string, Guid>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// Locks the job code for the lock id; true when the lock was given (it was free, or already
		/// held by the same id). The reason tells others what the job is locked for; with wait the
		/// caller would wait for the lock, which a local program never needs to.
		/// </summary>
		public static bool RequestJobLock(string jobCode, Guid lockId, string reason, bool wait)
		{
			lock (mJobLocks)
			{
				Guid holder;
				if (mJobLocks.TryGetValue(jobCode, out holder) && holder != lockId)
				{
					return false;
				}
				mJobLocks[jobCode] = lockId;
				return true;
			}
		}

		public static void UnlockJob(string jobCode)
		{
			lock (mJobLocks)
			{
				mJobLocks.Remove(jobCode);
			}
		}
	}
}
