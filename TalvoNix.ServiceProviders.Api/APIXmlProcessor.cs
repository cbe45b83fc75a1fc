/*
 * Handles an XML API request: it loads and validates the request, applies each job in it against
 * the "HDLibrary" library job, and returns a UTF-8 response XML with a status for each job.
 * Process moves the work onto the GUI thread when needed. ProcessWork loads the library, puts it
 * first in the job order and passes each job to ProcessJob. ProcessJob may create the job, then
 * loads it and sends property and operation updates as work requests; the named work methods parse
 * the per-job XML built by GetXmlForJob. Cleanup saves dirty jobs and closes the ones this call
 * opened, and a job created here is deleted again if any error was recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using TalvoNix.DataAccess;
using TalvoNix.JobProgressServices;
using TalvoNix.JobServices;
using TalvoNix.NetworkServices.Common;
using TalvoNix.ServiceProviders.BidBuild;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.TimesheetServices;
using TalvoNix.UserInterface;
using TalvoNix.UtilityServices.Configuration;
using TalvoNix.QuoteServices;

namespace TalvoNix.ServiceProviders.Api
{
	public static class APIXmlProcessor
	{
		#region Fields

		/// <summary>
		/// Passed to WaitHandle.WaitOne, where -1 means an infinite wait, so Process blocks until
		/// the GUI thread has finished the work.
		/// </summary>
		private const int RequestTimeout = -1; // don't timeout

		#endregion

		#region Public Methods

		public static string Process(string xmlIn)
		{
			// Defaults to saving dirty jobs during cleanup.
			return Process(xmlIn, true);
		}

		/// <summary>
		/// When the caller is off the GUI thread, the work runs through the invoking dialog's
		/// BeginInvoke with closeAllJobs set to true, so jobs other than the library are closed
		/// afterwards. The direct path passes false, so jobs that were already loaded stay open.
		/// The result is null only if the wait reports failure.
		/// </summary>
		public static string Process(string xmlIn, bool save)
		{
			string response = null;

			if (GuiThreadInvoker.IsAvailable && GuiThreadInvoker.InvokeRequired)
			{
				Form invokingDialog = GuiThreadInvoker.InvokingDialog;
				IAsyncResult result =
					invokingDialog.BeginInvoke(new Func<string, bool, bool, string>(ProcessWork), xmlIn, true, save);
				if (result.AsyncWaitHandle.WaitOne(APIXmlProcessor.RequestTimeout))
				{
					response = (string) invokingDialog.EndInvoke(result);
				}
			}
			else
			{
				response = ProcessWork(xmlIn, false, save);
			}

			return response;
		}

		public static string GetValidationMessageFromException(Exception exception, string apiRequestXml)
		{
			string message = exception.Message;
			Exception innerException = exception.InnerException;

			while (innerException != null)
			{
				message += Environment.NewLine + innerException.Message;
				innerException = innerException.InnerException;
			}

			int lineNumber = 0;
			int linePosition = 0;

			XmlSchemaException schemaException = exception as XmlSchemaException;
			XmlException xmlException = exception as XmlException;

			if (schemaException != null)
			{
				lineNumber = schemaException.LineNumber;
				linePosition = schemaException.LinePosition;
			}
			// Checked after the schema case; a single exception is never both types, so at most
			// one branch sets the position.
			if (xmlException != null)
			{
				lineNumber = xmlException.LineNumber;
				linePosition = xmlException.LinePosition;
			}

			if (schemaException != null || xmlException != null)
			{
				string xmlAngleBrackets;

				using (StringReader reader = new StringReader(apiRequestXml))
				{
					// Skips lineNumber - 1 lines. When the reported line is 0, nothing is skipped
					// and the snippet starts at the top of the request. The loop stops early if
					// the text runs out.
					for (int line = 1; line < lineNumber; ++line)
					{
						if (reader.ReadLine() == null)
							break;
					}
					xmlAngleBrackets = reader.ReadToEnd();
					// Takes at least 60 characters and reaches 20 past the error column. The
					// snippet can run across several lines because ReadToEnd returns all the
					// remaining text.
					int characters = Math.Max(linePosition + 20, 60);
					if (!String.IsNullOrEmpty(xmlAngleBrackets))
					{
						if (xmlAngleBrackets.Length > characters)
							xmlAngleBrackets = xmlAngleBrackets.Remove(characters);
						xmlAngleBrackets = xmlAngleBrackets.Trim();
					}
				}

				if (!String.IsNullOrEmpty(xmlAngleBrackets))
					message = string.Format("{0}\r\n({1}......)", message, xmlAngleBrackets);
			}

			return message;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Always returns response XML. A load failure returns one validation message, failed
		/// validation returns the errors and warnings, and an empty job list or a missing library
		/// returns the empty root. An exception thrown later is logged, and the partly filled root
		/// is returned.
		/// </summary>
		private static string ProcessWork(string apiRequestXml, bool closeAllJobs, bool save)
		{
			XElement root = ResponseXmlBuilder.GetRootXml(null, null);
			try
			{
				DocumentData document;
                try
                {
                    document = DocumentData.Load(apiRequestXml);
                    
                }
                catch (Exception ex)
                {
                    LogManager.Log(ex);
                    return ResponseXmlBuilder.ToUTF8(new List<string>() { GetValidationMessageFromException(ex, apiRequestXml) }, null);
                }
                
				if (!document.Validate())
				{
					return ResponseXmlBuilder.ToUTF8(document.ValidationErrors, document.ValidationWarnings);
				}

				if (document.Jobs.Length == 0)
				{
					return ResponseXmlBuilder.ToUTF8(root);
				}

				Job library = null;
				// Records whether the library was open before this call, so cleanup leaves it open
				// unless closeAllJobs is set.
				bool wasLibraryLoaded = false;
				try
				{
					library = JobFactory.GetFactory().GetJob("HDLibrary");
					if (library == null)
					{
						return ResponseXmlBuilder.ToUTF8(root);
					}

					wasLibraryLoaded = library.IsLoaded;
					library = library.Load(true, false);

					XElement jobsElement = new XElement("Jobs");
					root.Add(jobsElement);

					// The library's code sorts as "" (matched case-insensitively), so the library
					// is processed before any other job and the rest follow in code order. The
					// library is never closed through the closeJob argument; its closing is left
					// to CleanupLibraryJob.
					foreach (JobData jobData in document.Jobs.OrderBy(job => (String.Compare(job.Code, "HDLibrary", true) == 0) ? "" : job.Code))
					{
						ProcessJob(jobData, library, closeAllJobs && String.Compare(jobData.Code, "HDLibrary", true) != 0, save, jobsElement, apiRequestXml);
					}
				}
				finally
				{
					// Runs even if a job throws, so the library is saved when dirty and is closed
					// if this call opened it.
					CleanupLibraryJob(library, closeAllJobs, wasLibraryLoaded);
				}
			}

			catch (Exception exception)
			{
				LogManager.Log(exception);
			}

			return ResponseXmlBuilder.ToUTF8(root);
		}

		/// <summary>
		/// Whatever happens, this appends a Job element to jobsElement with Code and Create
		/// attributes and the merged status. Errors are collected into the status rather than
		/// thrown.
		/// </summary>
		private static void ProcessJob(JobData jobData, Job libraryJob, bool closeJob, bool save, XElement jobsElement, string apiRequestXml)
		{
			string jobCode = jobData.Code;
			string jobXml = GetXmlForJob(jobData.Code, apiRequestXml);
			CompleteJobStatus completeJobStatus = new CompleteJobStatus();
			Job job = null;
			bool isJobLoaded = false;
			bool wasLockAcquired = false;
			bool closeJobTrackingForm = false;
			try
			{
				if (jobData.Create)
				{
					completeJobStatus.Merge(CreateJob(jobCode, jobData.SourceJobCode, out wasLockAcquired));
				}

				// A request that carries a warehouse action but has no operations and no set
				// properties skips loading the job entirely. Only the warehouse action runs for
				// it.
				bool isNoOp = (((jobData.WarehouseActionType != WarehouseActionType.None) &&
				                (((jobData.UpdateOperations.Count == 0) &&
				                  (jobData.InsertOperations.Count == 0)) &&
				                 ((jobData.InsertOrUpdateOperations.Count == 0) && (jobData.DeleteOperations.Count == 0)))) &&
				               !jobData.JobProperties.HasSetProperties());
				if (!completeJobStatus.JobStatus.HasErrors && !isNoOp)
				{
					try
					{
						job = JobFactory.GetFactory().GetJob(jobCode);
						if (job != null)
						{
							if (DataAccessManager.AttachDatabase(job.Code, job.IsTempJob))
							{
								// Remembers whether the job was already open, so CleanupJob does
								// not close it unless closeJob or a new job requires that.
								isJobLoaded = job.IsLoaded;
								if (!isJobLoaded)
								{
									job = job.Load(true, false);
								}

								// Runs before the operations, so tracking detail inserts are
								// applied to a job whose tracking has been activated.
								PublishJobIfNecessary(jobData, job);

								if (jobData.JobProperties.HasSetProperties())
								{
									ProcessJobProperties(jobXml, jobData.Create, libraryJob, completeJobStatus, job);
								}

								// If property processing recorded errors, the operations are
								// skipped.
								if (!completeJobStatus.JobStatus.HasErrors)
								{
									try
									{
										ProgressItemFactory.GetFactory().HandleJobTrackingFormOpened(job);
										// Set only after the opened notification succeeds, so
										// CleanupJob sends the closed notification only to match
										// it.
										closeJobTrackingForm = true;
									}
									catch (Exception exception)
									{
										LogManager.Log(exception);
									}
									completeJobStatus.Merge(ProcessJobOperations(job, libraryJob, jobXml));
								}
							}
							else
							{
								completeJobStatus.JobStatus.AddError(
									String.Format(UIContent.ApiJobDatabaseCouldNotBeAttached, jobCode));
							}
						}
						else
						{
							completeJobStatus.JobStatus.AddError(String.Format(UIContent.ApiErrorJobDoesNotExist, jobCode));
						}
					}
					catch (Exception e)
					{
						completeJobStatus.JobStatus.AddError(e.ToString());
					}
					finally
					{
						try
						{
							// The "SaveTimesheets" key comes back in the ExtraData of the work
							// status. Timesheets are saved only when the job is the library job.
							if (completeJobStatus.ExtraData != null &&
							    completeJobStatus.ExtraData.ContainsKey("SaveTimesheets") &&
							    job.IsLibraryJob)
							{
								TimesheetFactory.GetFactory().Save(job, false);
							}
						}
						finally
						{
							// The nested finally makes cleanup run even if the timesheet save
							// throws.
							CleanupJob(job, jobCode, jobData.Create, closeJob, isJobLoaded, save, closeJobTrackingForm);
						}
					}
				}

				// Do this outside of main work try/catch so that if an error occurs (escpecially an exception) during the first
				// part that made any server-side changes get reversed, this will still run and there will still be a record
				// in the resultant XML of the ask to update which can be parsed and then "retried".
				ProcessWarehouseAction(jobData, completeJobStatus);
			}
			finally
			{
				try
				{
					// Rolls back a job created by this request. It is deleted while the creation
					// lock is still held, and its records and per-operation statuses are cleared
					// so the response does not report inserts that were undone. The errors are
					// kept in the response.
					if (jobData.Create && completeJobStatus.JobStatus.HasErrors)
					{
						job = JobFactory.GetFactory().GetJob(jobCode);
						if (job != null)
						{
							DeleteJob(job, ref wasLockAcquired);
						}
						if (completeJobStatus.JobStatus.Records != null)
						{
							completeJobStatus.JobStatus.Records.Clear();
						}
						completeJobStatus.StatusByOperation.Clear();
					}

					XElement jobElement = new XElement("Job", new XAttribute("Code", jobCode), new XAttribute("Create", jobData.Create));
					jobElement.Add(completeJobStatus.GetXml());
					jobsElement.Add(jobElement);
				}
				finally
				{
					// The lock is released last, after any deletion. DeleteJob resets
					// wasLockAcquired when it unlocks, so the job is not unlocked twice.
					if (wasLockAcquired)
					{
						BusinessObjectFactory.UnlockJob(jobCode);
					}
				}
			}
		}

		/// <summary>
		/// Does nothing when there is no action or errors were already recorded. It needs exactly
		/// one connected "JobConsolidationServerRequest" consumer; any other count adds a warning,
		/// not an error. The request is only begun, with the job UID, so its outcome is not part of
		/// this response.
		/// </summary>
		private static void ProcessWarehouseAction(JobData jobData, CompleteJobStatus status)
		{
			if ((jobData.WarehouseActionType == WarehouseActionType.None) || status.JobStatus.HasErrors)
			{
				return;
			}

			Job job = JobFactory.GetFactory().GetJob(jobData.Code);
			if (job == null)
			{
				status.JobStatus.AddError(string.Format(UIContent.ApiErrorJobDoesNotExist, jobData.Code));
				return;
			}

			if (BusinessObjectFactory.ServerProxy.CheckForConnectedConsumers("JobConsolidationServerRequest") != 1)
			{
				status.JobStatus.AddWarning(string.Format(UIContent.WarehouseActionErrorWarehouseNotPresent, jobData.WarehouseActionType, jobData.Code));
				return;
			}

			string apiAction = null;
			// Action types without a case here leave apiAction null, and no request is sent.
			switch (jobData.WarehouseActionType)
			{
				case WarehouseActionType.Update:
					apiAction = "Update";
					break;
				case WarehouseActionType.Remove:
					apiAction = "Remove";
					break;
				case WarehouseActionType.EnableAutoUpdate:
					apiAction = "AutoUpdate";
					break;
				case WarehouseActionType.DisableAutoUpdate:
					apiAction = "CancelUpdate";
					break;
			}

			if (apiAction != null)
			{
				JobServices.BusinessObjectRequestManager.BeginSendJobConsolidationServerRequest(job.UID, apiAction, null, null);
			}
		}

		/// <summary>
		/// Turns on job tracking for a job where it is not yet active, when the inserts or
		/// insert-or-updates include tracking detail or tracking expense data.
		/// </summary>
		private static void PublishJobIfNecessary(JobData jobData, Job job)
		{
			if ((job == null) || job.IsJobTrackingActive)
			{
				return;
			}

			if (jobData == null)
			{
				return;
			}

			IEnumerable<BusinessObjectData> insertOperationsCollection = jobData.InsertOperations.Union(jobData.InsertOrUpdateOperations);
			if (insertOperationsCollection != null)
			{
				if (insertOperationsCollection.Any(op => (op is TrackingDetailData) || (op is TrackingDetailExpenseData)))
				{
					ProgressItemFactory.GetFactory().ActivateJobTracking(job, false);
				}
			}
		}

		/// <summary>
		/// Runs as the "DoJobOperationsWork" work method of ProcessJobOperations. Jobs[0] is the
		/// target job because GetXmlForJob places it first. Only ApiException is caught and
		/// recorded here; other exceptions leave this method and are caught by
		/// ProcessJobOperations. The status is returned serialized as a dictionary for the request
		/// manager.
		/// </summary>
		private static Dictionary<string, object> DoJobOperationsWork(string jobXml)
		{
			CompleteJobStatus completeJobStatus = null;
			try
			{
			    // This is to ensure that the API parse is always treated with the same invariant culture. 
			    using (new ThreadCultureHelper(true))
			    {
                    DocumentData document = DocumentData.Load(jobXml);
			        completeJobStatus = InternalJobProcessor.DoWork(document.Jobs[0], new ApiUnitOfWorkArgs(UnitOfWorkType.LoadedJob));
			    }
			}

			catch (ApiException exception)
			{
				// log the exception, but don't re-throw.. 
				LogManager.Log(exception);

				if (completeJobStatus == null)
				{
					completeJobStatus = new CompleteJobStatus();
				}
				completeJobStatus.JobStatus.AddError(exception.ToString());
			}

            return completeJobStatus == null ? null : completeJobStatus.Serialize();
		}

		/// <summary>
		/// Runs as the "DoJobPropertiesWork" work method. The three branches make the same call,
		/// and the args flags decide what DoWork does. If none of the flags is set, an empty status
		/// is returned.
		/// </summary>
		private static Dictionary<string, object> DoJobPropertiesWork(string jobXml, ApiUnitOfWorkArgs args)
		{
			CompleteJobStatus status = new CompleteJobStatus();
			
			try
			{
                // This is to ensure that the API parse is always treated with the same invariant culture. 
                using (new ThreadCultureHelper(true))
			    {
                    DocumentData document = DocumentData.Load(jobXml);
			        if (args.IsSet(UnitOfWorkType.JobPropertiesLibrary))
			        {
			            status = InternalJobProcessor.DoWork(document.Jobs[0], args);
			        }
			        else if (args.IsSet(UnitOfWorkType.JobPropertiesJob))
			        {
			            status = InternalJobProcessor.DoWork(document.Jobs[0], args);
			        }
			        else if (args.IsSet(UnitOfWorkType.JobProperties))
			        {
			            status = InternalJobProcessor.DoWork(document.Jobs[0], args);
			        }
			    }
			}

			catch (ApiException exception)
			{
				// log the exception, but don't re-throw.. 
				LogManager.Log(exception);

				status.JobStatus.AddError(exception.ToString());
			}

			return status.Serialize();
		}

		/// <summary>
		/// Makes three passes in order. The first is the library, as a first pass, with NewJob
		/// added for a created job. The second is the job itself, which requires the library. The
		/// third is BidMaster, which receives the column values gathered from the earlier passes.
		/// MakeJobPropertiesRequest catches its own exceptions, so later passes still run after an
		/// earlier pass fails.
		/// </summary>
		private static void ProcessJobProperties(string jobXml, bool isNewJob, Job libraryJob, CompleteJobStatus status, Job job)
		{
			Dictionary<string, string> jobColumnValues = new Dictionary<string, string>();
			try
			{
				Job[] jobsAffected = new [] { libraryJob };
				Job[] jobsRequired = new [] { libraryJob };
				ApiUnitOfWorkArgs libraryArgs = new ApiUnitOfWorkArgs((isNewJob ? UnitOfWorkType.NewJob | UnitOfWorkType.JobPropertiesLibrary : UnitOfWorkType.JobPropertiesLibrary) | UnitOfWorkType.FirstPass);
				MakeJobPropertiesRequest(jobXml, jobsAffected, jobsRequired, status, jobColumnValues, libraryArgs);

				jobsAffected = new [] { job };
				jobsRequired = new [] { job, libraryJob };
				ApiUnitOfWorkArgs jobArgs = new ApiUnitOfWorkArgs(UnitOfWorkType.JobPropertiesJob);
				MakeJobPropertiesRequest(jobXml, jobsAffected, jobsRequired, status, jobColumnValues, jobArgs);

				jobsAffected = new [] { BidMaster.Instance };
				jobsRequired = new [] { BidMaster.Instance };
				ApiUnitOfWorkArgs bidMasterArgs = new ApiUnitOfWorkArgs(UnitOfWorkType.JobProperties, jobColumnValues);
				MakeJobPropertiesRequest(jobXml, jobsAffected, jobsRequired, status, jobColumnValues, bidMasterArgs);
			}

			catch (Exception exception)
			{
				status.JobStatus.AddError(exception.ToString());
			}
		}

		/// <summary>
		/// Sends one work request for the affected and required jobs and wraps the returned
		/// dictionary in a status. Its ExtraData entries are copied into jobColumnValues, and a
		/// later pass overwrites a key set by an earlier one. A failure becomes an error that is
		/// merged into status.
		/// </summary>
		private static void MakeJobPropertiesRequest(string jobXml, Job[] jobsAffected, Job[] jobsRequired, CompleteJobStatus status, Dictionary<string, string> jobColumnValues, ApiUnitOfWorkArgs args)
		{
			CompleteJobStatus jobStatus = new CompleteJobStatus();
			try
			{
				var request = BusinessObjectRequestManager.CreateWorkRequest(jobsAffected, jobsRequired, typeof(APIXmlProcessor), "DoJobPropertiesWork", requireLock: false, detectConflicts: true, concurrent: false, queueOrder: true, workDescription: null, callParameters: new object[] { jobXml, args });

				jobStatus = new CompleteJobStatus(BusinessObjectRequestManager.SendRequestCommon(request, 
					defaultClientServerValue: null, responseEvent: null) as Dictionary<string, object>);
			}

			catch (Exception exception)
			{
				jobStatus.JobStatus.AddError(exception.ToString());
			}

			if (jobStatus.ExtraData != null)
			{
				foreach (KeyValuePair<string, string> pair in jobStatus.ExtraData)
				{
					jobColumnValues[pair.Key] = pair.Value;
				}
			}

			status.Merge(jobStatus);
		}

		/// <summary>
		/// Builds a smaller request holding only the Settings, the target Job element and, for
		/// non-library jobs, the library Job element. Jobs are keyed by Code, and a missing or
		/// empty Code counts as "HDLibrary". Example: for jobs A, B and the library, the result for
		/// A is HD/Settings plus Jobs/{A, library}.
		/// </summary>
		private static string GetXmlForJob(string jobCode, string apiRequestXml)
		{
			XElement apiXml = null;
			using (XmlReader reader = XmlReader.Create(new MemoryStream(Encoding.UTF8.GetBytes(apiRequestXml)), new XmlReaderSettings() { CloseInput = true }))
			{
				reader.MoveToContent();
				while (!reader.EOF && apiXml == null)
				{
					if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "HD"))
					{
						apiXml = XNode.ReadFrom(reader) as XElement;
					}
				}
			}

			XElement settingsElement = apiXml.Element("Settings");
			XElement jobsElement = apiXml.Element("Jobs");

			XElement libraryJobElement = null;
			Dictionary<string, XElement> jobs = null;
			if (jobsElement != null)
			{
				// ToDictionary throws on two Job elements with the same code, including two
				// without a code.
				jobs = jobsElement.Elements("Job").ToDictionary(e =>
				{
					string code = ((e.Attribute("Code") != null) ? e.Attribute("Code").Value : null);
					if (string.IsNullOrEmpty(code))
					{
						code = "HDLibrary";
					}
					return code;
				});
				jobs.TryGetValue("HDLibrary", out libraryJobElement);
			}

			// The lookup is case-sensitive, so jobCode must match the Code attribute exactly.
			XElement jobElement = jobs[jobCode];
			
			return new XDocument(
				new XDeclaration("1.0", "utf-8", "yes"),
				new XElement("HD",
					settingsElement,
					new XElement("Jobs",
						jobElement,
						(jobCode != "HDLibrary") ? libraryJobElement : null
						)
					)
				).ToUTF8();
		}

		/// <summary>
		/// Three steps, each logging its own exceptions: it sends the tracking form closed
		/// notification, saves if asked and dirty, and then closes the job. The close happens when
		/// closeJob is set, when the job was not open before, or when the job was newly created.
		/// </summary>
		private static void CleanupJob(Job job, string jobCode, bool isNewJob, bool closeJob, bool isJobLoaded, bool save, bool closeJobTrackingForm)
		{
			try
			{
				if (((job != null) && job.IsLoaded) && closeJobTrackingForm)
				{
					ProgressItemFactory.GetFactory().HandleJobTrackingFormClosed(job);
				}
			}
			catch (Exception exception)
			{
				LogManager.Log(exception);
			}

			try
			{
				if (save && (job != null) && job.IsJobDirty)
				{
					job.Save();
				}
			}
			catch (Exception exception2)
			{
				LogManager.Log(exception2);
			}
		    finally
			{
				try
				{
					if ((closeJob || !isJobLoaded) || isNewJob)
					{
						// If the job was never fetched, it is looked up again by code, so a job
						// loaded during this call still gets closed.
						if (job == null)
						{
							job = JobFactory.GetFactory().GetJob(jobCode);
						}
						if ((job != null) && job.IsLoaded)
						{
							job.Close();
						}
					}
				}
				catch (Exception exception3)
				{
					LogManager.Log(exception3);
				}
			}
		}

		/// <summary>
		/// The library is saved whenever it is dirty, whatever the save flag says. It is closed
		/// when closeLibrary is set or when it was not loaded before this call.
		/// </summary>
		private static void CleanupLibraryJob(Job libraryJob, bool closeLibrary, bool wasLibraryLoaded)
		{
			try
			{
				if ((libraryJob != null) && libraryJob.IsJobDirty)
				{
					libraryJob.Save();
				}
			}
			catch (Exception exception)
			{
				LogManager.Log(exception);
			}
		    finally
			{
				try
				{
					if (closeLibrary || !wasLibraryLoaded)
					{
						if (libraryJob == null)
						{
							libraryJob = JobFactory.GetFactory().GetJob("HDLibrary");
						}
						if ((libraryJob != null) && libraryJob.IsLoaded)
						{
							libraryJob.Close();
						}
					}
				}
				catch (Exception exception2)
				{
					LogManager.Log(exception2);
				}
			}
		}

		private static CompleteJobStatus ProcessJobOperations(Job job, Job libraryJob, string jobXml)
		{
			CompleteJobStatus completeJobStatus = new CompleteJobStatus();
			try
			{
				// The job is the affected job and the library is required. The work runs as
				// "DoJobOperationsWork" with the per-job XML.
				var request = BusinessObjectRequestManager.CreateWorkRequest(new [] { job }, new [] { libraryJob }, typeof(APIXmlProcessor), "DoJobOperationsWork", requireLock: false, detectConflicts: true, concurrent: false, queueOrder: true, workDescription: "API Request", callParameters: new object[] { jobXml });

				completeJobStatus = new CompleteJobStatus(BusinessObjectRequestManager.SendRequestCommon(request, 
					defaultClientServerValue: null, responseEvent: null) as Dictionary<string, object>);
			}

			catch (Exception exception)
			{
				completeJobStatus.JobStatus.AddError(exception.ToString());
			}

			return completeJobStatus;
		}

		/// <summary>
		/// Validates the code and checks that any source job exists, then takes a job lock under a
		/// new Guid. It copies the source, saving it first when dirty, or creates an empty job. It
		/// then saves the job, refreshes its network properties and records an Insert. If the lock
		/// is refused, it returns with no error and wasLockAcquired stays false.
		/// </summary>
		private static CompleteJobStatus CreateJob(string jobCode, string sourceJobCode, out bool wasLockAcquired)
		{
			wasLockAcquired = false;

			CompleteJobStatus status = new CompleteJobStatus();

            Job sourceJob = null;

            ValidationResult result = JobValidationUtilities.ValidateJobCodeInternal(jobCode, false, true);
            if (result != null && result.ContainsErrors)
            {
                status.JobStatus.AddError(result.ErrorMessage.RemoveLineFeedCarriageReturn().Trim());                
            }
            else if (!string.IsNullOrEmpty(sourceJobCode))
            {
                sourceJob = JobFactory.GetFactory().GetJob(sourceJobCode);
                if (sourceJob == null)
                {
                    status.JobStatus.AddError(string.Format(UIContent.ApiErrorSourceJobDoesNotExist, sourceJobCode));
                }
            }

			if (!status.JobStatus.HasErrors)
			{
				Job job = null;
				if (BusinessObjectFactory.RequestJobLock(jobCode, Guid.NewGuid(), UIContent.ApiJobLockReasonCreateJob, false))
				{
					wasLockAcquired = true;
				    bool success = true;
					try
					{
                        if (sourceJob != null)
                        {
                            if (sourceJob.IsDirty)
                            {
                                sourceJob.Save();
                            }
                            job = JobFactory.GetFactory().CreateJobAsCopy(jobCode, sourceJob, true, true, true, false, false);
                        }
                        else
                        {
						    job = JobFactory.GetFactory().CreateJob(jobCode, true);
                        }
						if (job != null)
						{
							job.Save(true);
							job.RefreshJobPropertiesForNetwork();
							status.AddRecord(Common.Operation.Insert, new Record("Job", job.UID, string.Empty, string.Empty, string.Format("Code: {0}", jobCode), job.ToString()));
						}
					}
					catch (Exception exception)
					{
						success = false;

						LogManager.Log(exception);
						status.JobStatus.AddError(exception.Message);
					}
					finally
					{
						if (!success)
						{
							// When job is still null, nothing is deleted and the lock stays held
							// until ProcessJob's finally releases it.
							DeleteJob(job, ref wasLockAcquired);
						}
					}
				}
			}

			return status;
		}

		/// <summary>
		/// Acts only on a non-null job while the lock is held. A failed delete is logged. The job
		/// is always unlocked afterwards, and the ref flag is cleared so the caller does not unlock
		/// it again.
		/// </summary>
		private static void DeleteJob(Job job, ref bool wasLockAcquired)
		{
			if ((job != null) && wasLockAcquired)
			{
				string jobCode = job.Code;

				try
				{
					job.DeleteFromGuiDirect();
				}
				catch (Exception exception)
				{
					LogManager.Log(Level.Brief, string.Format("APIXmlProcessor.DeleteJob() - exception deleting job: {0}", job.Code));
					LogManager.Log(exception);
				}
				finally
				{
					BusinessObjectFactory.UnlockJob(jobCode);
					wasLockAcquired = false;
				}
			}
		}
		#endregion
	}
}
