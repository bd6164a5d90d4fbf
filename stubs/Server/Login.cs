// Stand-in server (see StandInServer.cs): the login.
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        [Script("client_login.php")]
        private string Login(Request r)
        {
            XElement u = r.User;
            Log(Id(u), "LOGINTRIES", "Anmeldung", (string)u.Element("Name"));
            return Xml(new XElement("User",
                u.Element("ID"), u.Element("Name"), u.Element("IsDriver"), u.Element("ExtendedLicense"),
                u.Element("CurrentVehicleID"), u.Element("CurrentShiftID"),
                new XElement("Maps", Db.Element("Maps").Elements("Map"))));
        }
    }
}
