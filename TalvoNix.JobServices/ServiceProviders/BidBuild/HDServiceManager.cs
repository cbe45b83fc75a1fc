using System;
using System.Collections.Generic;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UtilityServices.Configuration;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>
	/// The service types the program answers, each with the context manager of its consumer. The
	/// program's start registers its consumers' context managers; a provider's request is then run
	/// through the one registered for its service type. The start also connects to the providers its
	/// settings name, whose service types the context managers then offer in the program's menus.
	/// </summary>
	public static class HDServiceManager
	{
		private static readonly Dictionary<string, IHDServiceContextManager> mContextManagers = new Dictionary<string, IHDServiceContextManager>(StringComparer.OrdinalIgnoreCase);

		// The provider and the service type of each action that offers a provider's service type.
		private static readonly Dictionary<Action, KeyValuePair<HDServiceProvider, string>> mProviderActions = new Dictionary<Action, KeyValuePair<HDServiceProvider, string>>();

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

		/// <summary>
		/// Connects to each provider of the settings (the key, and the connection string "host=...;port=...") and has the
		/// context manager of each of its service types offer it in the menus, run by the window's method
		/// HandleServiceProviderAction; a provider that can't be reached is logged and left out.
		/// </summary>
		public static void ConnectProviders(IDictionary<string, string> settings)
		{
			foreach (KeyValuePair<string, string> setting in settings)
			{
				HDServiceProvider provider;
				try
				{
					provider = new HDServiceProvider(setting.Key, setting.Value);
				}
				catch (Exception ex)
				{
					LogManager.Log(Level.Error, "The service provider {0} ({1}) is left out: {2}", setting.Key, setting.Value, ex.Message);
					continue;
				}
				foreach (string serviceType in provider.ServiceTypes)
				{
					IHDServiceContextManager contextManager = GetContextManager(serviceType);
					// An identifier for each service type, since a window runs an action by its identifier.
					Action[] actions = contextManager == null ? null : contextManager.CreateMenu(serviceType, setting.Key + "." + serviceType, provider.HumanReadableName);
					foreach (Action action in actions ?? new Action[0])
					{
						action.HandlerName = "HandleServiceProviderAction";
						mProviderActions[action] = new KeyValuePair<HDServiceProvider, string>(provider, serviceType);
					}
				}
			}
		}

		/// <summary>
		/// Runs a provider's action: sends the provider the request that the context manager makes (nothing, when it makes
		/// none) and runs the XML the provider answers as the provider's request.
		/// </summary>
		public static void RunAction(Action action, ActionEventArgs args)
		{
			HDServiceProvider provider = mProviderActions[action].Key;
			string serviceType = mProviderActions[action].Value;
			IHDServiceRequest request = GetContextManager(serviceType).CreateRequest(serviceType, provider, args);
			if (request != null)
			{
				ProcessRequest(serviceType, provider, provider.Send(request), args);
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
