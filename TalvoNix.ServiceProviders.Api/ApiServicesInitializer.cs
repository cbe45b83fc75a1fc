using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProviders.Api
{
	/// <summary>
	/// Registers the API's service consumer ("ImportApiXml") with its context manager, so a
	/// provider's request of that type imports the XML it sends and shows the results. The
	/// program's start calls this after JobServicesInitializer.Initialize and the part
	/// initializers.
	/// </summary>
	public static class ApiServicesInitializer
	{
		public static void Initialize()
		{
			HDServiceManager.Register(new ApiXmlServiceContextManager());
		}
	}
}
