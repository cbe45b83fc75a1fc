using TalvoNix.DataAccess;

namespace TalvoNix.JobServices
{
	/// <summary>
	/// The BidMaster database, the program's own data beside the jobs, taken as a job: requests
	/// whose work is on the BidMaster name it as the job they affect.
	/// </summary>
	public static class BidMaster
	{
		private static Job mInstance;
		private static readonly object mLock = new object();

		public static Job Instance
		{
			get
			{
				lock (mLock)
				{
					if (mInstance == null)
					{
						mInstance = new Job(JobFactory.GetFactory(), DatabaseServer.BidMasterDatabaseName);
					}
					return mInstance;
				}
			}
		}
	}
}
