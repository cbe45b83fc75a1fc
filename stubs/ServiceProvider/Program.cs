// Stand-in for a service provider of the program (a data source of cost items, such as a price book), another program that
// can't be had. It listens with TalvoNix.NetworkServices.Tcp's TCP listener and answers the requests of the program's HDServiceProvider (each a
// Request serialized with the BinaryFormatter, answered with a Request marked as the response to it):
// - server requests: GetHumanReadableName gives the name it was started with; GetServiceTypes gives the service types it
//   offers, AddLevelOneCostItems and AddSubordinateCostItems;
// - a request of one of those types is answered with the text of its cost items file, read at each request (an HD document
//   whose Insert holds the CostItem elements to add).
// Once the program has asked for its service types, it sends the program the text of its API XML file, if it was given one,
// as an ImportApiXml request, and writes the response XML it gets back to its output.
// Start: mono stubs/ServiceProvider/bin/Debug/ServiceProvider.exe <port> <name> <cost items file> [<API XML file>];
// it writes "Listening on port <port>" when ready.
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using TalvoNix.NetworkServices.Common;
using TalvoNix.NetworkServices.Tcp;
using TalvoNix.NetworkServices.Transports.Common;
using TalvoNix.ServiceProviders.BidBuild;

namespace TalvoNix.ServiceProvider
{
	internal static class Program
	{
		private static readonly Guid mUID = Guid.NewGuid();
		private static readonly string[] mServiceTypes = { "AddLevelOneCostItems", "AddSubordinateCostItems" };

		private static string mName;
		private static string mCostItemsFile;
		private static string mImportFile;
		private static IListenerConnection mListener;

		private static int Main(string[] args)
		{
			int port = int.Parse(args[0]);
			mName = args[1];
			mCostItemsFile = args[2];
			mImportFile = args.Length > 3 ? args[3] : null;

			ServerEvents events = new ServerEvents();
			events.ReceivedData += Listener_ReceivedData;
			mListener = TcpListenerConnection.Create(mUID, new ConnectionString("port=" + port), events);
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
			Request request;
			using (MemoryStream stream = new MemoryStream(data))
			{
				request = (Request)new BinaryFormatter().Deserialize(stream);
			}
			if (request.IsResponse)
			{
				Console.WriteLine("Response to " + request.RequestType + ":" + Environment.NewLine + request.Data);
				return;
			}

			WorkRequest work = request.Data as WorkRequest;
			string method = request.RequestType == TcpServerProxy.ServerRequestType && work != null ? work.MethodName : null;
			object answer;
			if (method == HDServiceProvider.GetHumanReadableNameMethod)
			{
				answer = mName;
			}
			else if (method == HDServiceProvider.GetServiceTypesMethod)
			{
				answer = mServiceTypes;
			}
			else if (mServiceTypes.Contains(request.RequestType))
			{
				answer = File.ReadAllText(mCostItemsFile);
			}
			else
			{
				answer = new NotSupportedException(mName + " does not answer " + request.RequestType + " " + method);
			}
			Send(connectionUID, new Request(mUID, request.RequestType, true, request.UID, new Guid[] { request.SenderUID }, null, answer));

			if (method == HDServiceProvider.GetServiceTypesMethod && mImportFile != null)
			{
				Send(connectionUID, new Request(mUID, "ImportApiXml", false, null, new Guid[] { request.SenderUID }, null, File.ReadAllText(mImportFile)));
			}
		}

		private static void Send(Guid connectionUID, Request request)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				new BinaryFormatter().Serialize(stream, request);
				mListener.Send(connectionUID, stream.ToArray());
			}
		}
	}
}
