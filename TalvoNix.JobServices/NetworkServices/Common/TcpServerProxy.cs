using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using TalvoNix.NetworkServices.Tcp;
using TalvoNix.NetworkServices.Transports.Common;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>
	/// The program's end of its TCP connection to a server: the application server, or a service provider. Each request
	/// goes as one frame, the <see cref="Request"/> serialized with the BinaryFormatter; the server answers with a Request
	/// whose <see cref="Request.ResponseToUID"/> is the request's UID and whose Data is the answer, or the Exception it failed
	/// with. A request the server sends of its own is answered the same way, by the <see cref="RequestHandler"/>.
	/// </summary>
	public class TcpServerProxy : IServerProxy
	{
		/// <summary>The request type of the questions to the server itself rather than to a consumer.</summary>
		public const string ServerRequestType = "ServerRequest";

		/// <summary>The method of a server request that counts the connected consumers of a request type.</summary>
		public const string CheckForConnectedConsumersMethod = "CheckForConnectedConsumers";

		private static readonly TimeSpan mSendTimeout = TimeSpan.FromSeconds(60);

		private readonly IConnectionToServer mConnection;
		private readonly Dictionary<Guid, Action<object>> mPendingRequests = new Dictionary<Guid, Action<object>>();

		/// <summary>Connects to the server that the connection string names ("host=...;port=...").</summary>
		public TcpServerProxy(Guid clientUID, ConnectionString connectionString)
		{
			ClientEvents events = new ClientEvents();
			events.ReceivedData += Connection_ReceivedData;
			events.ConnectionLost += Connection_ConnectionLost;
			mConnection = TcpClientToServerConnection.Create(clientUID, connectionString, events);
			if (!mConnection.Connect())
			{
				throw new ApplicationException("The server cannot be reached: " + mConnection.LastConnectFailureDetails);
			}
		}

		public Guid ClientUID
		{
			get { return mConnection.UID; }
		}

		/// <summary>Gives the answer to a request the server sends of its own (null: such requests go unanswered).</summary>
		public Func<Request, object> RequestHandler { get; set; }

		public int CheckForConnectedConsumers(string requestType)
		{
			Request request = new Request(ClientUID, ServerRequestType, false, null, new Guid[] { ClientUID }, null, new WorkRequest(null, CheckForConnectedConsumersMethod, null, null, new object[] { requestType }));
			return (int)Send(request, false);
		}

		/// <summary>The connection frames a request of any size, so a large one goes the same way.</summary>
		public void BeginSend(Request request, bool sendLarge, object state, AsyncResponseEventHandler callback)
		{
			// The answer arrives on the connection's receive thread, which the callback must not hold up.
			Post(request, response => ThreadPool.QueueUserWorkItem(s => callback?.Invoke(state, response)));
		}

		public object Send(Request request, bool sendLarge)
		{
			object response = null;
			ManualResetEventSlim answered = new ManualResetEventSlim(false);
			Post(request, r =>
			{
				response = r;
				answered.Set();
			});
			if (!answered.Wait(mSendTimeout))
			{
				Take(request.UID);
				throw new TimeoutException("The server did not answer the request in time.");
			}
			Exception error = response as Exception;
			if (error != null)
			{
				throw error;
			}
			return response;
		}

		private void Post(Request request, Action<object> answer)
		{
			lock (mPendingRequests)
			{
				mPendingRequests[request.UID] = answer;
			}
			if (!Send(request))
			{
				Take(request.UID);
				throw new ApplicationException("The request cannot be sent: the server is not connected.");
			}
		}

		private bool Send(Request request)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, request);
				return mConnection.Send(stream.ToArray());
			}
		}

		/// <summary>Takes the request off the pending ones and gives back what hands over its answer, or null.</summary>
		private Action<object> Take(Guid requestUID)
		{
			Action<object> answer;
			lock (mPendingRequests)
			{
				if (mPendingRequests.TryGetValue(requestUID, out answer))
				{
					mPendingRequests.Remove(requestUID);
				}
			}
			return answer;
		}

		private void Connection_ReceivedData(Guid connectionUID, byte[] data)
		{
			Request response;
			using (MemoryStream stream = new MemoryStream(data))
			{
				response = new BinaryFormatter().Deserialize(stream) as Request;
			}
			if (response != null && response.IsResponse)
			{
				Take(response.ResponseToUID)?.Invoke(response.Data);
			}
			else if (response != null && RequestHandler != null)
			{
				// Answered off the receive thread, which brings the answers to this program's requests meanwhile.
				ThreadPool.QueueUserWorkItem(s => Answer(response));
			}
		}

		private void Answer(Request request)
		{
			object answer;
			try
			{
				answer = RequestHandler(request);
			}
			catch (Exception e)
			{
				answer = e;
			}
			Send(new Request(ClientUID, request.RequestType, true, request.UID, new Guid[] { request.SenderUID }, null, answer));
		}

		private void Connection_ConnectionLost(Guid connectionUID, string message)
		{
			List<Guid> pending;
			lock (mPendingRequests)
			{
				pending = new List<Guid>(mPendingRequests.Keys);
			}
			foreach (Guid requestUID in pending)
			{
				Take(requestUID)?.Invoke(new ApplicationException("The connection to the server was lost: " + message));
			}
		}
	}
}
