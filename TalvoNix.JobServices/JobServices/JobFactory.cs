using System;
using System.Collections.Generic;
using System.Linq;

namespace TalvoNix.JobServices
{
	/// <summary>Finds, makes and keeps the jobs by code; the job properties are its table.</summary>
	public partial class JobFactory : BusinessObjectFactory
	{
		private static readonly JobFactory mInstance = new JobFactory();
		private readonly Dictionary<string, Job> mJobs = new Dictionary<string, Job>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Raised when the quotes are to be removed from the job.</summary>
		public event JobEventHandler RemoveQuotes;
		/// <summary>Raised when the cost details (quotes' plug and detail prices) are to be removed from the job.</summary>
		public event JobEventHandler RemoveCostDetails;
		/// <summary>Raised when the requests for quote are to be removed from the job.</summary>
		public event JobEventHandler RemoveRFQs;
		/// <summary>Raised when the commitments are to be removed from the job.</summary>
		public event JobEventHandler RemoveCommitments;

		private JobFactory()
		{
			Init(new Job(), "JobProperties");
		}

		public static JobFactory GetFactory()
		{
			return mInstance;
		}

		/// <summary>The library job, loaded.</summary>
		public static Job LibraryJob
		{
			get { return Job.LoadJob(Job.LibraryJobCode, true, false); }
		}

		/// <summary>The factories whose tables make up a job's data.</summary>
		internal static BusinessObjectFactory[] GetDataFactories()
		{
			return BusinessObjectManager.Instance.GetAllFactories().Where(f => !(f is JobFactory)).ToArray();
		}

		/// <summary>The job with the code, loaded or not; null when there is no such job. The library job always exists.</summary>
		public Job GetJob(string code)
		{
			if (string.IsNullOrEmpty(code))
			{
				return null;
			}
			lock (mJobs)
			{
				Job job;
				if (mJobs.TryGetValue(code, out job))
				{
					return job;
				}
				if (!JobDatabase.Exists(code) && !string.Equals(code, Job.LibraryJobCode, StringComparison.OrdinalIgnoreCase))
				{
					return null;
				}
				job = new Job(this, code);
				mJobs[code] = job;
				return job;
			}
		}

		/// <summary>The jobs that are loaded.</summary>
		public Job[] LoadedJobs
		{
			get
			{
				lock (mJobs)
				{
					return mJobs.Values.Where(j => j.IsLoaded).ToArray();
				}
			}
		}

		/// <summary>Whether the job with the code is loaded.</summary>
		public bool IsLoaded(string code)
		{
			lock (mJobs)
			{
				Job job;
				return mJobs.TryGetValue(code, out job) && job.IsLoaded;
			}
		}

		/// <summary>Makes a new, empty job; with load it is loaded at once. Null when the code is taken.</summary>
		public Job CreateJob(string code, bool load)
		{
			lock (mJobs)
			{
				if (string.IsNullOrEmpty(code) || mJobs.ContainsKey(code) || JobDatabase.Exists(code))
				{
					return null;
				}
				Job job = new Job(this, code);
				JobDatabase.EnsureDatabase(code);
				mJobs[code] = job;
				if (load)
				{
					job.Load(true, false);
					job.SetDirty();
				}
				return job;
			}
		}

		internal void Forget(Job job)
		{
			lock (mJobs)
			{
				mJobs.Remove(job.Code);
			}
		}

		protected override BusinessObject CreateExistingBusinessObject(Job job, object[] columnValues)
		{
			return new Job(columnValues, this);
		}
	}
}
