// Stand-in server (see StandInServer.cs): the garage: damages, their repair and taking a vehicle out.
using System;
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        [Script("client_register_damage.php")]
        private string RegisterDamage(Request r)
        {
            XElement damages = Db.Element("Damages");
            damages.Add(new XElement("Damage", new XElement("ID", NextId(damages.Elements())),
                new XElement("ResponsibleDriver", r["user_id"]), new XElement("VehicleID", r["vehicle_id"]), new XElement("Duty", ""),
                new XElement("Description", r["description"]), new XElement("DateString", DateTime.Today.ToString("dd.MM.yyyy")),
                new XElement("Fixed", "0"), new XElement("FixedComment", "")));
            Log(Id(r.User), "GARAGE", "Schaden gemeldet", "Wagen " + r["vehicle_id"] + ": " + r["description"]);
            return "OK";
        }

        [Script("client_admin_damage_repair.php")]
        private string RepairDamage(Request r)
        {
            XElement damage = Db.Element("Damages").Elements("Damage").FirstOrDefault(d => Id(d) == r["dmg_id"]);
            if (damage != null)
            {
                damage.SetElementValue("Fixed", "1");
                damage.SetElementValue("FixedComment", r["fixed_comment"]);
                Log(Id(r.User), "GARAGE", "Schaden behoben", "Wagen " + (string)damage.Element("VehicleID") + ": " + r["fixed_comment"]);
            }
            return "OK";
        }

        [Script("client_takeover_vehicle.php")]
        private string TakeOverVehicle(Request r)
        {
            XElement vehicle = VehicleById(r["wagennummer"]);
            if (vehicle != null)
            {
                vehicle.SetElementValue("Status", "1");
                vehicle.SetElementValue("CurrentDriver", Id(r.User));
                r.User.SetElementValue("CurrentVehicleID", r["wagennummer"]);
                Log(Id(r.User), "GARAGE", "Fahrzeug aus der Werkstatt übernommen", "Wagen " + r["wagennummer"]);
            }
            return "OK";
        }
    }
}
