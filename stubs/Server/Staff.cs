// Stand-in server (see StandInServer.cs): the staff administration (list, hire, dismiss, driving licence).
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        [Script("client_admin_staff.php")]
        private string StaffScript(Request r)
        {
            XElement member = UserById(r["id"]);
            switch (r["action"])
            {
                case "add":
                    if (Users.Any(u => string.Equals((string)u.Element("Name"), r["name"], StringComparison.OrdinalIgnoreCase)))
                    {
                        return "NAMEINUSE";
                    }
                    // The real server mails the access data; the stand-in prints them on its console.
                    string password = Guid.NewGuid().ToString("N").Substring(0, 8);
                    string id = NextId(Users).ToString();
                    Db.Element("Users").Add(new XElement("User", new XElement("ID", id), new XElement("Name", r["name"]), new XElement("EMail", r["email"]),
                        new XElement("PasswordHash", PasswordHash(password)), new XElement("IsDriver", 0), new XElement("IsSystemUser", 0),
                        new XElement("ExtendedLicense", 0), new XElement("AdministrationRights", "0000000000"),
                        new XElement("CurrentVehicleID"), new XElement("CurrentShiftID"), new XElement("RealTime", 0), new XElement("GearShift", 0),
                        Enumerable.Range(0, 7).Select(d => new[] { new XElement("Drv" + d + "From"), new XElement("Drv" + d + "To") }),
                        new XElement("MapRestrictions")));
                    Console.WriteLine("Zugangsdaten an " + r["email"] + ": Benutzername " + r["name"] + ", Passwort " + password);
                    Log(Id(r.User), "STAFF", "Mitarbeiter eingestellt", r["name"]);
                    return "OK";
                case "delete":
                    if (HasPlannedShifts(r["id"]))
                    {
                        return "PLANNED";
                    }
                    if ((string)member.Element("CurrentVehicleID") != "")
                    {
                        return "HASVEHICLE";
                    }
                    member.SetElementValue("LaidOff", 1);
                    Log(Id(r.User), "STAFF", "Mitarbeiter entlassen", (string)member.Element("Name"));
                    return "OK";
                case "license_change":
                    if (r["newmode"] == "0" && HasPlannedShifts(r["id"]))
                    {
                        return "PLANNED";
                    }
                    member.SetElementValue("IsDriver", r["newmode"] == "0" ? 0 : 1);
                    member.SetElementValue("ExtendedLicense", r["newmode"] == "2" ? 1 : 0);
                    Log(Id(r.User), "STAFF", "Fahrerzulassung geändert", (string)member.Element("Name") + ": " + new[] { "Keine Zulassung", "Normal", "Erweitert" }[int.Parse(r["newmode"])]);
                    return "OK";
            }
            var staff = Users.Where(u => !Flag(u, "LaidOff") && (r["mode"] == "fulllist" || !Flag(u, "IsSystemUser")));
            return Xml(new XElement("Staff", staff.Select(u =>
            {
                string uid = Id(u);
                int shifts = AllShifts.Count(s => (string)s.Element("AssignedDriverID") == uid && ShiftDate(s) <= DateTime.Today);
                return new XElement("Member", u.Element("ID"), u.Element("Name"), u.Element("EMail"), u.Element("IsDriver"), u.Element("IsSystemUser"),
                    u.Element("ExtendedLicense"), new XElement("ShiftAmount", shifts),
                    new XElement("ShiftDonePercentage", ShiftDonePercentage(uid, r["lim"])),
                    new XElement("DelayAmount", Db.Element("Delays").Elements("Delay").Count(d => (string)d.Element("ResponsibleDriver") == uid)),
                    new XElement("DamageAmount", Db.Element("Damages").Elements("Damage").Count(d => (string)d.Element("ResponsibleDriver") == uid)),
                    new XElement("CrashAmount", Db.Element("Accidents").Elements("Accident").Count(a => (string)a.Element("DriverID") == uid)),
                    new XElement("AdministrationRights", ((string)u.Element("AdministrationRights")).Select(c => new XElement("Right", c))),
                    HolidaysXml(uid));
            })));
        }

        // Duties of the member from today on that are not done yet.
        private bool HasPlannedShifts(string userId)
        {
            return AllShifts.Any(s => (string)s.Element("AssignedDriverID") == userId && ShiftDate(s) >= DateTime.Today && (string)s.Element("ReportReceived") != "1");
        }

        // The client's SHA1.DoubleSaltSHA1: the stored form of a password.
        private static string PasswordHash(string password)
        {
            using (var sha = SHA1.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes("TalteTor#Salz" + password + "TalteTor#Salz")).Select(b => b.ToString("x2")));
            }
        }
    }
}
