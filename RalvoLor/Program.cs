/*
 * Replaces an installed client in the current working directory with a fresh copy from a zip
 * archive, then starts it. Main waits two seconds, deletes the previous install's folders and
 * files, downloads the archive to _tmp.zip, extracts it in place, removes the archive and launches
 * the client executable. Any exception along the way prints its message, waits ten seconds, starts
 * the client executable if one exists and exits with code -1.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.IO.Compression;

namespace RalvoLor
{
    class Program
    {
        static void Main(string[] args)
        {
            WebClient client = new WebClient();

            try
            {
                Console.WriteLine("Updating...");
                Thread.Sleep(2000);

                try
                {
                    // A failure here is reported and rethrown, so the outer handler skips the
                    // download and runs the existing executable if it survived.
                    if (Directory.Exists(@".\nl\")) { Directory.Delete(@".\nl\", true); }
                    if (Directory.Exists(@".\x86\")) { Directory.Delete(@".\x86\", true); }
                    if (Directory.Exists(@".\_SWDR\")) { Directory.Delete(@".\_SWDR\", true); }

                    if (File.Exists(@".\Newtonsoft.Json.dll")) { File.Delete(@".\Newtonsoft.Json.dll"); }
                    if (File.Exists(@".\DotNetZip.dll")) { File.Delete(@".\DotNetZip.dll"); }
                    if (File.Exists(@".\MySql.Data.dll")) { File.Delete(@".\MySql.Data.dll"); }
                    if (File.Exists(@".\PdfiumViewer.dll")) { File.Delete(@".\PdfiumViewer.dll"); }
                    if (File.Exists(@".\Datenschutz_Betriebsclient.pdf")) { File.Delete(@".\Datenschutz_Betriebsclient.pdf"); }
                    if (File.Exists(@".\New TalteTor Client Software.exe.config")) { File.Delete(@".\New TalteTor Client Software.exe.config"); }
                    if (File.Exists(@".\New TalteTor Client Software.pdb")) { File.Delete(@".\New TalteTor Client Software.pdb"); }
                    if (File.Exists(@".\New TalteTor Client Software.exe")) { File.Delete(@".\New TalteTor Client Software.exe"); }
                }
                catch (Exception ex) { Console.WriteLine("Exception: " + ex.Message); Thread.Sleep(10000); throw; }


                // The first command-line argument, when given, overrides the default archive
                // address.
                client.DownloadFile(args.Length > 0 ? args[0] : "https://updates.example/updater/latest.zip", "_tmp.zip");
                // Extraction throws if a target file already exists, so the deletions above must
                // succeed first.
                ZipFile.ExtractToDirectory(@".\_tmp.zip", @".\");
                if (File.Exists(@".\_tmp.zip")) { File.Delete(@"_tmp.zip"); }

                Process.Start(".\\New TalteTor Client Software.exe");

            }
            catch (Exception ex) { Console.WriteLine("Exception: " + ex.Message); Thread.Sleep(10000); if (File.Exists(@".\New TalteTor Client Software.exe")) { Process.Start(".\\New TalteTor Client Software.exe"); } Environment.Exit(-1); }
        }
    }
}
