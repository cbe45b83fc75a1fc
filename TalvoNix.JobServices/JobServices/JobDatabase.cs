using System;
using System.Collections.Generic;
using System.Data;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// Where the jobs' tables are kept between a save and the next load: each job's tables and the
	/// version of the program that saved them, by job code.
	/// </summary>
	internal static class JobDatabase
	{
		private class StoredJob
		{
			public DataSet Data;
			public string Version;
		}

		private static readonly Dictionary<string, StoredJob> mJobs = new Dictionary<string, StoredJob>(StringComparer.OrdinalIgnoreCase);

		public static bool Exists(string code)
		{
			lock (mJobs)
			{
				return mJobs.ContainsKey(code);
			}
		}

		/// <summary>A copy of the job's tables, or null when the job was never saved.</summary>
		public static DataSet Load(string code, out string version)
		{
			lock (mJobs)
			{
				StoredJob stored;
				if (!mJobs.TryGetValue(code, out stored))
				{
					version = null;
					return null;
				}
				version = stored.Version;
				return stored.Data.Copy();
			}
		}

		public static void Save(string code, DataSet data, string version)
		{
			lock (mJobs)
			{
				mJobs[code] = new StoredJob { Data = data.Copy(), Version = version };
			}
		}

		public static void Delete(string code)
		{
			lock (mJobs)
			{
				mJobs.Remove(code);
			}
		}
	}
}
