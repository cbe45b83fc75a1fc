// Stand-in for the program's application server (the TalvoNix Server), another program that can't be had. It listens with
// TalvoNix.NetworkServices.Tcp's TCP listener and answers each request that the program's server proxy (TcpServerProxy) sends: a Request
// serialized with the BinaryFormatter, whose WorkRequest names a method. Its answer is a Request marked as the response,
// sent to the request's recipients; its Data is the answer, or the Exception the request failed with.
// - server requests: CheckForConnectedConsumers(request type) gives the count of consumers (server plugins, services) of
//   that type, from the setting "ConnectedConsumers.<type>" (none when unset);
// - suite (server plugin) requests, answered only while a consumer of them is connected: GetProjectSuiteAuthenticationVariables
//   gives the sign-in settings TenantId, ClientId, ResourceId, RedirectUri and AuthContextString; GetHDSuiteLoggerURL gives
//   the setting LoggerURL.
// Settings: its own App.config (AppServer.exe.config), or another file of that form named on the command line.
// Start: mono stubs/AppServer/bin/Debug/AppServer.exe <port> [<settings file>]; it writes "Listening on port <port>" when ready.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading;
using TalvoNix.HDSuiteIntegration.Common;
using TalvoNix.NetworkServices.Common;
using TalvoNix.NetworkServices.Tcp;
using TalvoNix.NetworkServices.Transports.Common;

namespace TalvoNix.AppServer
{
	internal static class Program
	{
		private static readonly Guid mServerUID = Guid.NewGuid();

		// The connection each client's requests came in on, by the client's UID.
		private static readonly Dictionary<Guid, Guid> mClients = new Dictionary<Guid, Guid>();

		private static KeyValueConfigurationCollection mSettings;
		private static IListenerConnection mListener;

		private static int Main(string[] args)
		{
			int port = int.Parse(args[0]);
			string settingsFile = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			mSettings = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = settingsFile }, ConfigurationUserLevel.None).AppSettings.Settings;

			ServerEvents events = new ServerEvents();
			events.ReceivedData += Listener_ReceivedData;
			events.ConnectionLost += Listener_ConnectionLost;
			mListener = TcpListenerConnection.Create(mServerUID, new ConnectionString("port=" + port), events);
			if (!mListener.Connect())
			{
				Console.Error.WriteLine("Cannot listen on port " + port);
				return 1;
			}
			Console.WriteLine("Listening on port " + port);
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		private static void Listener_ReceivedData(Guid connectionUID, byte[] data)
		{
			Request request = (Request)BinarySerializationUtility.Deserialize(data);
			lock (mClients)
			{
				mClients[request.SenderUID] = connectionUID;
			}

			object answer;
			try
			{
				answer = Answer(request.RequestType, (WorkRequest)request.Data);
			}
			catch (Exception e)
			{
				answer = e;
			}
			string responseType = request.RequestType == RequestResponseTypes.ServerPluginRequest ? RequestResponseTypes.ServerPluginResponse : request.RequestType;
			byte[] response = BinarySerializationUtility.Serialize(new Request(mServerUID, responseType, true, request.UID, request.RecipientUIDs, null, answer));
			foreach (Guid recipient in request.RecipientUIDs)
			{
				Guid recipientConnection;
				lock (mClients)
				{
					if (!mClients.TryGetValue(recipient, out recipientConnection))
					{
						continue;
					}
				}
				mListener.Send(recipientConnection, response);
			}
		}

		private static void Listener_ConnectionLost(Guid connectionUID, string message)
		{
			lock (mClients)
			{
				foreach (Guid client in mClients.Where(c => c.Value == connectionUID).Select(c => c.Key).ToList())
				{
					mClients.Remove(client);
				}
			}
		}

		private static object Answer(string requestType, WorkRequest work)
		{
			if (requestType == TcpServerProxy.ServerRequestType && work.MethodName == TcpServerProxy.CheckForConnectedConsumersMethod)
			{
				return ConnectedConsumers((string)work.CallParameters[0]);
			}
			if (requestType == RequestResponseTypes.ServerPluginRequest)
			{
				if (ConnectedConsumers(requestType) == 0)
				{
					throw new ApplicationException("No consumer of " + requestType + " is connected.");
				}
				if (work.MethodName == MethodNames.ServerMethodNameGetProjectSuiteAuthenticationVariables)
				{
					return new[] { "TenantId", "ClientId", "ResourceId", "RedirectUri", "AuthContextString" }.ToDictionary(name => name, Setting);
				}
				if (work.MethodName == MethodNames.ServerMethodNameGetHDSuiteLoggerURL)
				{
					return Setting("LoggerURL");
				}
			}
			throw new MissingMethodException(requestType, work.MethodName);
		}

		private static int ConnectedConsumers(string requestType)
		{
			int count;
			return int.TryParse(Setting("ConnectedConsumers." + requestType), out count) ? count : 0;
		}

		private static string Setting(string name)
		{
			KeyValueConfigurationElement setting = mSettings[name];
			return setting == null ? null : setting.Value;
		}
	}
}
