// Stand-in for the flue gas analyzer, which cannot be had here. Started as
// "mono Analyzer.exe <measurement file> [port]", it listens on this machine's loopback address and
// answers one command a connection: READ with the file's lines, CUSTOMER|Id|... with the
// installation number that it gave that Id before, else the next one.
namespace Analyzer
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;

    internal static class Program
    {
        private static void Main(string[] args)
        {
            var installations = new Dictionary<string, int>();
            var listener = new TcpListener(IPAddress.Loopback, args.Length > 1 ? int.Parse(args[1]) : 4000);
            listener.Start();
            Console.WriteLine("Listening on " + listener.LocalEndpoint);
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var command = new StreamReader(stream, Encoding.UTF8).ReadLine() ?? "";
                    Console.WriteLine(command);
                    var field = command.Split('|');
                    var answer = "";
                    if (field[0] == "READ")
                    {
                        answer = File.ReadAllText(args[0]);
                    }
                    else if (field[0] == "CUSTOMER" && field.Length > 1)
                    {
                        if (!installations.ContainsKey(field[1]))
                        {
                            installations[field[1]] = installations.Count + 1;
                        }
                        answer = installations[field[1]] + "\n";
                    }
                    var bytes = Encoding.UTF8.GetBytes(answer);
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
        }
    }
}
