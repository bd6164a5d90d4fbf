// Stand-in server (see StandInServer.cs): the vehicle thumbnails, stored as files under
// vehicle_images in the data folder (served from there by GET).
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        [Script("client_admin_thumbnail.php")]
        private string Thumbnails(Request r)
        {
            string folder = Path.Combine(DataFolder, "vehicle_images");
            Directory.CreateDirectory(folder);
            if (r["action"] == "delete")
            {
                string file = Path.Combine(folder, Path.GetFileName(r["file"]));
                if (File.Exists(file))
                {
                    File.Delete(file);
                    Log(Id(r.User), "VEHICLES", "Vorschaubild gelöscht", r["file"]);
                }
                return "OK";
            }
            if (r["action"] == "upload")
            {
                // multipart/form-data as WebClient.UploadFile sends it: the file is the part named "file".
                Encoding bytes = Encoding.GetEncoding("ISO-8859-1");
                string body = bytes.GetString(r.Body);
                string boundary = "\r\n--" + r.ContentType.Substring(r.ContentType.IndexOf("boundary=") + 9).Trim('"');
                foreach (string part in ("\r\n" + body).Split(new[] { boundary }, System.StringSplitOptions.None))
                {
                    int split = part.IndexOf("\r\n\r\n");
                    Match name = Regex.Match(split < 0 ? "" : part.Substring(0, split), "name=\"file\"; filename=\"([^\"]+)\"");
                    if (name.Success)
                    {
                        string file = Path.GetFileName(name.Groups[1].Value.Replace('\\', '/'));
                        File.WriteAllBytes(Path.Combine(folder, file), bytes.GetBytes(part.Substring(split + 4)));
                        Log(Id(r.User), "VEHICLES", "Vorschaubild hochgeladen", file);
                    }
                }
                return "OK";
            }
            return Xml(new XElement("Thumbnails", Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(f => f)
                .Select(f => new XElement("Thumbnail", f))));
        }
    }
}
