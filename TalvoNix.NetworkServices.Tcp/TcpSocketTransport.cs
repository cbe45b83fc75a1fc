namespace TalvoNix.NetworkServices.Tcp
{
    using System;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Threading;

    using Microsoft.Win32;

    using TalvoNix.NetworkServices.Common;
    using TalvoNix.NetworkServices.Transports.Common;
    using TalvoNix.UtilityServices.Configuration;
    using System.Collections.Generic;

    /// <summary>
    /// <see cref="TcpSocketTransport"/> implements <see cref="ISocketTransport"/> for Tcp/IP sockets.
    /// </summary>
    public class TcpSocketTransport : ISocketTransport
    {
        #region Transport Connection event raisers

        /// <summary>
        /// <see cref="OnConnectionLost"/> raises an event to notify connections of that the transport they are using has been lost for
        /// whatever reason.
        /// </summary>
        /// <param name="message">A message qualifying the reason the connection was lost</param>
        private void RaiseConnectionLost(string message)
        {
            // Make sure sockets are disconnected 
            Disconnect();

            // Disconnect runs first, so handlers see the transport already closed. A throwing
            // handler is logged and swallowed, so it cannot break the receive or keep-alive thread
            // that raised the loss.
            try
            {
                if (this.OnConnectionLost != null)
                {
                    this.OnConnectionLost(this, message);
                }
            }
            catch (Exception e)
            {
                LogManager.Log(e);
            }
        }

        /// <summary>
        /// <see cref="OnReceiveData"/> is raised by a transport when data has arrived for the connection.
        /// </summary>
        public event TransportConnectionReceiveDataDelegate OnReceiveData;

        /// <summary>
        /// <see cref="OnConnectionLost"/> is raised by a transport when the underlying connection has been lost for any reason.
        /// </summary>
        public event TransportConnectionLostDelegate OnConnectionLost;

        public event TransportConnectionCreatedDelegate OnConnectionCreated;

        public event TransportConnectionCreatedDelegate OnConnectionCreatedFailed;

        #endregion

        #region Transport properties

        private Guid mUID;
        /// <summary>
        /// Specifies (or returns) the Unique id of the transport.
        /// </summary>
        public Guid UID
        {
            get { return this.mUID; }
            set { this.mUID = value; }
        }

        /// <summary>
        /// Activity flags for the keep-alive threads. Sending or receiving sets them and each check
        /// clears them, so a link is judged idle when a flag is still false at the next check.
        /// </summary>
        private bool mHasSentData;
        private bool mHasReceivedData;

        private int mPacketSize;
        /// <summary>
        /// Gets the packet size.  Defaults to <see cref="DefaultPacketSize"/>
        /// </summary>
        /// <remarks>A certain amount of contention is possible here since assignment to member variables is not atomic.  To avoid contention
        /// updates to PacketSize should only occur prior to performing any transactions with the transport.</remarks>
        public int PacketSize
        {
            get { return this.mPacketSize; }
            set { this.mPacketSize = value; }
        }

        private string mHostName;
        private int mPort;
        private IPAddress[] mServerIPs;

        private ConnectionType mConnectionType;
        /// <summary>
        /// Gets the <see cref="ConnectionType"/> of the transport which specifies whether its a listener or a connection to a server.
        /// </summary>
        public ConnectionType ConnectionType
        {
            get { return this.mConnectionType; }
        }

        #endregion

        #region Transport Private member variables

        private Socket mSocket;
        private byte[] mReadBuffer;

        #endregion

        #region Transport Private helper methods

        private void SetSocketOptions(Socket socket, bool setKeepAlive)
        {
            // We set ReceiveTimeout to mDefaultReceiveTimeout as a means of detecting connection failures faster than
            // the 15s default for TCP/IP connections.  This also allows us to periodically check to see if the server
            // has shut itself down.
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, ReceiveTimeout);

            // Linger timeout of zero allows the socket to close immediately when disconnected rather than waiting
            // for data to be delivered first.
            socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Linger, new LingerOption(true, LingerTimeout));

            if (setKeepAlive)
            {
                SetKeepAlive(socket);
            }
        }

        /// <summary>
        /// Gets the initial send time from the Registry, if it is present, using a
        /// built-in default.
        /// </summary>
        private static uint KeepAliveInitialSend
        {
            get { return GetKeepAliveRegistryValue(KeepAliveRegistryInitialSend, DefaultKeepAliveInitialSend); }
        }

        /// <summary>
        /// Gets the pulse interval from the Registry, if it is present, using a
        /// built-in default.
        /// </summary>
        private static uint KeepAlivePulseInterval
        {
            get { return GetKeepAliveRegistryValue(KeepAliveRegistryPulseInterval, DefaultKeepAlivePulseInterval); }
        }

        /// <summary>
        /// Gets the send interval from the Registry, if it is present, using a
        /// built-in default.
        /// </summary>
        private static uint KeepAliveSendInterval
        {
            get { return GetKeepAliveRegistryValue(KeepAliveRegistrySendInterval, DefaultKeepAliveSendInterval); }
        }

        /// <summary>
        /// Gets the check interval from the Registry, if it is present, using a
        /// built-in default.
        /// </summary>
        private static uint KeepAliveCheckInterval
        {
            get { return GetKeepAliveRegistryValue(KeepAliveRegistryCheckInterval, DefaultKeepAliveCheckInterval); }
        }

        /// <summary>
        /// Gets a Keep Alive setting from the Registry, if it is present, using a
        /// built-in default.
        /// </summary>
        /// <param name="valueName">name of the registry value in subkey SubKeyCompany (see CommonStrings.Tokens.Registry)</param>
        /// <param name="defaultValue">default to use if the registry value is not present</param>
        private static uint GetKeepAliveRegistryValue(string valueName, uint defaultValue)
        {
            uint registryValue = defaultValue;

            try
            {
                using (RegistryKey companyKey = Registry.LocalMachine.OpenSubKey(CommonStrings.Tokens.Registry.SubKeyCompany))
                {
                    // A missing key or value gives null, which is turned into a string and
                    // trimmed, so it falls back to the default. A non-numeric or negative value
                    // makes uint.Parse throw; that is logged and the default is kept.
                    string valueString = Utils.ConvertToString(companyKey?.GetValue(valueName)).Trim();
                    if (!string.IsNullOrWhiteSpace(valueString))
                    {
                        registryValue = uint.Parse(valueString);
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.Log(e);
            }

            return registryValue;
        }

        private void SetKeepAlive(Socket socket)
        {
            uint initialSend = KeepAliveInitialSend;

            // If the initial send is 0, that indicates the Keep Alive
            // timer is turned off, so also set the pulse interval to 0
            // (to skip, for efficiency).
            uint interval = (initialSend == 0u
                                ? 0u
                                : KeepAlivePulseInterval);

            // Keep-alive is switched off when either time is 0, because a zero pulse interval
            // would make the probes meaningless.
            bool on = (initialSend > 0u && interval != 0u);

            SetKeepAlive(socket, on, initialSend, interval);
        }

        private void SetKeepAlive(Socket socket, bool on, uint time, uint interval)
        {
            // Layout of the tcp_keepalive structure passed to KeepAliveValues: three 4-byte
            // unsigned values for on/off, idle time in ms and probe interval in ms. With the
            // defaults this is {1, 60000, 3000}.
            byte[] opt = new byte[12];
            BitConverter.GetBytes((uint)(on ? 1 : 0)).CopyTo(opt, 0);
            BitConverter.GetBytes(time).CopyTo(opt, 4);
            BitConverter.GetBytes(interval).CopyTo(opt, 8);

            socket.IOControl(IOControlCode.KeepAliveValues, opt, null);
        }

        #endregion Sockets Private member variables

        #region Sockets Private helper methods

        /// <summary>
        /// Resolves and caches the ip address for the server of this transport
        /// </summary>
        /// <returns>An <see cref="IPAddress"/> containing the ip address of the server or <c>null</c> if it cannot be resolved.</returns>
        private IPAddress[] ResolveIPAddress()
        {
            IPAddress ipAddress;

            // A literal address skips DNS. When the lookup fails, the addresses from an earlier
            // lookup stay in use, and the error is logged only when there are none.
            if (IPAddress.TryParse(this.mHostName, out ipAddress))
            {
                this.mServerIPs = new[] { ipAddress };
            }
            else
            {
                try
                {
                    IPHostEntry entry = Dns.GetHostEntry(this.mHostName);
                    this.mServerIPs = entry.AddressList;
                }
                catch (Exception e)
                {
                    if (mServerIPs == null || mServerIPs.Length == 0)
                    {
                        LogManager.Log(Level.ERROR, "Failed to resolve IP address for host name '{0}'.", this.mHostName);
                        LogManager.Log(Level.ERROR, e.ToString());
                    }
                }
            }

            return this.mServerIPs;
        }

        /// <summary>
        /// Creates a listening socket and starts listening on the port specified in the configuration.
        /// </summary>
        /// <returns><c>true</c> if the socket was successfully setup and is listening or <c>false</c> if not.</returns>
        private bool StartListening()
        {
            lock (this.mSocketLock)
            {
                IPEndPoint endPoint = new IPEndPoint(IPAddress.Any, this.mPort);

                // Open and cache the socket.
                this.mSocket = new Socket(endPoint.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                Interlocked.Increment(ref mListenerCount);
                this.mSocket.Bind(endPoint);
                // A backlog of int.MaxValue lets the OS pick its maximum backlog. The accept loop
                // starts before the receive keep-alive thread so that accepted clients are
                // registered for checking.
                this.mSocket.Listen(int.MaxValue);
                this.mSocket.BeginAccept(AcceptCallback, this.mSocket);

                StartKeepAliveReceiveThread();

                LogManager.Log(Level.INFO,
                    "Server listening on port {0}", this.mPort);
            }

            return true;
        }

        #endregion

        #region Sockets Private data

        private static int DefaultPacketSize = 1460;
        private static int ReceiveTimeout = 30 * 1000; // Milliseconds
        private static int LingerTimeout = 10;         // Seconds

        #endregion

        #region Transport Initiation Destruction

        public TcpSocketTransport(ConnectionType connectionType, ConnectionString connectionString, Socket socket = null)
        {
            // Cache connection information
            this.mConnectionType = connectionType;

            int port;
            this.mHostName = connectionString?["host"];
            // A missing or non-numeric port becomes 0. For a listener that means an OS-chosen
            // port, and for a client the connect will fail.
            this.mPort = int.TryParse(connectionString?["port"], out port) ? port : 0;

            this.mSocket = socket;

            // Size read buffer to hold one UID
            this.mReadBuffer = new byte[16];

            // default packetsize
            this.mPacketSize = DefaultPacketSize;
        }

        #endregion Transport Initiation Destruction

        #region Transport interface

        /// <summary>
        /// <see cref="BeginSendTransaction"/> locks the transport from sending so that a complete buffer can be sent
        /// without interleaved data from another thread.
        /// </summary>
        public void BeginSendTransaction()
        {
            // This holds the monitor until EndSendTransaction; both calls must run on the same
            // thread, and every Begin needs a matching End, otherwise Monitor.Exit throws or other
            // senders block forever.
            Monitor.Enter(this.mSendTransactionLock);
            this.mSendLockActive = true;
        }

        /// <summary>
        /// <see cref="EndSendTransaction"/> releases locks on the transport that disallow sending by other threads.
        /// </summary>
        public void EndSendTransaction()
        {
            this.mSendLockActive = false;
            Monitor.Exit(this.mSendTransactionLock);
        }

        /// <summary>
        /// <see cref="Connect"/> initiates the connection using the information from the connection configuration needed to perform a "connect".
        /// Connection types that are Listeners are accepted and set up by this routine.
        /// </summary>
        /// <param name="logError">Whether to log an error if the connection fails</param>
        /// <returns>true if successful, false if not</returns>
        public bool Connect(bool logError)
        {
            switch (mConnectionType)
            {
                case ConnectionType.Listener:
                    return StartListening();

                case ConnectionType.ClientToServer:

                    return ConnectToServer(logError);

                case ConnectionType.ServerToClient:

                    // If the connection has already been accepted by a listener then IsConnected simple
                    // reports the current status of the connection.  
                    return this.mSocket != null && this.mSocket.Connected;
            }

            return false;
        }

        private bool mSendLockActive;

        public string LastConnectFailureDetails
        {
            get;
            private set;
        }

        private bool ConnectToServer(bool logError)
        {
            lock (this.mSocketLock)
            {
                // An existing connected socket is reused as is. A stale socket is torn down first,
                // which also removes it from the keep-alive list.
                if (this.mSocket == null || !this.mSocket.Connected)
                {
                    // Clear out old socket to close.
                    if (this.mSocket != null)
                    {
                        Disconnect();
                    }

                    IPAddress[] addresses = ResolveIPAddress();
                    if (addresses != null)
                    {
                        // Each resolved address is tried in order, and the first successful
                        // connect wins. If all of them fail, mSocket stays null and
                        // LastConnectFailureDetails holds the last error.
                        foreach (IPAddress address in addresses)
                        {
                            IPEndPoint endPoint = new IPEndPoint(address, this.mPort);

                            Socket socket = new Socket(endPoint.Address.AddressFamily, SocketType.Stream, ProtocolType.Tcp);

                            // Options are set before Connect so that the receive timeout and
                            // keep-alive also cover the handshake and the first reads.
                            SetSocketOptions(socket, true);

                            try
                            {
                                socket.Connect(endPoint);
                            }
                            catch (SocketException socketException)
                            {
                                LastConnectFailureDetails = socketException.Message;

                                if (logError)
                                {
                                    LogManager.Log(Level.ERROR, socketException.Message);
                                }
                                continue;
                            }

                            this.mSocket = socket;
                            // Receives start right after connecting so that heartbeats and
                            // messages are read from the start. Only then is the transport
                            // registered for keep-alive sending.
                            this.mSocket.BeginReceive(this.mReadBuffer, 0, this.mReadBuffer.Length, SocketFlags.None, ReceiveCallback, this);

                            lock (mConnectionsLock)
                            {
                                mConnections.Add(this);
                            }
                            StartKeepAliveSendThread();
                            break;
                        }
                    }
                    else
                    {
                        LastConnectFailureDetails = string.Format(CommonStrings.CoreContent.IPResolutionError, this.mHostName);
                    }
                }

                return (this.mSocket != null && this.mSocket.Connected);
            }
        }

        private ManualResetEvent mDisconnectEvent = new ManualResetEvent(true);
        private object mSocketLock = new object();
        /// <summary>
        /// Disconnects the socket contained in the transport
        /// </summary>
        public bool Disconnect()
        {
            // While the event is reset, Connected reports false, so the callbacks and keep-alive
            // threads stop using the socket during teardown.
            this.mDisconnectEvent.Reset();

            try
            {
                // Wait for any outstanding send and receive operations to complete
                this.mSendEvent.WaitOne();
                this.mAcceptEvent.WaitOne();

                if (this.mSocket != null)
                {
                    try
                    {
                        // If the socket is already closed, don't throw an exception.
                        if (this.mSocket.Connected)
                        {
                            this.mSocket.Shutdown(SocketShutdown.Both);
                        }
                    }
                    catch (SocketException se)
                    {
                        LogManager.Log(Level.ERROR, "Exception raised by Socket.Shutdown(). ErrorCode={0}: {1}", se.ErrorCode, se.ToString());

                    }
                    catch (Exception e)
                    {
                        LogManager.Log(Level.ERROR, "Exception raised by Socket.Shutdown(): {0}", e.ToString());
                    }
                    finally
                    {
                        this.mSocket.Close();

                        // Listener transports are never added to the mConnections list,
                        // so only the other connection types need to be removed from it.
                        if (this.mConnectionType != ConnectionType.Listener)
                        {
                            lock (mConnectionsLock)
                            {
                                mConnections.Remove(this);
                            }
                        }

                        // The keep-alive threads are static and shared, so they stop only with
                        // the last client transport (heartbeats) or the last listener (checks).
                        if (this.mConnectionType == ConnectionType.ClientToServer && !mConnections.Exists(c => c.mConnectionType == ConnectionType.ClientToServer))
                        {
                            StopKeepAliveSendThread();
                        }
                        if (this.mConnectionType == ConnectionType.Listener && Interlocked.Decrement(ref mListenerCount) == 0)
                        {
                            StopKeepAliveReceiveThread();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.Log(Level.ERROR, "Exception raised by Disconnect(): {0}", e.ToString());
            }
            finally
            {
                // Always cleared, even on failure, so later Connect calls build a fresh socket.
                this.mSocket = null;
                this.mDisconnectEvent.Set();
            }

            return true;
        }

        /// <summary>
        /// Whether the transport's underlying socket is still connected.
        /// </summary>
        public bool Connected
        {
            get { return !IsDisconnectPending() && (this.mSocket != null) && this.mSocket.Connected; }
        }

        private bool IsDisconnectPending()
        {
            // A zero-timeout wait polls the event without blocking.
            return !this.mDisconnectEvent.WaitOne(0, false);
        }

        /// <summary>
        /// Sends data over the transport wijhout guranteeing transmission or reliability.  See overloaded version of method.
        /// </summary>
        public int Send(byte[] buffer, int offset, int count)
        {
            return SendOverSocket(buffer, offset, count);
        }

        /// <summary>
        /// <see cref="Receive(Stream, int)"/> waits for incoming data to arrive and writes the data into the stream passed in.  Data is received until
        /// <c>count</c> bytes has been received.
        /// </summary>
        /// <param name="stream">Stream to receive data into</param>
        /// <param name="count">Number of bytes to receive</param>
        /// <returns>The number of bytes actually received</returns>
        public int Receive(Stream stream, int count)
        {
            byte[] buffer = new byte[this.mPacketSize];
            int received = 0;

            // The loop ends early if the link drops, so the return value can be less than count.
            // Each read is capped at PacketSize; with 1460 bytes, receiving 4000 bytes takes reads
            // of 1460, 1460 and 1080.
            while ((received < count) && this.Connected)
            {
                int bytebuf = (count - received) > this.mPacketSize ? this.mPacketSize : (count - received);
                int bytes = ReceiveFromSocket(buffer, 0, bytebuf);

                // Update total received so it's accurate or has accurate size if it is less than count and will/has to return
                received += bytes;

                stream.Write(buffer, 0, bytes);
            }

            return received;
        }

        /// <summary>
        /// <see cref="Receive(byte[], int, int)"/> waits for incoming data to arrive and writes the data into the buffer passed in.  Data is received until
        /// <c>count</c> bytes has been received.
        /// </summary>
        /// <param name="buffer">Buffer to receive data into.</param>
        /// <param name="offset">Offset into the buffer</param>
        /// <param name="count">Number of bytes to receive</param>
        /// <returns>The number of bytes actually received</returns>
        public int Receive(byte[] buffer, int offset, int count)
        {
            return ReceiveFromSocket(buffer, offset, count);
        }

        #endregion

        #region Sockets Callback functions and helpers for sending/receiving

        /// <summary>
        /// Private accept callback for raising the transport created event when a new connection is accepted.
        /// </summary>
        private void AcceptCallback(IAsyncResult result)
        {
            bool SocketIsBad = false;

            // Disconnect waits on this event, so teardown does not close the listening socket
            // while a client is being accepted.
            this.mAcceptEvent.Reset();

            try
            {
                if (IsDisconnectPending())
                {
                    return;
                }

                // Might have been disconnected while in Accept callback.
                if (this.mSocket == null)
                {
                    return;
                }

                TcpSocketTransport serverToClientTransport = null;

                bool connectionCreated = false;
                bool connectionAdded = false;

                try
                {
                    Socket clientSocket = this.mSocket.EndAccept(result);

                    if (LogManager.IsRequestLoggingEnabled)
                    {
                        LogManager.Log(Level.DEBUG, "Incoming connection from {0}.", clientSocket.RemoteEndPoint.ToString());
                    }

                    SetSocketOptions(clientSocket, false);

                    serverToClientTransport = new TcpSocketTransport(ConnectionType.ServerToClient, null, clientSocket);

                    // The new connection is announced before it is added to the keep-alive list
                    // and before receiving starts. If a later step throws,
                    // OnConnectionCreatedFailed lets handlers undo the creation.
                    if (this.OnConnectionCreated != null)
                    {
                        this.OnConnectionCreated(this, serverToClientTransport);
                    }
                    connectionCreated = true;

                    //Added in thread safe manner
                    lock (mConnectionsLock)
                    {
                        mConnections.Add(serverToClientTransport);
                    }
                    connectionAdded = true;

                    clientSocket.BeginReceive(serverToClientTransport.mReadBuffer, 0, serverToClientTransport.mReadBuffer.Length, SocketFlags.None, serverToClientTransport.ReceiveCallback, serverToClientTransport);
                }
                catch (Exception e)
                {
                    LogManager.Log(Level.ERROR, "Exception: {0} raised by AcceptCallback.  Ignoring incoming connection.", e);

                    if (connectionAdded)
                    {
                        //Removed in a thread safe manner
                        lock (mConnectionsLock)
                        {
                            mConnections.Remove(serverToClientTransport);
                        }
                    }

                    if (connectionCreated)
                    {
                        if (this.OnConnectionCreatedFailed != null)
                        {
                            this.OnConnectionCreatedFailed(this, serverToClientTransport);
                        }
                    }
                }
                finally
                {
                    // The next accept is always posted, even after a failed client, so one bad
                    // connection does not stop listening. If this call throws, the outer catch
                    // disconnects the listener.
                    this.mSocket.BeginAccept(AcceptCallback, this);
                }
            }
            catch (Exception exception)
            {
                SocketIsBad = true;
                LogManager.Log(Level.ERROR, "Exception: {0} raised by AcceptCallback.  Disconnecting.", exception);
            }
            finally
            {
                this.mAcceptEvent.Set();

                if (SocketIsBad)
                {
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// Private callback function for processing receipt of data.  See overloaded method.
        /// </summary>
        private void ReceiveCallback(IAsyncResult result)
        {
            // It is used to signify whether the connection is present or not. In case of some exceptions, 
            // it is set to a string which gives the description of why the connection was lost.
            string exceptionMessage = null;

            this.mReceiveEvent.Reset();

            try
            {
                if (!Connected)
                {
                    return;
                }

                SocketError socketError;
                // A zero-byte read means the peer closed the connection, and it is reported as a
                // connection loss.
                int bytes = this.mSocket.EndReceive(result, out socketError);

                if (bytes == 0)
                {
                    exceptionMessage = CommonStrings.CoreContent.TCPConnectionErrorNoDataAvailable +
                                       string.Format(" (1 - {0})", socketError);
                }
                else
                {

                    this.mHasReceivedData = true;

                    // Continue reading until at least one UID has been read
                    while (bytes < this.mReadBuffer.Length && this.mSocket.Connected)
                    {
                        int extraReceived = this.mSocket.Receive(this.mReadBuffer, bytes, this.mReadBuffer.Length - bytes, SocketFlags.None, out socketError);
                        if (extraReceived == 0)
                        {
                            exceptionMessage = CommonStrings.CoreContent.TCPConnectionErrorNoDataAvailable +
                                               string.Format(" (2 - {0})", socketError);
                            Disconnect();
                            return;
                        }
                        else
                        {
                            this.mHasReceivedData = true;
                        }
                        bytes += extraReceived;
                    }

                    // See if we have received a keep alive
                    Guid uid = new Guid(this.mReadBuffer);
                    if (uid.Equals(KEEPALIVE_SIGNATURE))
                    {
                        // this.HasReceivedData - set to true above
                        if (LogManager.IsRequestLoggingEnabled)
                        {
                            LogManager.Log(Level.DEBUG, "Keep-Alive received from {0}", UID);
                        }
                    }
                    else
                    {
                        // Not a Keep Alive - read the rest of the message
                        bytes = 0;
                        while (bytes < this.mReadBuffer.Length && this.mSocket.Connected)
                        {
                            int extraReceived = this.mSocket.Receive(this.mReadBuffer, bytes, this.mReadBuffer.Length - bytes, SocketFlags.None, out socketError);
                            if (extraReceived == 0)
                            {
                                exceptionMessage = CommonStrings.CoreContent.TCPConnectionErrorNoDataAvailable +
                                                   string.Format(" (3 - {0})", socketError);
                                Disconnect();
                                return;
                            }
                            {
                                this.mHasReceivedData = true;
                                bytes += extraReceived;
                            }
                        }

                        Guid receivedUID = new Guid(this.mReadBuffer);

                        // Notify connections of received data
                        if (this.OnReceiveData != null)
                        {
                            this.OnReceiveData(this, uid, receivedUID);
                        }
                    }

                    // Reset the receive callback (unless exception has been raised)
                    if (this.mSocket != null)
                    {
                        this.mSocket.BeginReceive(this.mReadBuffer, 0, this.mReadBuffer.Length, SocketFlags.None, ReceiveCallback, this);
                    }
                }
            }
            catch (Exception e)
            {
                LogManager.Log(Level.TRACE, e.ToString());
                exceptionMessage = e.Message;
            }
            finally
            {
                // The loss is raised only after signalling, because RaiseConnectionLost calls
                // Disconnect.
                this.mReceiveEvent.Set();

                if (exceptionMessage != null)
                {
                    RaiseConnectionLost(exceptionMessage);
                }
            }
        }

        private object mSendTransactionLock = new object();
        private ManualResetEvent mSendEvent = new ManualResetEvent(true);
        private ManualResetEvent mReceiveEvent = new ManualResetEvent(true);
        private ManualResetEvent mAcceptEvent = new ManualResetEvent(true);

        /// <summary>
        /// Send data over the transport without guaranteeing transmission or reliability.  See overloaded method.
        /// </summary>
        private int SendOverSocket(byte[] buffer, int offset, int count)
        {
            int bytes = 0;

            this.mSendEvent.Reset();

            try
            {
                // Sends must be made inside a send transaction so that buffers being
                // constructed by the caller do not get intermingled with other,
                // simultaneous sends from other threads.

                if (!this.mSendLockActive)
                {
                    throw new Exception("Cannot call Send without calling BeginSendTransaction first.");
                }

                // Heartbeat Send's may have started but then got cancelled before being serviced,
                //  so it's okay to just return.
                if (Connected)
                {
                    while ((bytes < count) && this.mSocket.Connected)
                    {
                        bytes += this.mSocket.Send(buffer, offset + bytes, count - bytes, SocketFlags.None);
                        // Only client transports record sends, because only they send heartbeats
                        // and need to skip one after recent traffic.
                        if (ConnectionType == ConnectionType.ClientToServer)
                        {
                            this.mHasSentData = true;
                        }
                    }
                }
            }
            finally
            {
                this.mSendEvent.Set();
            }
            return bytes;
        }

        /// <summary>
        /// Receives data in a thread-safe manner over the transport.  Called by <see cref="Receive(byte[], int, int)"/>
        /// </summary>
        private int ReceiveFromSocket(byte[] buffer, int offset, int count)
        {
            int bytes = 0;

            if ((offset + count) > buffer.Length)
            {
                throw new Exception("Insufficient buffer space.");
            }

            if (Connected)
            {
                while ((bytes < count) && (this.mSocket != null) && this.mSocket.Connected)
                {
                    int extraReceived = this.mSocket.Receive(buffer, offset + bytes, count - bytes, SocketFlags.None);
                    // A zero-byte read means the peer closed; the bytes received so far are
                    // returned after disconnecting.
                    if (extraReceived == 0)
                    {
                        Disconnect();
                        return bytes;
                    }
                    bytes += extraReceived;
                    this.mHasReceivedData = true;
                }
            }
            return bytes;
        }

        #endregion

        #region Connection monitoring via Keep Alives

        // Registry constants for the Keep Alive settings
        private const string KeepAliveRegistryInitialSend = "KeepAliveInitialSend";
        private const string KeepAliveRegistryPulseInterval = "KeepAlivePulseInterval";
        private const string KeepAliveRegistrySendInterval = "KeepAliveSendInterval";
        private const string KeepAliveRegistryCheckInterval = "KeepAliveCheckInterval";

        // Well-known UID to signal the receiver that the packet is a Keep Alive,
        //   not just a garbled message
        private static readonly Guid KEEPALIVE_SIGNATURE =
            new Guid("{6CB6B3A9-929D-4eba-8452-30F8AFFA63F5}");

        // Default values for Keep Alive settings.  Keep Alive pulses are sent every
        //   mDefaultKeepAlivePulseInterval if no data has been sent when checking
        //   (unless that is zero, which deactivates sending), and checks are made
        //   every mDefaultKeepAliveCheckInterval to confirm data has been received
        //   (unless that is zero, which deactivates checking).
        private static uint DefaultKeepAliveInitialSend = 60 * 1000;    // Milliseconds
        /// <summary>
        /// The pulse interval is the OS TCP probe spacing, while Send and Check drive the app-level
        /// heartbeat. A send every 25 s falls within the 60 s check window, so an idle but healthy
        /// link survives.
        /// </summary>
        private static uint DefaultKeepAlivePulseInterval = 3 * 1000;   // Milliseconds
        private static uint DefaultKeepAliveSendInterval = 25 * 1000;   // Milliseconds
        private static uint DefaultKeepAliveCheckInterval = 60 * 1000;  // Milliseconds

        // Keep track of the connections so that we can check for Keep Alive receipts
        //   (run time overhead mitigated by setting KeepAliveCheckInterval to 0
        //    if connections are well known to be healthy)
        private static List<TcpSocketTransport> mConnections = new List<TcpSocketTransport>();
        private static object mConnectionsLock = new object();

        // This event, when signaled, wakes up and tells to terminate the Keep Alive workers
        private static ManualResetEvent mKeepAliveSendEvent = new ManualResetEvent(true);
        private static ManualResetEvent mKeepAliveReceiveEvent = new ManualResetEvent(true);

        // The threads dedicated to sending (for the clients) and checking
        //   (for the servers) Keep Alive heartbeats
        private static Thread mKeepAliveSendThread = null;
        private static Thread mKeepAliveReceiveThread = null;
        private static int mListenerCount;

        /// <summary>
        /// Starts the thread that does Keep Alive pulse sending if Keep Alive is not already on.
        /// </summary>
        private void StartKeepAliveSendThread()
        {
            // The threads are started and stopped without a lock, so these static checks rely on
            // the callers not racing each other.
            if (mKeepAliveSendThread == null)
            {
                mKeepAliveSendThread = new Thread(KeepAliveSendThreadProc);
                mKeepAliveSendThread.IsBackground = true;
                mKeepAliveSendThread.Name = "Keep Alive Send Thread";
                mKeepAliveSendThread.Priority = ThreadPriority.AboveNormal;

                mKeepAliveSendEvent.Reset();
                mKeepAliveSendThread.Start();

                if (LogManager.IsRequestLoggingEnabled)
                {
                    LogManager.Log(Level.DEBUG, "Keep Alive Send Thread started");
                }
            }
        }

        /// <summary>
        /// Starts the thread that does Keep Alive monitoring if it is not already on.
        /// </summary>
        private void StartKeepAliveReceiveThread()
        {
            if (mKeepAliveReceiveThread == null)
            {
                mKeepAliveReceiveThread = new Thread(KeepAliveReceiveThreadProc);
                mKeepAliveReceiveThread.IsBackground = true;
                mKeepAliveReceiveThread.Name = "Keep Alive Receive Thread";
                mKeepAliveReceiveThread.Priority = ThreadPriority.AboveNormal;

                mKeepAliveReceiveEvent.Reset();
                mKeepAliveReceiveThread.Start();

                if (LogManager.IsRequestLoggingEnabled)
                {
                    LogManager.Log(Level.DEBUG, "Keep Alive Receive Thread started");
                }
            }
        }

        /// <summary>
        /// Stops any Keep Alive sending thread that may be running.
        /// </summary>
        private void StopKeepAliveSendThread()
        {
            if (mKeepAliveSendThread != null)
            {
                // Signal the Keep Alive Send Thread to kill itself, after exiting its loop
                mKeepAliveSendEvent.Set();
                mKeepAliveSendThread.Join();
                mKeepAliveSendThread = null;
            }
        }

        /// <summary>
        /// Stops any Keep Alive receiving thread that may be running.
        /// </summary>
        private void StopKeepAliveReceiveThread()
        {
            if (mKeepAliveReceiveThread != null)
            {
                // Signal the Keep Alive Receive Thread to kill itself, after exiting its loop
                mKeepAliveReceiveEvent.Set();
                mKeepAliveReceiveThread.Join();
                mKeepAliveReceiveThread = null;
            }
        }

        /// <summary>
        /// Pulse the main loop implemented to send Keep Alives from a separate thread.
        /// </summary>
        private static void KeepAliveSendThreadProc()
        {
            while (true)
            {
                // The settings are reread from the registry every cycle, so changes apply without
                // a restart. A value of 0 pauses the work but still wakes every 60 s to pick up
                // changes or a stop request.
                int interval = (int)KeepAliveSendInterval;

                if (mKeepAliveSendEvent.WaitOne(interval == 0 ? 60000 : interval, false))
                {
                    // Kill off this Keep Alive worker
                    break;
                }

                // Keep Alive Worker work goes here
                if (interval > 0)
                {
                    // Check outgoing socket(s) for data activity since last check.
                    // If no activity, send keep alive.
                    List<TcpSocketTransport> clients;

                    lock (mConnectionsLock)
                    {
                        // A snapshot is taken so that sends, which can block, run without holding
                        // the list lock.
                        clients = new List<TcpSocketTransport>(mConnections);
                    }

                    foreach (TcpSocketTransport socket in clients)
                    {
                        // The first idle cycle after traffic only clears the flag, so a heartbeat
                        // goes out after one to two intervals of silence.
                        if (socket.mHasSentData)
                        {
                            socket.mHasSentData = false;
                        }
                        else if (socket.Connected)
                        {
                            // This runs on the keep-alive thread, so one blocked send delays
                            // heartbeats to all the other clients.
                            KeepAliveSendCallback(socket);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loop to check for Keep Alives on a separate thread.
        /// </summary>
        private static void KeepAliveReceiveThreadProc()
        {
            while (true)
            {
                int interval = (int)KeepAliveCheckInterval;

                if (mKeepAliveReceiveEvent.WaitOne(interval == 0 ? 60000 : interval, false))
                {
                    // Kill off this Keep Alive worker
                    break;
                }

                // Keep Alive Worker work goes here
                if (interval > 0)
                {
                    // Check socket(s) for data received since last check.
                    // If nothing was received, drop the connection.
                    lock (mConnectionsLock)
                    {
                        foreach (TcpSocketTransport socket in mConnections)
                        {
                            if (socket.mHasReceivedData)
                            {
                                socket.mHasReceivedData = false;
                            }
                            else if (socket.Connected)
                            {
                                // The disconnect is handed to the thread pool because Disconnect
                                // locks mConnectionsLock to remove the transport, and that lock is
                                // held here.
                                ThreadPool.QueueUserWorkItem(KeepAliveNotReceivedCallback, socket);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If the specified Keep Alive connection is idle send a pulse packet;
        /// otherwise wait until it is idle to send one.
        /// </summary>
        /// <param name="state">Keep Alive connection to pulse</param>
        private static void KeepAliveSendCallback(object state)
        {
            TcpSocketTransport socket = state as TcpSocketTransport;

            // Some idle time has elapsed for this connection, so send
            // a Keep Alive packet
            if (socket.Connected && !socket.mHasSentData)
            {
                socket.BeginSendTransaction();

                try
                {
                    // Heartbeats are one bare 16-byte identifier with no second identifier, which
                    // matches the receiver's keep-alive branch.
                    socket.SendOverSocket(KEEPALIVE_SIGNATURE.ToByteArray(), 0, 16);

                    if (LogManager.IsRequestLoggingEnabled)
                    {
                        LogManager.Log(Level.DEBUG, "Keep-alive sent");
                    }
                }
                catch (Exception e)
                {
                    // No action here since a missing connection will eventually
                    // generate a notice on the receiving appserver's end, which
                    // will then close this one for us
                    LogManager.Log(Level.ERROR, "Error sending keep-alive: {0}", e.ToString());
                }
                finally
                {
                    socket.EndSendTransaction();
                }
            }

            // Clear the flag in any case
            socket.mHasSentData = false;
        }

        /// <summary>
        /// Called if no Keep Alive has been received since the last check to disconnect the associated connection.
        /// </summary>
        /// <param name="state">any state passed to <see cref="ThreadPool.QueueUserWorkItem(WaitCallback)"/> specifying additional info about
        /// the transaction.</param>
        private static void KeepAliveNotReceivedCallback(object state)
        {
            TcpSocketTransport socket = state as TcpSocketTransport;

            try
            {
                // Some portion of the checking interval elapsed without
                // receiving a Keep Alive (after any other packets were received),
                // so terminate the connection
                if (socket.Connected && !socket.mHasReceivedData)
                {
                    socket.Disconnect();
                    // RaiseConnectionLost disconnects again; a second Disconnect call finds
                    // mSocket null and does nothing.
                    socket.RaiseConnectionLost(CommonStrings.CoreContent.TCPConnectionErrorKeepAliveTimeout);
                }
            }
            catch (Exception e)
            {
                LogManager.Log(Level.ERROR, "Error disconnecting client '{0}' for keep-alive not received: {1}", socket.UID, e.ToString());
            }

            // Clear the flag in any case
            socket.mHasReceivedData = false;
        }

        #endregion
    }
}
