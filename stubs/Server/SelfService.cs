// Stand-in server (see StandInServer.cs): a member's own weekly availability, holiday requests and
// password.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        [Script("client_store_availability.php")]
        private string StoreAvailability(Request r)
        {
            XElement user = UserById(r["user_id"]);
            user.SetElementValue("RealTime", r["realtime"]);
            user.SetElementValue("GearShift", r["gearshift"]);
            user.Element("MapRestrictions").ReplaceNodes(r["map_exclusions"].Split(new[] { '-' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(id => new XElement("MapID", id)));
            string[] days = r["av"].Split(';');
            for (int i = 0; i < 7; i++)
            {
                string[] span = days[i].Split('-');
                user.SetElementValue("Drv" + i + "From", days[i] == "-" ? "" : span[0]);
                user.SetElementValue("Drv" + i + "To", days[i] == "-" ? "" : span[1]);
            }
            Log(Id(r.User), "AV", "Dienstzeiten geändert", (string)user.Element("Name") + ": " + r["av"]);
            return "DONE";
        }

        [Script("client_register_holiday.php")]
        private string RegisterHoliday(Request r)
        {
            DateTime from = DateTime.ParseExact(r["date_from"], "yyyyMMdd", CultureInfo.InvariantCulture);
            DateTime to = DateTime.ParseExact(r["date_to"], "yyyyMMdd", CultureInfo.InvariantCulture);
            XElement holidays = Db.Element("Holidays");
            int overlaps = holidays.Elements("Holiday").Count(h => (string)h.Element("DriverID") == r["user_id"]
                && string.CompareOrdinal((string)h.Element("DateFrom"), r["date_to"]) <= 0 && string.CompareOrdinal((string)h.Element("DateTo"), r["date_from"]) >= 0);
            if (overlaps > 0)
            {
                return "OVERLAPS:" + overlaps;
            }
            int shifts = AllShifts.Count(s => (string)s.Element("AssignedDriverID") == r["user_id"] && ShiftDate(s) >= from && ShiftDate(s) <= to);
            if (shifts > 0)
            {
                return "SHIFTS:" + shifts;
            }
            holidays.Add(new XElement("Holiday", new XElement("ID", NextId(holidays.Elements("Holiday"))),
                new XElement("DateFrom", r["date_from"]), new XElement("DateTo", r["date_to"]),
                new XElement("Reason", r["reason"]), new XElement("DriverID", r["user_id"])));
            Log(Id(r.User), "HOLIDAYS", "Urlaubsantrag eingereicht", (string)UserById(r["user_id"])?.Element("Name") + ": " + r["date_from"] + " bis " + r["date_to"]);
            return "OK";
        }

        [Script("client_change_pw.php")]
        private string ChangePassword(Request r)
        {
            XElement user = UserById(r["id"]);
            user.SetElementValue("PasswordHash", r["new_pw"]);
            Log(Id(r.User), "STAFF", "Passwort geändert", (string)user.Element("Name"));
            return "OK";
        }
    }
}
