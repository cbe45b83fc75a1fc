using System;
using System.Collections;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>
	/// The payload of a request that calls a method (or sets a property) by name: on the target
	/// object, or, when the target is a Type, a static one of that type.
	/// </summary>
	[Serializable]
	public class WorkRequest : IBusinessObjectRequestData
	{
		public WorkRequest(object target, string methodName, string taskName, Hashtable userResponses, object[] callParameters)
		{
			Target = target;
			MethodName = methodName;
			TaskName = taskName;
			UserResponses = userResponses ?? new Hashtable();
			CallParameters = callParameters ?? new object[0];
			UserName = Environment.UserName;
		}

		public object Target { get; private set; }
		public string MethodName { get; private set; }
		/// <summary>The description shown for the request, in undo lists and logs.</summary>
		public string TaskName { get; set; }
		/// <summary>The answers the user gave before the request was sent, by response code.</summary>
		public Hashtable UserResponses { get; private set; }
		public object[] CallParameters { get; private set; }
		public Guid UndoOfRequestUID { get; set; }
		public string UserName { get; set; }
	}
}
