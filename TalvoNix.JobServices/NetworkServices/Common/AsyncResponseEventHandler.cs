namespace TalvoNix.NetworkServices.Common
{
	/// <summary>
	/// Called when a request sent with <see cref="IServerProxy.BeginSend"/> is answered: the state given to BeginSend,
	/// and the answer, or the Exception that stopped the request.
	/// </summary>
	public delegate void AsyncResponseEventHandler(object state, object response);
}
