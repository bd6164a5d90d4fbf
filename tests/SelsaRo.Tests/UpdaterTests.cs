using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using Xunit;

namespace SelsaRo.Tests
{
    public class UpdaterTests
    {
        private const string Client = "New TalteTor Client Software.exe";

        [Fact]
        public void UpdateRemovesTheOldClientUnpacksTheServedBuildAndStartsIt()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string dir = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N"));
            // The nl folder and DotNetZip.dll form an old layout that the update must remove.
            Directory.CreateDirectory(Path.Combine(dir, "nl"));
            File.Copy(Path.Combine(bin, "RalvoLor.exe"), Path.Combine(dir, "RalvoLor.exe"));
            File.WriteAllText(Path.Combine(dir, Client), "old build");
            File.WriteAllText(Path.Combine(dir, "DotNetZip.dll"), "old library");
            Directory.CreateDirectory(Path.Combine(Ui.Server.DataFolder, "updater"));
            string zip = Path.Combine(Ui.Server.DataFolder, "updater", "latest.zip");
            // ZipFile.Open in Create mode throws if the file already exists, so an earlier run's
            // zip is removed first.
            File.Delete(zip);
            using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                // The entry carries the client's own file name, so unpacking puts it where the old
                // client was.
                archive.CreateEntryFromFile(Path.Combine(bin, Client), Client);
            }

            string marker = Guid.NewGuid().ToString();
            var start = new ProcessStartInfo("mono", "RalvoLor.exe " + Ui.Server.Url + "updater/latest.zip") { WorkingDirectory = dir, UseShellExecute = false };
            // Child processes inherit this variable, so the client the updater starts can be found
            // by it afterwards.
            start.EnvironmentVariables["UPDATE_TEST"] = marker;
            using (Process updater = Process.Start(start))
            {
                Assert.True(updater.WaitForExit(60000));
                Assert.Equal(0, updater.ExitCode);
            }

            Assert.False(File.Exists(Path.Combine(dir, "DotNetZip.dll")));
            Assert.False(Directory.Exists(Path.Combine(dir, "nl")));
            Assert.False(File.Exists(Path.Combine(dir, "_tmp.zip")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(bin, Client)), File.ReadAllBytes(Path.Combine(dir, Client)));
            // Processes whose environment can't be read give an empty string and are skipped.
            Process[] started = Process.GetProcesses().Where(p => ReadEnvironment(p).Contains("UPDATE_TEST=" + marker)).ToArray();
            Assert.NotEmpty(started);
            // Kills the started client so that it doesn't outlive the test.
            foreach (Process p in started) p.Kill();
        }

        [Fact]
        public void AFailedDownloadIsReportedAndEndsTheUpdate()
        {
            string dir = Path.Combine(Path.GetTempPath(), "update-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RalvoLor.exe"), Path.Combine(dir, "RalvoLor.exe"));
            File.WriteAllText(Path.Combine(dir, Client), "old build");
            var start = new ProcessStartInfo("mono", "RalvoLor.exe " + Ui.Server.Url + "updater/missing.zip") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true };
            using (Process updater = Process.Start(start))
            {
                // Standard output is read to the end before waiting, so a full pipe buffer can't
                // block the child.
                string output = updater.StandardOutput.ReadToEnd();
                Assert.True(updater.WaitForExit(60000));
                Assert.Contains("Exception: ", output);
                Assert.Equal(255, updater.ExitCode);
            }
        }

        private static string ReadEnvironment(Process p)
        {
            // The environ file holds NUL-separated NAME=value entries, and a Contains on the whole
            // text finds one of them. Processes that have exited or belong to other users throw,
            // which gives an empty string.
            try { return File.ReadAllText("/proc/" + p.Id + "/environ"); }
            catch (Exception) { return ""; }
        }
    }
}
