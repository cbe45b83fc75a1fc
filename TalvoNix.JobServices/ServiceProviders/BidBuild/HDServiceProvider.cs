using System;
using TalvoNix.NetworkServices.Common;
using TalvoNix.NetworkServices.Transports.Common;
using TalvoNix.ServiceProviders.Common;
using TalvoNix.UserInterface;

namespace TalvoNix.ServiceProviders.BidBuild
{
	/// <summary>
	/// A service provider, another program, which the program reaches over TalvoNix.NetworkServices.Tcp's TCP client connection as it reaches the
	/// application server (<see cref="TcpServerProxy"/>). Asked at once for its name and its service types (the server requests
	/// GetHumanReadableName and GetServiceTypes), it answers a request of a service type (with the request's Data) with XML.
	/// A request it sends of its own (ImportApiXml, with the XML to import) is run through HDServiceManager on the program's
	/// GUI thread, and the response XML goes back to it.
	/// </summary>
	public class HDServiceProvider : IHDServiceProvider
	{
		public const string GetHumanReadableNameMethod = "GetHumanReadableName";
		public const string GetServiceTypesMethod = "GetServiceTypes";

		private readonly TcpServerProxy mProxy;

		/// <summary>Connects to the provider the connection string names ("host=...;port=..."); throws when it can't be reached.</summary>
		public HDServiceProvider(string identifier, string connectionString)
		{
			Identifier = identifier;
			mProxy = new TcpServerProxy(Guid.NewGuid(), new ConnectionString(connectionString));
			mProxy.RequestHandler = request => GuiThreadInvoker.InvokingDialog.Invoke(new Func<string>(() => HDServiceManager.ProcessRequest(request.RequestType, this, (string)request.Data, null)));
			HumanReadableName = (string)Ask(GetHumanReadableNameMethod);
			ServiceTypes = (string[])Ask(GetServiceTypesMethod);
		}

		/// <summary>The key of the provider's setting.</summary>
		public string Identifier { get; private set; }

		public string HumanReadableName { get; private set; }

		public string[] ServiceTypes { get; private set; }

		/// <summary>Sends the request to the provider and gives back the XML it answers.</summary>
		public string Send(IHDServiceRequest request)
		{
			return (string)mProxy.Send(new Request(mProxy.ClientUID, request.ServiceType, false, null, new Guid[] { mProxy.ClientUID }, null, request.Data), false);
		}

		private object Ask(string method)
		{
			return mProxy.Send(new Request(mProxy.ClientUID, TcpServerProxy.ServerRequestType, false, null, new Guid[] { mProxy.ClientUID }, null, new WorkRequest(null, method, null, null, null)), false);
		}
	}
}
