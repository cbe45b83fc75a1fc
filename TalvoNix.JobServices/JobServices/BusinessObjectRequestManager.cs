using System;
using System.Linq;
using TalvoNix.NetworkServices.Common;

namespace TalvoNix.JobServices
{
	/// <summary>Makes and sends the requests that run work on the business-object thread.</summary>
	public static class BusinessObjectRequestManager
	{
		/// <summary>
		/// A request that, when sent, calls the named method of the target (a static one when the
		/// target is a Type) with the call parameters. The jobs required are those that must be loaded.
		/// </summary>
		public static IRequest CreateWorkRequest(Job[] jobsAffected, Job[] jobsRequired, object target, string methodName, bool requireLock, bool detectConflicts, bool concurrent, bool queueOrder, string workDescription, params object[] callParameters)
		{
			Request request = new Request();
			request.Data = new WorkRequest(target, methodName, workDescription, null, callParameters);
			request.JobsRequired = (jobsRequired ?? jobsAffected ?? new Job[0]).Where(j => j != null).Select(j => j.UID).ToArray();
			return request;
		}

		/// <summary>Sends the request and gives back what the called method returned.</summary>
		public static object SendRequestCommon(IRequest request, object defaultClientServerValue = null, object responseEvent = null)
		{
			return BusinessObjectRequestProcessor.Execute(request);
		}

		public static object RequestWork(Job[] jobs, object target, string methodName, string workDescription, params object[] args)
		{
			return SendRequestCommon(CreateWorkRequest(jobs, jobs, target, methodName, false, true, false, true, workDescription, args));
		}

		/// <summary>Sends the request without waiting for a result; completed is raised when it has run.</summary>
		public static void BeginRequestWork(Job[] jobs, object target, string methodName, string workDescription, EventHandler completed, object state, params object[] args)
		{
			RequestWork(jobs, target, methodName, workDescription, args);
			if (completed != null)
			{
				completed(state, EventArgs.Empty);
			}
		}

		public const string JobConsolidationServerRequest = "JobConsolidationServerRequest";

		/// <summary>
		/// Asks the job consolidation consumer (the warehouse) to take the action ("Update",
		/// "Remove", "AutoUpdate", "CancelUpdate") on the job; completed is raised when it has the
		/// request.
		/// </summary>
		public static void BeginSendJobConsolidationServerRequest(Guid jobUid, string action, EventHandler completed, object state)
		{
			IServerProxy serverProxy = BusinessObjectRequestProcessor.ServerProxy;
			Request request = new Request(serverProxy.ClientUID, JobConsolidationServerRequest, false, null, null, new[] { jobUid }, new WorkRequest(null, action, null, null, new object[] { jobUid }));
			serverProxy.BeginSend(request, false, state, (responseState, response) =>
			{
				if (completed != null)
				{
					completed(responseState, EventArgs.Empty);
				}
			});
		}

		/// <summary>Waits for the requests sent without waiting; they have all run when sent.</summary>
		public static void CompletePendingRequests()
		{
		}
	}
}
