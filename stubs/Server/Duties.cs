// Stand-in server (see StandInServer.cs): a driver's day plan page, a single duty and starting it.
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        // The day's duties as a page for the client's browser: a click on a duty or a vehicle sets
        // the page title to SHIFT:<id> or VEHICLE:<nr>, which the client reads, and then back to empty.
        [Script("client_shiftplans_get.php")]
        private string ShiftPlansPage(Request r)
        {
            DateTime date = DateTime.ParseExact(r["date"], "dd-MM-yyyy", CultureInfo.InvariantCulture);
            var page = new StringBuilder("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title></title><script>function pick(t){document.title=t;setTimeout(function(){document.title='';},500);}</script></head><body>");
            page.Append("<h1>Dienstplan " + date.ToString("dd.MM.yyyy") + "</h1><table><tr><th>Zeit</th><th>Linie</th><th>Dienst</th><th>Wagen</th><th>Fahrer</th></tr>");
            foreach (XElement shift in AllShifts.Where(s => ShiftDate(s) == date).OrderBy(s => (string)s.Element("TimeFrom")))
            {
                string driver = (string)shift.Element("AssignedDriverID") == "ANY" ? "Frei zu vergeben" : (string)UserById((string)shift.Element("AssignedDriverID"))?.Element("Name");
                string vehicle = WebUtility.HtmlEncode((string)shift.Element("AssignedWagennummer"));
                page.Append("<tr><td>" + shift.Element("TimeFrom").Value + " - " + shift.Element("TimeTo").Value + "</td><td>" + WebUtility.HtmlEncode(shift.Element("Line").Value)
                    + "</td><td><a href=\"#\" onclick=\"pick('SHIFT:" + Id(shift) + "')\">" + WebUtility.HtmlEncode(shift.Element("Description").Value)
                    + "</a></td><td><a href=\"#\" onclick=\"pick('VEHICLE:" + vehicle + "')\">" + vehicle + "</a></td><td>" + WebUtility.HtmlEncode(driver) + "</td></tr>");
            }
            return page.Append("</table></body></html>").ToString();
        }

        [Script("client_single_shift_get.php")]
        private string SingleShiftGet(Request r)
        {
            return Xml(new XElement("Shifts", AllShifts.Where(s => Id(s) == r["id"]).Select(ShiftXml)));
        }

        [Script("client_start_shift.php")]
        private string StartShift(Request r)
        {
            XElement shift = ShiftById(r["shift_id"]);
            if ((string)shift.Element("AssignedWagennummer") != r["current_wagennummer"])
            {
                return "VEHICLEFAIL";
            }
            if ((string)shift.Element("ReportReceived") != "0")
            {
                return "SHIFTFAIL";
            }
            if (Flag(shift, "RealTime"))
            {
                DateTime start = ShiftDate(shift) + TimeSpan.Parse((string)shift.Element("TimeFrom"), CultureInfo.InvariantCulture);
                if (DateTime.Now < start.AddMinutes(-15))
                {
                    return "REALTIME_TOOEARLY";
                }
                if (DateTime.Now > start.AddMinutes(15))
                {
                    return "REALTIME_TOOLATE";
                }
            }
            shift.SetElementValue("ReportReceived", 2);
            shift.SetElementValue("AssignedDriverID", r["user_id"]);
            UserById(r["user_id"]).SetElementValue("CurrentShiftID", Id(shift));
            Log(Id(r.User), "SHIFTS", "Dienst gestartet", (string)shift.Element("Description"));
            return "DONE";
        }
    }
}
