// Stands in for Microsoft SQL Server: the program's database server. It listens on 127.0.0.1, speaks
// the TDS protocol as far as System.Data.SqlClient uses it, and keeps each database in a SQLite file.
//
//   dotnet SqlServer.dll --port 0 --data DIR [--database NAME=SCRIPT.sql ...]
//
// --port 0 takes a free port. A database named with --database that has no file in DIR yet is created
// there and its script is run, as a real server has its databases installed. The line
// "Listening on 127.0.0.1:PORT" tells the port once the server accepts connections.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 1433;
            string dataFolder = "data";
            var scripts = new System.Collections.Generic.List<(string Name, string Script)>();
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": dataFolder = args[i + 1]; break;
                    case "--database":
                        string[] pair = args[i + 1].Split('=', 2);
                        scripts.Add((pair[0], pair.Length > 1 ? pair[1] : null));
                        break;
                    default:
                        Console.Error.WriteLine("usage: SqlServer --port N --data DIR [--database NAME=SCRIPT.sql]");
                        return 2;
                }
            }

            var catalog = new Catalog(Path.GetFullPath(dataFolder));
            foreach (var (name, script) in scripts)
            {
                if (!catalog.Exists(name))
                {
                    catalog.Create(name);
                    if (script != null)
                    {
                        using (var session = new Session(catalog, name))
                        {
                            session.RunScript(File.ReadAllText(script));
                        }
                    }
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();
            int spid = 51;
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var connection = new TdsConnection(client, catalog, (ushort)Interlocked.Increment(ref spid));
                new Thread(connection.Run) { IsBackground = true, Name = "tds " + spid }.Start();
            }
        }
    }
}
