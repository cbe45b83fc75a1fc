// Stand-in for the HD data provider, the program that the HDDataProvider Tester sends its Lasso work orders to and that
// can't be had. It answers each IntegrationWorkOrder with an EntityDescriptorList that describes the entity the order
// names: one EntityDescriptor named after it, with the order's parameters as its execution parameters.
// Two transports:
// - plain HTTP: the work order is the body of a POST to http://host:<http port>/, the list is the body of the reply;
// - the custom protocol, a raw TCP exchange on <tcp port>, one a connection: each side sends a 4-byte little-endian
//   length and then that many bytes of UTF-8 XML.
// Start: mono stubs/HDDataProvider/bin/Debug/HDDataProvider.exe <http port> <tcp port>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using JALRINIX.Lasso.XmlSerialization.EntitySchema;
using JALRINIX.Lasso.XmlSerialization.WorkOrder;

namespace TalvoNix.HDDataProvider
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            var http = new HttpListener();
            http.Prefixes.Add("http://*:" + int.Parse(args[0]) + "/");
            http.Start();
            new Thread(() => ServeHttp(http)) { IsBackground = true }.Start();

            var tcp = new TcpListener(IPAddress.Any, int.Parse(args[1]));
            tcp.Start();
            Console.WriteLine("HDDataProvider stand-in: HTTP on port {0}, TCP on port {1}", args[0], args[1]);

            while (true)
            {
                TcpClient client = tcp.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(state => ServeTcp(client));
            }
        }

        private static void ServeHttp(HttpListener http)
        {
            while (true)
            {
                HttpListenerContext context = http.GetContext();
                try
                {
                    byte[] reply = Answer(context.Request.InputStream);
                    context.Response.ContentType = "text/xml; charset=utf-8";
                    context.Response.ContentLength64 = reply.Length;
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine(ex);
                    context.Response.StatusCode = 400;
                }

                context.Response.Close();
            }
        }

        private static void ServeTcp(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    var reader = new BinaryReader(stream);
                    byte[] reply = Answer(new MemoryStream(reader.ReadBytes(reader.ReadInt32())));

                    var writer = new BinaryWriter(stream);
                    writer.Write(reply.Length);
                    writer.Write(reply);
                    writer.Flush();
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
            }
        }

        private static byte[] Answer(Stream request)
        {
            var workOrder = (IntegrationWorkOrder)new XmlSerializer(typeof(IntegrationWorkOrder)).Deserialize(request);
            var list = new EntityDescriptorList
            {
                EntityDescriptors = new List<EntityDescriptor>
                {
                    new EntityDescriptor
                    {
                        Name = workOrder.EntityName,
                        Caption = workOrder.EntityName,
                        ExecutionParameters = (workOrder.EntityParameters ?? new List<EntityParameter>())
                            .Select(parameter => new ParameterMetadata { Name = parameter.Name }).ToList()
                    }
                }
            };

            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add("", "");
            using (var memoryStream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(memoryStream, new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true }))
                {
                    new XmlSerializer(typeof(EntityDescriptorList)).Serialize(writer, list, namespaces);
                }

                return memoryStream.ToArray();
            }
        }
    }
}
