using System;
using System.Collections.Generic;

namespace TalvoNix.ServiceProviders.Common
{
	/// <summary>
	/// The program's side of one or more service types: a subclass registers a callback for each
	/// type it names in ServiceTypes, and the callback turns the XML a provider sent into the
	/// response.
	/// </summary>
	public abstract class HDServiceConsumer
	{
		private readonly Dictionary<string, HDServiceCallbackDelegate> mCallbacks = new Dictionary<string, HDServiceCallbackDelegate>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The service types this consumer handles.</summary>
		public abstract string[] ServiceTypes { get; }

		protected void RegisterCallback(string serviceType, HDServiceCallbackDelegate callback)
		{
			mCallbacks[serviceType] = callback;
		}

		/// <summary>Runs the callback registered for the request's service type and gives back the response XML.</summary>
		public string ProcessRequest(IHDServiceRequest request, string xmlIn, string providerName, object context)
		{
			HDServiceCallbackDelegate callback;
			if (request == null || !mCallbacks.TryGetValue(request.ServiceType, out callback))
			{
				throw new NotSupportedException(string.Format("{0} does not handle the service type {1}.", GetType().Name, request == null ? null : request.ServiceType));
			}
			return callback(request, xmlIn, providerName, context);
		}
	}
}
