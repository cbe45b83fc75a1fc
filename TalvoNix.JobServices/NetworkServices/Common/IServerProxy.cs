using System;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>The program's side of its connection to the application server.</summary>
	public interface IServerProxy
	{
		/// <summary>The id of this client among the server's clients.</summary>
		Guid ClientUID { get; }

		/// <summary>How many consumers of the request type (server plugins and services) are connected to the server.</summary>
		int CheckForConnectedConsumers(string requestType);

		/// <summary>
		/// Sends the request without waiting; the callback gets the state and the answer, or the Exception that stopped
		/// the request. Throws when the request cannot be sent.
		/// </summary>
		void BeginSend(Request request, bool sendLarge, object state, AsyncResponseEventHandler callback);

		/// <summary>Sends the request and gives back the answer; a failure on the server is thrown here.</summary>
		object Send(Request request, bool sendLarge);
	}
}
