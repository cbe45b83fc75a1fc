using System;
using System.Collections.Generic;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>
	/// The service types the program answers, each with the context manager of its consumer. The
	/// program's start registers its consumers' context managers; a provider's request is then run
	/// through the one registered for its service type.
	/// </summary>
	public static class HDServiceManager
	{
		private static readonly Dictionary<string, IHDServiceContextManager> mContextManagers = new Dictionary<string, IHDServiceContextManager>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Registers the context manager for each service type of its consumer.</summary>
		public static void Register(IHDServiceContextManager contextManager)
		{
			lock (mContextManagers)
			{
				foreach (string serviceType in contextManager.Consumer.ServiceTypes)
				{
					mContextManagers[serviceType] = contextManager;
				}
			}
		}

		/// <summary>The context manager registered for the service type, or null.</summary>
		public static IHDServiceContextManager GetContextManager(string serviceType)
		{
			lock (mContextManagers)
			{
				IHDServiceContextManager contextManager;
				return serviceType != null && mContextManagers.TryGetValue(serviceType, out contextManager) ? contextManager : null;
			}
		}

		/// <summary>Runs a provider's request of the service type; null when no consumer handles it.</summary>
		public static string ProcessRequest(string serviceType, IHDServiceProvider provider, string requestXml, ActionEventArgs args)
		{
			IHDServiceContextManager contextManager = GetContextManager(serviceType);
			return contextManager == null ? null : contextManager.ProcessRequest(serviceType, provider, requestXml, args);
		}
	}
}
