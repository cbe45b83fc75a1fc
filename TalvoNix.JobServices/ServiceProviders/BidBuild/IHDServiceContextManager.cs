using TalvoNix.SecurityServices;
using TalvoNix.ServiceProviders.Common;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>The program's side of a consumer's service types, as HDServiceManager keeps it.</summary>
	public interface IHDServiceContextManager
	{
		HDServiceConsumer Consumer { get; }

		string ProcessRequest(string serviceType, IHDServiceProvider provider, string requestXml, ActionEventArgs args);
	}
}
