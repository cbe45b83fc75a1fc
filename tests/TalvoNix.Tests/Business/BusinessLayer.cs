using TalvoNix.JobServices;
using TalvoNix.Tests.Data;

namespace TalvoNix.Tests.Business
{
    /// <summary>
    /// Starts the business layer the way the program's start does, once for all tests: the
    /// database server, then the factories.
    /// </summary>
    static class BusinessLayer
    {
        /// <summary>
        /// The test classes that change the business layer's objects share this collection, so they
        /// run one after another as the program's single business-object thread would.
        /// </summary>
        public const string Collection = "Business layer";

        static readonly object mLock = new object();
        static bool mIsInitialized;

        public static void Initialize()
        {
            lock (mLock)
            {
                if (!mIsInitialized)
                {
                    TestDatabase.Connect();
                    JobServicesInitializer.Initialize();
                    mIsInitialized = true;
                }
            }
        }

        /// <summary>A new, loaded job with a code no other test uses.</summary>
        public static Job NewJob()
        {
            return JobFactory.GetFactory().CreateJob(TestDatabase.Unique("J"), true);
        }
    }
}
