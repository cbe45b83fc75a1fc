using System;
using System.Windows.Forms;
using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UtilityServices.Configuration;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>
	/// Runs the requests of a consumer's service types in the program: the context of the request
	/// (what was selected), the request itself (or none, when it cannot be made), the XML the
	/// provider sent brought into the form the consumer takes, the consumer's callback, and the
	/// response shown to the user. A subclass overrides the steps it takes part in.
	/// </summary>
	public abstract class HDServiceContextManager<TConsumer> : IHDServiceContextManager
		where TConsumer : HDServiceConsumer, new()
	{
		private readonly TConsumer mConsumer = new TConsumer();

		public TConsumer Consumer
		{
			get { return mConsumer; }
		}

		HDServiceConsumer IHDServiceContextManager.Consumer
		{
			get { return mConsumer; }
		}

		/// <summary>The window the results are shown over.</summary>
		public virtual Form ActiveMdiParent
		{
			get { return null; }
		}

		/// <summary>The actions that offer the service type in the program's menus; null for none.</summary>
		public virtual Action[] CreateMenu(string serviceType, string actionIdentifier, string actionCaption, params ModuleFlags[] modules)
		{
			return null;
		}

		protected virtual object CreateContext(string serviceType, ActionEventArgs args)
		{
			return null;
		}

		/// <summary>The request for the service type; null when it cannot be made now.</summary>
		protected virtual IHDServiceRequest CreateRequest(string serviceType, IHDServiceProvider provider, ActionEventArgs args)
		{
			return new HDServiceRequest(serviceType, null);
		}

		IHDServiceRequest IHDServiceContextManager.CreateRequest(string serviceType, IHDServiceProvider provider, ActionEventArgs args)
		{
			return CreateRequest(serviceType, provider, args);
		}

		/// <summary>The XML the provider sent, in the form the consumer takes.</summary>
		protected virtual string ProcessRequestXml(string requestXml, IHDServiceProvider provider, object context)
		{
			return requestXml;
		}

		/// <summary>Shows the response; true when it was dealt with here.</summary>
		protected virtual bool ProcessResponseXml(IHDServiceProvider provider, string responseXml)
		{
			return false;
		}

		/// <summary>Brings the program's windows up to date with what the request changed.</summary>
		protected virtual void UpdateContext(object context)
		{
		}

		public virtual void Log(Exception ex)
		{
			LogManager.Log(ex);
		}

		/// <summary>
		/// Runs a request of the service type with the XML the provider sent and gives back the
		/// consumer's response; null when no request could be made or it failed (the failure is
		/// logged).
		/// </summary>
		public string ProcessRequest(string serviceType, IHDServiceProvider provider, string requestXml, ActionEventArgs args)
		{
			try
			{
				object context = CreateContext(serviceType, args);
				IHDServiceRequest request = CreateRequest(serviceType, provider, args);
				if (request == null)
				{
					return null;
				}
				string xmlIn = ProcessRequestXml(requestXml, provider, context);
				string response = mConsumer.ProcessRequest(request, xmlIn, provider == null ? null : provider.HumanReadableName, context);
				ProcessResponseXml(provider, response);
				UpdateContext(context);
				return response;
			}
			catch (Exception ex)
			{
				Log(ex);
				return null;
			}
		}
	}
}
