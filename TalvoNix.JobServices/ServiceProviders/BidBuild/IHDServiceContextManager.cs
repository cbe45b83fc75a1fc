using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.Common;
using Action = TalvoNix.SecurityServices.Action;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>The program's side of a consumer's service types, as HDServiceManager keeps it.</summary>
	public interface IHDServiceContextManager
	{
		HDServiceConsumer Consumer { get; }

		/// <summary>The actions that offer a provider's service type in the program's menus; null for none.</summary>
		Action[] CreateMenu(string serviceType, string actionIdentifier, string actionCaption, params ModuleFlags[] modules);

		/// <summary>The request to send to the provider for the action; null when it cannot be made now.</summary>
		IHDServiceRequest CreateRequest(string serviceType, IHDServiceProvider provider, ActionEventArgs args);

		string ProcessRequest(string serviceType, IHDServiceProvider provider, string requestXml, ActionEventArgs args);
	}
}
