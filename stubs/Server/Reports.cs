// Stand-in server (see StandInServer.cs): the trip report of a duty: its delays, damages and accidents.
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        [Script("client_admin_get_delays.php")]
        private string GetDelays(Request r)
        {
            return Xml(new XElement("Delays", Db.Element("Delays").Elements("Delay").Where(d => (string)d.Element("ShiftID") == r["shift_id"])
                .Select(d => new XElement("Delay", (string)d.Element("Description")))));
        }

        [Script("client_admin_get_damages.php")]
        private string GetDamages(Request r)
        {
            return Xml(new XElement("Damages", Db.Element("Damages").Elements("Damage").Where(d => (string)d.Element("Duty") == r["shift_id"]).Select(DamageXml)));
        }

        [Script("client_admin_get_accidents.php")]
        private string GetAccidents(Request r)
        {
            return Xml(new XElement("Accidents", Db.Element("Accidents").Elements("Accident").Where(a => (string)a.Element("ShiftID") == r["shift_id"])
                .Select(a => new XElement("Accident", (string)a.Element("Description")))));
        }
    }
}
