// Stand-in for the DataServices server, which can't be had here: a console program that serves
// one account on the client library's Debug server address until it is stopped.
using System;
using System.Linq;
using System.Threading;

namespace DataServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("Usage: DataServer.exe API-KEY USER-NAME PASSWORD [RIGHT ...]");
                return 2;
            }
            var server = new DataServer(args[0], args[1], args[2], args.Skip(3), Console.Out);
            using (server.Open())
            {
                Console.WriteLine("Listening on " + DataServer.Address + " until stopped (Ctrl+C).");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
