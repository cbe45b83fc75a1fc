using System;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>The program's side of its connection to the application server.</summary>
	public interface IServerProxy
	{
		/// <summary>The id of this client among the server's clients.</summary>
		Guid ClientUID { get; }

		/// <summary>How many consumers of the request type are connected to the server.</summary>
		int CheckForConnectedConsumers(string requestType);

		/// <summary>Sends a request of the type to its consumers; completed is raised when they have it.</summary>
		void BeginSendToConsumers(string requestType, object data, EventHandler completed, object state);
	}
}
