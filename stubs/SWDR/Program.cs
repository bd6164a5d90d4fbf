// Stand-in for the workshop downloader, which is not part of the shipped code: the client starts it
// as .\_SWDR\SWDR.exe <workshop id>. It fetches nothing; it says on its console and appends to
// SWDR.log beside it which item it was asked to fetch.
using System;
using System.IO;

namespace StandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " Workshop-Item angefordert: " + string.Join(" ", args);
            Console.WriteLine(line);
            // Started as .\_SWDR\SWDR.exe, Mono's BaseDirectory is the caller's folder; the full path of the assembly is ours.
            string here = Path.GetDirectoryName(Path.GetFullPath(typeof(Program).Assembly.Location));
            File.AppendAllText(Path.Combine(here, "SWDR.log"), line + Environment.NewLine);
        }
    }
}
