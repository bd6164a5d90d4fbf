// Stand-in server (see StandInServer.cs): the fleet.
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        [Script("client_admin_vehicle.php")]
        private string VehicleScript(Request r)
        {
            if (r["action"] == "to_garage")
            {
                XElement vehicle = VehicleById(r["vehicle_id"]);
                if (vehicle != null)
                {
                    vehicle.SetElementValue("Status", "3");
                    Log(Id(r.User), "GARAGE", "Fahrzeug in die Werkstatt geholt", "Wagen " + r["vehicle_id"]);
                }
                return "OK";
            }
            var vehicles = Vehicles;
            if (r["garage"] == "only")
            {
                vehicles = vehicles.Where(v => (string)v.Element("Status") == "3");
            }
            if (r["wagennummer"] != "")
            {
                vehicles = vehicles.Where(v => Id(v) == r["wagennummer"]);
            }
            return Xml(new XElement("Vehicles", vehicles.Select(VehicleXml)));
        }
    }
}
