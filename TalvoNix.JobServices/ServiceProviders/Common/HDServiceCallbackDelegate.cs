namespace TalvoNix.ServiceProviders.Common
{
	/// <summary>Handles a request of a service type: the request, the XML the provider sent, the provider's name and the context of the request; gives back the response XML.</summary>
	public delegate string HDServiceCallbackDelegate(IHDServiceRequest request, string xmlIn, string providerName, object context);
}
