using System;

namespace TalvoNix.NetworkServices.Common
{
	/// <summary>A request with its payload.</summary>
	[Serializable]
	public class Request : IRequest
	{
		private readonly Guid mUID = Guid.NewGuid();
		private readonly DateTime mTime = DateTime.UtcNow;

		public Request()
		{
		}

		/// <summary>
		/// A request of the type from the sender (a client, or the server when it answers one); its answer goes to the
		/// recipients' clients.
		/// </summary>
		public Request(Guid senderUID, string requestType, bool isResponse, Guid? responseToUID, Guid[] recipientUIDs, Guid[] jobsRequired, object data)
		{
			SenderUID = senderUID;
			RequestType = requestType;
			IsResponse = isResponse;
			ResponseToUID = responseToUID ?? Guid.Empty;
			RecipientUIDs = recipientUIDs ?? new Guid[0];
			JobsRequired = jobsRequired;
			Data = data;
		}

		public Guid UID
		{
			get { return mUID; }
		}

		public Guid SenderUID { get; private set; }

		/// <summary>The kind of request; the server hands it to the consumers of that kind.</summary>
		public string RequestType { get; private set; }

		/// <summary>True for the server's answer to the request <see cref="ResponseToUID"/>.</summary>
		public bool IsResponse { get; private set; }

		public Guid ResponseToUID { get; private set; }

		public Guid[] RecipientUIDs { get; private set; }

		public object Data { get; set; }

		public Guid[] JobsRequired { get; set; }

		public DateTime Time
		{
			get { return mTime; }
		}

		public DateTime LocalTime
		{
			get { return mTime.ToLocalTime(); }
		}
	}
}
