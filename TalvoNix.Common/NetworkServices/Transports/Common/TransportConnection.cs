namespace TalvoNix.NetworkServices.Transports.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    using TalvoNix.UtilityServices.Configuration;

    /// <summary>
    /// <see cref="TransportConnection"/> is a connection over one <see cref="ISocketTransport"/>. Each payload goes out in one
    /// send transaction as the transport frames it: the sending connection's UID, a new message UID, then the payload
    /// preceded by its length (4 bytes), so that the receiving connection reads the payload whole and hands it to its events.
    /// Over a listening transport it makes a connection for each accepted client and keeps it by UID until it is lost.
    /// </summary>
    public abstract class TransportConnection
    {
        private readonly Guid mUID;
        private readonly ISocketTransport mTransport;
        private readonly ClientEvents mEvents;

        // The connections of the clients accepted by this (listening) connection, and for such a client the listener.
        private readonly Dictionary<Guid, TransportConnection> mAcceptedConnections = new Dictionary<Guid, TransportConnection>();
        private TransportConnection mListener;

        protected TransportConnection(Guid connectionUID, ISocketTransport transport, ClientEvents events)
        {
            this.mUID = connectionUID;
            this.mTransport = transport;
            this.mEvents = events;

            transport.UID = connectionUID;
            transport.OnReceiveData += Transport_OnReceiveData;
            transport.OnConnectionLost += Transport_OnConnectionLost;
            transport.OnConnectionCreated += Transport_OnConnectionCreated;
            transport.OnConnectionCreatedFailed += Transport_OnConnectionCreatedFailed;
        }

        public Guid UID
        {
            get { return this.mUID; }
        }

        public bool Connected
        {
            get { return this.mTransport.Connected; }
        }

        public string LastConnectFailureDetails
        {
            get { return this.mTransport.LastConnectFailureDetails; }
        }

        protected ClientEvents Events
        {
            get { return this.mEvents; }
        }

        /// <summary>
        /// Connects to the server (raising Connected when made) or, for a listener, starts listening.
        /// </summary>
        public bool Connect()
        {
            bool connected = this.mTransport.Connect(true);
            if (connected && this.mTransport.ConnectionType == ConnectionType.ClientToServer)
            {
                this.mEvents?.RaiseConnected(this.mUID);
            }
            return connected;
        }

        /// <summary>
        /// Closes the connection; a listener also closes the connections of the clients it accepted.
        /// </summary>
        public void Disconnect()
        {
            this.mTransport.Disconnect();

            List<TransportConnection> accepted;
            lock (this.mAcceptedConnections)
            {
                accepted = new List<TransportConnection>(this.mAcceptedConnections.Values);
                this.mAcceptedConnections.Clear();
            }
            foreach (TransportConnection connection in accepted)
            {
                connection.Disconnect();
            }
        }

        public bool Send(byte[] data)
        {
            byte[] frame = new byte[36 + data.Length];
            this.mUID.ToByteArray().CopyTo(frame, 0);
            Guid.NewGuid().ToByteArray().CopyTo(frame, 16);
            BitConverter.GetBytes(data.Length).CopyTo(frame, 32);
            data.CopyTo(frame, 36);

            this.mTransport.BeginSendTransaction();
            try
            {
                return this.mTransport.Send(frame, 0, frame.Length) == frame.Length;
            }
            finally
            {
                this.mTransport.EndSendTransaction();
            }
        }

        public bool Send(Guid connectionUID, byte[] data)
        {
            TransportConnection connection;
            lock (this.mAcceptedConnections)
            {
                if (!this.mAcceptedConnections.TryGetValue(connectionUID, out connection))
                {
                    return false;
                }
            }
            return connection.Send(data);
        }

        /// <summary>
        /// Makes the connection for a client accepted by a listening transport; only listeners override it.
        /// </summary>
        protected virtual TransportConnection CreateAcceptedConnection(Guid connectionUID, ISocketTransport transport)
        {
            return null;
        }

        private void Transport_OnReceiveData(ISocketTransport sender, Guid uid, Guid receivedUID)
        {
            byte[] length = new byte[4];
            int count = this.mTransport.Receive(length, 0, length.Length) == length.Length ? BitConverter.ToInt32(length, 0) : -1;
            MemoryStream payload = new MemoryStream(Math.Max(count, 0));
            if (count < 0 || this.mTransport.Receive(payload, count) < count)
            {
                // The link dropped inside the frame; the transport has no more to read.
                this.mTransport.Disconnect();
                ConnectionLost(CommonStrings.CoreContent.TCPConnectionErrorNoDataAvailable);
                return;
            }

            if (LogManager.IsRequestLoggingEnabled)
            {
                LogManager.Log(Level.DEBUG, "Connection {0} received message {1} ({2} bytes) from {3}", this.mUID, receivedUID, count, uid);
            }

            try
            {
                this.mEvents?.RaiseReceivedData(this.mUID, payload.ToArray());
            }
            catch (Exception e)
            {
                LogManager.Log(e);
            }
        }

        private void Transport_OnConnectionLost(ISocketTransport sender, string message)
        {
            ConnectionLost(message);
        }

        private void ConnectionLost(string message)
        {
            if (this.mListener != null)
            {
                lock (this.mListener.mAcceptedConnections)
                {
                    this.mListener.mAcceptedConnections.Remove(this.mUID);
                }
            }
            this.mEvents?.RaiseConnectionLost(this.mUID, message);
        }

        private void Transport_OnConnectionCreated(ISocketTransport listener, ISocketTransport newTransport)
        {
            TransportConnection connection = CreateAcceptedConnection(Guid.NewGuid(), newTransport);
            connection.mListener = this;
            lock (this.mAcceptedConnections)
            {
                this.mAcceptedConnections[connection.mUID] = connection;
            }
            this.mEvents?.RaiseConnected(connection.mUID);
        }

        private void Transport_OnConnectionCreatedFailed(ISocketTransport listener, ISocketTransport newTransport)
        {
            lock (this.mAcceptedConnections)
            {
                this.mAcceptedConnections.Remove(newTransport.UID);
            }
        }
    }
}
