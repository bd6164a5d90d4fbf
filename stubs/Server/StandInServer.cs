// Stand-in for the company's web server, which is not part of the shipped code and can't be had.
// It listens on 127.0.0.1 only, keeps its state in memory (loaded from seed.xml at start), checks
// username/password on every script (answering DENIED otherwise), does the real work on the stored
// data and writes a protocol entry for each change. Each script is a method marked [Script] in one
// of the partial class files beside this one; stored files under the data folder are served by GET.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web;
using System.Xml.Linq;

namespace StandIn
{
    [AttributeUsage(AttributeTargets.Method)]
    public class ScriptAttribute : Attribute
    {
        public readonly string Name;
        public ScriptAttribute(string name) { Name = name; }
    }

    // One call of a script: the logged-in user, the form fields (query and urlencoded body), the raw body.
    public class Request
    {
        public XElement User;
        public NameValueCollection Form;
        public byte[] Body;
        public string ContentType;
        public string this[string key] => Form[key] ?? "";
    }

    public partial class StandInServer
    {
        public readonly XElement Db;
        public readonly string DataFolder;
        public string Url { get; private set; }
        private HttpListener listener;
        private readonly Dictionary<string, MethodInfo> scripts = typeof(StandInServer)
            .GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Where(m => m.GetCustomAttribute<ScriptAttribute>() != null)
            .ToDictionary(m => m.GetCustomAttribute<ScriptAttribute>().Name);

        public StandInServer()
        {
            string here = AppDomain.CurrentDomain.BaseDirectory;
            Db = XElement.Load(Path.Combine(here, "seed.xml"));
            foreach (XElement dated in Db.Descendants().Where(e => e.Attribute("offset") != null).ToList())
            {
                dated.Value = DateTime.Today.AddDays((int)dated.Attribute("offset")).ToString((string)dated.Attribute("format") ?? "yyyy-MM-dd", CultureInfo.InvariantCulture);
                dated.RemoveAttributes();
            }
            DataFolder = Path.Combine(here, "data");
        }

        public void Start(int port)
        {
            Url = "http://127.0.0.1:" + port + "/";
            listener = new HttpListener();
            listener.Prefixes.Add(Url);
            listener.Start();
            listener.BeginGetContext(OnContext, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnContext(IAsyncResult result)
        {
            HttpListenerContext ctx;
            try
            {
                ctx = listener.EndGetContext(result);
                listener.BeginGetContext(OnContext, null);
            }
            catch (Exception)
            {
                return; // stopped
            }
            try
            {
                Handle(ctx);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                ctx.Response.StatusCode = 500;
            }
            ctx.Response.Close();
        }

        private void Handle(HttpListenerContext ctx)
        {
            string path = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath).TrimStart('/');
            var request = new Request { Form = HttpUtility.ParseQueryString(ctx.Request.Url.Query), ContentType = ctx.Request.ContentType ?? "" };
            using (var body = new MemoryStream())
            {
                ctx.Request.InputStream.CopyTo(body);
                request.Body = body.ToArray();
            }
            if (request.ContentType.StartsWith("application/x-www-form-urlencoded"))
            {
                request.Form.Add(HttpUtility.ParseQueryString(Encoding.UTF8.GetString(request.Body)));
            }

            byte[] answer;
            if (scripts.TryGetValue(path, out MethodInfo script))
            {
                string text;
                lock (Db)
                {
                    request.User = Db.Element("Users").Elements("User").FirstOrDefault(u =>
                        (string)u.Element("Name") == request["username"] && (string)u.Element("PasswordHash") == request["password"] && (string)u.Element("LaidOff") != "1");
                    text = request.User == null ? "DENIED" : (string)script.Invoke(this, new object[] { request });
                }
                ctx.Response.ContentType = text.StartsWith("<?xml ") ? "text/xml; charset=utf-8" : "text/html; charset=utf-8";
                answer = Encoding.UTF8.GetBytes(text);
            }
            else
            {
                string file = Path.GetFullPath(Path.Combine(DataFolder, path));
                if (!file.StartsWith(Path.GetFullPath(DataFolder)) || !File.Exists(file))
                {
                    ctx.Response.StatusCode = 404;
                    return;
                }
                answer = File.ReadAllBytes(file);
            }
            ctx.Response.ContentLength64 = answer.Length;
            ctx.Response.OutputStream.Write(answer, 0, answer.Length);
        }

        // An XML answer as the client's parsing needs it: exactly "<?xml " first, no BOM, no whitespace.
        private static string Xml(XElement root)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + root.ToString(SaveOptions.DisableFormatting);
        }

        private static string Id(XElement item) => (string)item.Element("ID");

        private static int NextId(IEnumerable<XElement> items)
        {
            return items.Select(i => int.Parse(Id(i))).DefaultIfEmpty(0).Max() + 1;
        }

        // Writes an entry of the company protocol; section codes as in the client's Protocol.cs.
        private void Log(string staffId, string section, string title, string details = "")
        {
            Db.Element("Protocol").Add(new XElement("Entry",
                new XElement("DateString", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")),
                new XElement("StaffID", staffId),
                new XElement("Section", section),
                new XElement("Title", title),
                new XElement("Details", details)));
        }
    }
}
