using System.Xml.Linq;
using TalvoNix.JobServices;
using TalvoNix.QuoteServices;
using TalvoNix.ServiceProviders.Api;
using TalvoNix.Tests.Data;

namespace TalvoNix.Tests.Api
{
    /// <summary>
    /// Starts the business layer as the program's start does (once for all tests), sends API
    /// requests through APIXmlProcessor.Process and reads the responses. The program runs one
    /// request at a time (on its main window's thread), so the API tests share one collection.
    /// </summary>
    static class ApiRequests
    {
        public const string Collection = "Api";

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
                    QuoteServicesInitializer.Initialize();
                    ApiServicesInitializer.Initialize();
                    // Every installation has the library job's database; a fresh server gets it here.
                    Job library = JobFactory.LibraryJob;
                    library.Save(true);
                    library.Close();
                    mIsInitialized = true;
                }
            }
        }

        /// <summary>Sends the Job elements inside HD/Jobs, with the settings given, and gives back the response.</summary>
        public static XElement Send(string jobs, string settings = "")
        {
            string response = APIXmlProcessor.Process("<HD><Settings>" + settings + "</Settings><Jobs>" + jobs + "</Jobs></HD>");
            return XElement.Parse(response);
        }

        /// <summary>The response's element for the job.</summary>
        public static XElement JobResult(XElement response, string jobCode)
        {
            foreach (XElement job in response.Element("Jobs").Elements("Job"))
            {
                if ((string)job.Attribute("Code") == jobCode)
                {
                    return job;
                }
            }
            return null;
        }

        /// <summary>The job, loaded.</summary>
        public static Job LoadJob(string jobCode)
        {
            return JobFactory.GetFactory().GetJob(jobCode).Load(true, false);
        }
    }
}
