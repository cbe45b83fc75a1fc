/*
 * Serializes work on a job by job code, with one monitor object per code shared by the instance
 * and static paths. The constructor waits up to four hours for that monitor, then loads the job
 * only if it wasn't already loaded. Dispose undoes those steps and releases the monitor. Enter and
 * Exit take and release the same monitor without loading the job, so each Exit must follow an
 * Enter on the same thread.
 */
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using System;
using System.Collections.Generic;
using System.Threading;

namespace TalvoNix.WebServices {
	public class JobScope : IDisposable {

		#region Static Members

		/// <summary>
		/// Days 0, hours 4, so the wait is four hours.
		/// </summary>
		private static readonly TimeSpan JobLockTimeout = new TimeSpan(0, 4, 0, 0);
		private static Dictionary<string, object> mLocksByJob = new Dictionary<string, object>();
		private static readonly object mDictionaryLock = new object();

		#endregion

		private bool mJobLockAcquired = false;
		private object mJobLock;

		public Job Job { get; private set; }

		private bool mJobWasAlreadyLoaded;

		#region Constructor/Destructor

		public JobScope(string jobCode)
			: this(jobCode, true) {
		}

		public JobScope(string jobCode, bool readOnlyAccess) {

			mJobLock = GetLockObject(jobCode);
			if (!Monitor.TryEnter(mJobLock, JobLockTimeout)) {
				throw new Exception(string.Format("Unable to acquire lock on job: {0}", jobCode));
			}
			mJobLockAcquired = true;

			try {
				Job = JobFactory.GetFactory().GetJob(jobCode);
				// A scope nested on the same thread, which the reentrant monitor allows, sees the
				// job loaded and leaves its closing to the outer scope.
				mJobWasAlreadyLoaded = Job.IsLoaded;
				if (!mJobWasAlreadyLoaded) {
					Job.Load(true, false, readOnlyAccess);
					try {
						ProgressItemFactory.GetFactory().HandleJobTrackingFormOpened(Job);
					} catch (Exception) {
						// Don't let a timing issue prevent receiving upload.
					}
				}
			} catch {
				// Clearing the flag makes a later Dispose return without exiting the monitor
				// again.
				mJobLockAcquired = false;
				Monitor.Exit(mJobLock);
				throw;
			}

		}

		#endregion

		#region Enter/Exit, for WCF members that aren't using this instance model above

		public static void Enter(string jobCode) {
			var lockObj = GetLockObject(jobCode);
			if (!Monitor.TryEnter(lockObj, JobLockTimeout)) {
				throw new Exception(string.Format("Unable to acquire lock on job: {0}", jobCode));
			}
		}

		public static void Exit(string jobCode) {
			var lockObj = GetLockObject(jobCode);
			Monitor.Exit(lockObj);
		}

		#endregion

		private static object GetLockObject(string jobCode) {

			object lockObj;

			lock (mDictionaryLock) {

				// Lookup and insert share one lock, so callers with the same code always get the
				// same object.
				if (!mLocksByJob.TryGetValue(jobCode, out lockObj)) {
					lockObj = new object();
					mLocksByJob.Add(jobCode, lockObj);
				}
			}
			return lockObj;
		}

		public void Dispose() {
			if (!mJobLockAcquired) {
				return;
			}
			try {
				if (!mJobWasAlreadyLoaded) {
					try {
						ProgressItemFactory.GetFactory().HandleJobTrackingFormClosed(Job);
					} catch (Exception) {
						// Don't let a timing issue prevent receiving upload.
					}
					Job.Close();
				}
			} finally {
				// Runs even if Close throws, so the job is never left locked.
				Monitor.Exit(mJobLock);
			}
		}
	}
}
