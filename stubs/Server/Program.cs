// Stand-in for the company's web server, which is not part of the shipped code: a small working
// replacement that answers the client's scripts from data kept in memory (see StandInServer.cs).
using System;
using System.Threading;

namespace StandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            var server = new StandInServer();
            server.Start(port);
            Console.WriteLine("Stand-in server listening on " + server.Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
