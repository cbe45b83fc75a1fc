using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UtilityServices.Configuration;

namespace TalvoNix.ServiceProviders.Api
{
    /// <summary>
    /// Coordinates one unit of work: resolves the target job, binds every worker to it, then runs
    /// either the job-properties path or the delete, update, insert and insert-or-update passes
    /// followed by timesheets.
    /// </summary>
    [SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1119:StatementMustNotUseUnnecessaryParenthesis",
        Justification = "Sort and Remove Doesn't work well with Inline Comments")]
    internal static class InternalJobProcessor
    {
        /// <summary>
        /// Performs the actions required to complete a unit of work (insert, update, insert or update, or delete)
        /// </summary>
        /// <param name="jobData">jobData</param>
        /// <param name="args">args of unit of work</param>
        /// <returns>CompleteJobStatus</returns>
        public static BidBuild.CompleteJobStatus DoWork(JobData jobData, ApiUnitOfWorkArgs args)
        {
            // The status object is returned on every path, including early exits, so callers
            // always get a result even when no job could be resolved.
            BidBuild.CompleteJobStatus completeStatus = new BidBuild.CompleteJobStatus();
            try
            {                
                JobServices.Job job = null;
                // Only these flags resolve a real job or the library; plain JobProperties falls
                // through to the BidMaster branch, and with no flag set the job stays null.
                if (args.IsSet(UnitOfWorkType.LoadedJob) || args.IsSet(UnitOfWorkType.JobPropertiesLibrary) || args.IsSet(UnitOfWorkType.JobPropertiesJob))
                {
                    // For JobPropertiesLibrary the caller's job is never looked up, so job stays
                    // null here and is filled from the library job below.
                    if (!args.IsSet(UnitOfWorkType.JobPropertiesLibrary))
                    {
						job = JobServices.JobFactory.GetFactory().GetJob(jobData.Code);
						// A job that exists but is not loaded is treated as absent, and the
						// request ends with an empty status rather than an error.
						if (job == null || !job.IsLoaded)
						{
                            return completeStatus;
                        }
                    }

					// The comparison ignores case, so "ABC" and "abc" count as the same job code.
					if (job != null && job.Code.ToLower() != jobData.Code.ToLower())
					{
						completeStatus.AddError(string.Format("job.Code {0} does not match jobData.Code {1}", job.Code, jobData.Code));
						return completeStatus;
					}

					JobServices.Job libraryJob = null;
                    // When the requested job is itself the library job it is reused, avoiding a
                    // second lookup of "HDLibrary".
                    if (job != null && job.IsLibraryJob)
                    {
                        libraryJob = job;
                    }
                    else
                    {
                        libraryJob = JobServices.JobFactory.GetFactory().GetJob("HDLibrary");
						// An unloaded library job is dropped, so later checks only need to test it
						// against null.
						if (libraryJob != null && !libraryJob.IsLoaded)
						{
							libraryJob = null;
						}
					}

					// Reached only when no job was looked up, that is for JobPropertiesLibrary;
					// the library job then becomes the working job.
					if (job == null)
					{
						job = libraryJob;
					}

					if (job == null)
					{
                        return completeStatus;
                    }

                    // Requests that depend on the library stop here when it is unavailable, before
                    // any worker touches data.
                    if ((jobData.UseLibraryReference || args.IsSet(UnitOfWorkType.JobPropertiesLibrary)) && (libraryJob == null || !libraryJob.IsLoaded))
                    {
                        return completeStatus;
                    }
                }                
                else if(args.IsSet(UnitOfWorkType.JobProperties))
                {
                    job = JobServices.BidMaster.Instance;
                }

                // Every worker must hold the job context before references are validated, because
                // validation runs against that job.
                ApiTypeMappings.SetJobContextOnWorkers(job, completeStatus, jobData);

                // Reference validation runs once for all workers before any delete, update or
                // insert, so each reference is resolved before any object changes.
                ApiTypeMappings.GetAllWorkers().ForEach(worker => worker.ValidateAllReferences());

                if (args.IsSet(UnitOfWorkType.JobProperties))
                {
                    //Overview: we're only updating or querying jobproperties, worry about nothing else
                    ProcessJobProperties(jobData, job, args, completeStatus);
                }
                else
                {
                    // Passing null selects the full ordered worker lists instead of a specific
                    // subset.
                    ProcessOperations(jobData, job, completeStatus, null);

                    ProcessTimesheetOperations(jobData, job, completeStatus);
                }
                
            }
            catch (BidBuild.UnitOfWorkException)
            {
                //Just eat it
            }
            catch (ApiException)
            {
                //This is probably not necessary, but why not? Just a safeguard.
            }
            finally
            {
                // Runs whether the work succeeded, failed or ended early, so errors gathered so
                // far always reach the job status store; a failure here is only logged so it
                // cannot hide the result.
                try
                {
                    JobStatusManager.MergeJobStatusInto(jobData.Code, completeStatus);
                }
                catch (System.Exception ex)
                {
                    LogManager.Log(ex);
                    //There's nothing we can really do
                    //Some cases, like if the host job isn't found will just always throw an error
                }
            }

            return completeStatus;
        }

        /// <summary>
        /// Does processing of TimesheetDataWorkers if needed
        /// </summary>
        /// <param name="jobData">jobData</param>
        /// <param name="job">current job</param>
        /// <param name="completeStatus">completeStatus</param>
        private static void ProcessTimesheetOperations(JobData jobData, JobServices.Job job, BidBuild.CompleteJobStatus completeStatus)
        {
            //Do not include if this job was from the Api connector
            if (!JobServices.BusinessObjectRequestProcessor.IsCurrentRequestFromLocalClient)
            {
                // Timesheet processing runs only for requests that come from the local client.
                return;
            }

            // Timesheets are handled only on the library job and only when the request actually
            // carries timesheet data.
            if (job.IsLibraryJob && jobData.GetAllApiObjects().Any(x => x is TimesheetData))
            {
                Type[] specificWorkerTypes = new[] { typeof(TimesheetWorker) };
                ProcessOperations(jobData, job, completeStatus, specificWorkerTypes);

                // Add throws if the key is already present, so this relies on ExtraData not yet
                // holding "SaveTimesheets".
                completeStatus.ExtraData.Add("SaveTimesheets", null);
            }
        }

        /// <summary>
        /// Does processing of workers if args.UnitOfWorkType == JobProperties
        /// </summary>
        /// <param name="jobData">jobData</param>
        /// <param name="job">current job</param>
        /// <param name="args">args</param>
        /// <param name="completeStatus">completeStatus</param>
        private static void ProcessJobProperties(JobData jobData, JobServices.Job job, ApiUnitOfWorkArgs args, BidBuild.CompleteJobStatus completeStatus)
        {
            // Job properties are always handled as an update, whatever action the request carried.
            jobData.ActionType = Common.Operation.Update;
            jobData.WorkType = args.WorkType;
            // Caller extra data is passed back only for plain JobProperties requests, not the
            // library or job variants.
            if (!args.IsSet(UnitOfWorkType.JobPropertiesLibrary) && !args.IsSet(UnitOfWorkType.JobPropertiesJob) && args.ExtraData != null)
            {
                completeStatus.ExtraData = args.ExtraData;
            }

            JobServices.Job jobContext = null;
            // Order matters: LoadedJob or JobPropertiesJob takes precedence over the library, and
            // the library over BidMaster.
            if (args.IsSet(UnitOfWorkType.LoadedJob) || args.IsSet(UnitOfWorkType.JobPropertiesJob))
            {
                jobContext = job;
            }
            else if (args.IsSet(UnitOfWorkType.JobPropertiesLibrary))
            {
                JobServices.Job libraryJob = JobServices.JobFactory.GetFactory().GetJob("HDLibrary");
                // If the library is missing or not loaded, jobContext stays null and JobWorker
                // receives null.
                if(libraryJob != null && libraryJob.IsLoaded)
                {
                    jobContext = libraryJob;
                }
            }
            else if (args.IsSet(UnitOfWorkType.JobProperties))
            {
                jobContext = JobServices.BidMaster.Instance;
            }

            JobWorker jobWorker = new JobWorker(jobContext, completeStatus, jobData, args);
            jobWorker.DoJobWork();
        }

        /// <summary>
        /// Process all of the data that needs to be Inserted, Updated, and/or Deleted
        /// </summary>
        /// <param name="jobData">jobData</param>
        /// <param name="job">current job</param>
        /// <param name="completeStatus">CompleteJobStatus</param>
        private static void ProcessOperations(JobData jobData, JobServices.Job job, BidBuild.CompleteJobStatus completeStatus, Type[] specificWorkerTypes)
        {
            //These are the operation types (Insert/Update/Delete) in the job xml
            Operation[] operationTypes = new Operation[] { Operation.Delete, Operation.Update, Operation.Insert, Operation.InsertOrUpdate };
            //The Operation Types will be processed in the order that they appear above.
            foreach (Operation actionType in operationTypes)
            {
                //ProcessDeletes is special
                if (actionType == Operation.Delete)
                {      
                    ProcessDeletes(jobData, job, completeStatus, actionType, specificWorkerTypes);                    
                }
                else
                {
                    ProcessInsertsAndUpdates(jobData, job, completeStatus, actionType, specificWorkerTypes);
                }
            }

            // Post work runs only after all four passes finish, again in delete, update, insert,
            // insert-or-update order, so references to objects created in any pass can be resolved.
            foreach (Operation actionType in operationTypes)
            {
                IEnumerable<IApiWorker> workers = null;

                if (specificWorkerTypes == null || specificWorkerTypes.Length == 0)
                {
                    workers = ApiTypeMappings.GetAllWorkers();
                }
                else
                {
                    // Specific worker types are instantiated anew on each enumeration, so every
                    // pass gets fresh workers that must be given the job context again.
                    workers = specificWorkerTypes.Select(workerType => Activator.CreateInstance(workerType) as IApiWorker);
                }

                foreach (var worker in workers)
                {
                    worker.SetJobContext(job, completeStatus, jobData);

                    worker.DoPostWork(actionType);
                }
            }
        }

        /// <summary>
        /// Process all of the data that needs to me Inserted and/or Updated
        /// </summary>
        /// <param name="jobData">jobData</param>
        /// <param name="job">current job</param>
        /// <param name="completeStatus">completeStatus</param>
        /// <param name="actionType">Insert or Update</param>
        private static void ProcessInsertsAndUpdates(JobData jobData, JobServices.Job job, BidBuild.CompleteJobStatus completeStatus, Operation actionType, Type[] specificWorkerTypes)
        {
            List<Type> workerTypes;
            // An empty array is treated like null and selects the full list.
            if (specificWorkerTypes == null || specificWorkerTypes.Length == 0)
            {                
                //You MUST order it carefully

                //Also, the orderings below are not dependancies and parent references and child references
                //are processed seperately in PostProcess()

                workerTypes = new List<Type>
                      {
                          typeof(JobSettingWorker),

                          typeof(UnitOfMeasureWorker),

                          typeof(CurrencyWorker),

                          typeof(UserTagWorker),

                          typeof(AccountWorker),
                          typeof(ContactWorker),

                          typeof(FuelWorker),

                          typeof(ResourceWorker),

                          typeof(ResourceAssemblyWorker),

                          typeof(ResourceAssemblyMemberWorker),

                          typeof(CostItemWorker),

                          typeof(CostItemAddOnWorker),

                          typeof(PricePercentAddOnWorker),

                          typeof(EmploymentWorker),

                          typeof(CommitmentWorker),

                          typeof(JobTrackingDetailWorker),
                          typeof(JobTrackingExpenseWorker),

                          typeof(WageZoneWorker),

                          typeof(OrganizationalCategoryWorker),
                          typeof(ResourceFileWorker),
                          typeof(GeographicAreaWorker),
                          typeof(PayrollTypeWorker),                          

                          typeof(TimesheetAddOnWorker),

                          typeof(EmployeeMachineWorker),
                          typeof(PayItemWorker),
                          typeof(PayRequestWorker),
                          typeof(PayRequestDetailWorker)
                      };
            }
            else
            {
                workerTypes = new List<Type>(specificWorkerTypes);
            }

            foreach (Type workerType in workerTypes)
            {
                // Types that do not implement IApiWorker produce null and are skipped without
                // error.
                IApiWorker worker = Activator.CreateInstance(workerType) as IApiWorker;
                if (worker != null)
                {
                    worker.SetJobContext(job, completeStatus, jobData);
                    worker.DoWork(actionType);
                }
            }
        }

        /// <summary>
        /// Process all of the data that needs to be deleted
        /// </summary>
        /// <param name="jobData">jobData</param>
        /// <param name="job">current job</param>
        /// <param name="completeStatus">completeStatus</param>
        /// <param name="actionType">Delete</param>
        private static void ProcessDeletes(JobData jobData, JobServices.Job job, BidBuild.CompleteJobStatus completeStatus, Operation actionType, Type[] specificWorkerTypes)
        {
            List<Type> workerTypes;
            // This list runs roughly in the reverse of the insert order so that children go before
            // the objects they depend on; JobSettingWorker, which inserts first, deletes last.
            if (specificWorkerTypes == null || specificWorkerTypes.Length == 0)
            {
                //Delete the children before the parent, otherwise you'll make the children orphans

                workerTypes = new List<Type>
                              {
                                  typeof(JobTrackingDetailWorker),
                                  typeof(JobTrackingExpenseWorker),
                                  typeof(CommitmentWorker),
                                  typeof(EmploymentWorker),
                                  typeof(PricePercentAddOnWorker),
                                  typeof(CostItemAddOnWorker),
                                  typeof(CostItemWorker),
                                  typeof(ResourceAssemblyMemberWorker),
                                  typeof(ResourceAssemblyWorker),
                                  typeof(ResourceWorker),
                                  typeof(FuelWorker),
                                  typeof(ContactWorker),
                                  typeof(AccountWorker),
                                  typeof(UserTagWorker),
                                  typeof(CurrencyWorker),
                                  typeof(UnitOfMeasureWorker),                 
                                  typeof(WageZoneWorker),

                                  typeof(OrganizationalCategoryWorker),
                                  typeof(ResourceFileWorker),
                                  typeof(GeographicAreaWorker),
                                  typeof(PayrollTypeWorker),                                  
                                  typeof(TimesheetAddOnWorker),

                                  typeof(EmployeeMachineWorker),
                                  typeof(PayItemWorker),
                                  typeof(PayRequestDetailWorker),
                                  typeof(PayRequestWorker),

                                  typeof(JobSettingWorker)
                                  
                              };
            }
            else
            {
                workerTypes = new List<Type>(specificWorkerTypes);
            }

            foreach (Type workerType in workerTypes)
            {
                IApiWorker worker = Activator.CreateInstance(workerType) as IApiWorker;
                if (worker != null)
                {
                    worker.SetJobContext(job, completeStatus, jobData);
                    worker.DoWork(actionType);
                }
            }
        }
    }
}
