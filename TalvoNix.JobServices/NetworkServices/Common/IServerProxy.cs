using System;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>The program's side of its connection to the application server.</summary>
	public interface IServerProxy
	{
		/// <summary>The id of this client among the server's clients.</summary>
		Guid ClientUID { get; }
	}
}
