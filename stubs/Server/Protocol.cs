// Stand-in server (see StandInServer.cs): the company protocol, which Log() writes.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        private static DateTime EntryDate(XElement entry) => DateTime.ParseExact((string)entry.Element("DateString"), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        [Script("client_admin_protocol.php")]
        private string ProtocolScript(Request r)
        {
            var entries = Db.Element("Protocol").Elements("Entry");
            if (r["action"] == "clear")
            {
                DateTime before = DateTime.Now.AddDays(-int.Parse(r["days"]));
                var old = entries.Where(e => EntryDate(e) < before).ToList();
                old.ForEach(e => e.Remove());
                Log(Id(r.User), "PROTOCOL", "Protokoll bereinigt", old.Count + " Einträge älter als " + r["days"] + " Tage gelöscht");
                return "OK";
            }
            // Newest first; an empty uid means every member, an empty limit every entry.
            var matching = entries.Reverse()
                .Where(e => (r["uid"] == "" || (string)e.Element("StaffID") == r["uid"]) && r["sect"].Split(',').Contains((string)e.Element("Section")))
                .ToList();
            var shown = int.TryParse(r["limit"], out int limit) ? matching.Take(limit) : matching;
            return Xml(new XElement("Protocol", new XAttribute("TotalItems", matching.Count), shown));
        }
    }
}
