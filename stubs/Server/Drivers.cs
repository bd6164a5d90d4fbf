// Stand-in server (see StandInServer.cs): the drivers' records and names lists.
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        private static bool Flag(XElement item, string name) => (string)item.Element(name) == "1";

        [Script("client_admin_drivers_get.php")]
        private string DriversGet(Request r)
        {
            var members = Users.Where(u => r["mode"] == "full_and_laidoff_list" || !Flag(u, "LaidOff"));
            if (r["id"] != "")
            {
                members = members.Where(u => Id(u) == r["id"]);
            }
            if (r["namesonly"] == "true")
            {
                return Xml(new XElement("Names", members.Select(u => new XElement("Driver", u.Element("ID"), u.Element("Name")))));
            }
            if (r["id"] == "")
            {
                members = members.Where(u => Flag(u, "IsDriver") && !(r["mode"] == "disposition" && Flag(u, "IsSystemUser")));
            }
            return Xml(new XElement("Drivers", members.Select(u => DriverXml(u, r["lim"]))));
        }
    }
}
