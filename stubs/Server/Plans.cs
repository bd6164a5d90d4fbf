// Stand-in server (see StandInServer.cs): day plans, their duties and the duty templates.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        private static readonly string[] Weekdays = { "monday", "tuesday", "wednesday", "thursday", "friday", "saturday", "sunday" };
        // The plan that client_admin_dayshiftplan_new_save.php made last: new duties without plan_id join it.
        private XElement lastNewPlan;

        [Script("client_admin_dayshiftplans_get.php")]
        private string DayShiftPlansGet(Request r)
        {
            return Xml(new XElement("Plans", Plans.OrderBy(PlanDate).Select(p => new XElement("Plan", p.Element("ID"),
                new XElement("DateYear", PlanDate(p).Year), new XElement("DateMonth", PlanDate(p).Month), new XElement("DateDay", PlanDate(p).Day),
                p.Element("Confirmed"), p.Element("Complete"),
                new XElement("Shifts", p.Element("Shifts").Elements("Shift").Select(ShiftXml))))));
        }

        [Script("client_admin_dayshiftplan_new_save.php")]
        private string DayShiftPlanNewSave(Request r)
        {
            var date = new DateTime(int.Parse(r["date_year"]), int.Parse(r["date_month"]), int.Parse(r["date_day"]));
            lastNewPlan = new XElement("Plan", new XElement("ID", NextId(Plans)), new XElement("Date", date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                new XElement("Confirmed", 0), new XElement("Complete", 0), new XElement("Shifts"));
            Db.Element("Plans").Add(lastNewPlan);
            Log(Id(r.User), "SHIFTMANAGEMENT", "Dienstplan erstellt", date.ToString("dd.MM.yyyy"));
            return "OK";
        }

        [Script("client_admin_shift.php")]
        private string ShiftScript(Request r)
        {
            XElement shift;
            switch (r["action"])
            {
                case "new_save":
                    XElement plan = r["plan_id"] == "" ? lastNewPlan : Plans.FirstOrDefault(p => Id(p) == r["plan_id"]);
                    shift = new XElement("Shift", new XElement("ID", NextId(AllShifts)));
                    SetShiftFields(shift, r);
                    shift.Add(new XElement("ReportReceived", 0), new XElement("ReportTimestamp", 0), new XElement("ReportText", ""));
                    plan.Element("Shifts").Add(shift);
                    Log(Id(r.User), "SHIFTS", "Dienst angelegt", r["description"]);
                    break;
                case "edit_save":
                    shift = ShiftById(r["id"]);
                    SetShiftFields(shift, r);
                    Log(Id(r.User), "SHIFTS", "Dienst geändert", r["description"]);
                    break;
                case "delete":
                    shift = ShiftById(r["id"]);
                    shift.Remove();
                    Log(Id(r.User), "SHIFTS", "Dienst gelöscht", (string)shift.Element("Description"));
                    break;
            }
            return "OK";
        }

        private static void SetShiftFields(XElement shift, Request r)
        {
            shift.SetElementValue("MapID", r["map_id"]);
            shift.SetElementValue("Line", r["line"]);
            shift.SetElementValue("Description", r["description"]);
            shift.SetElementValue("Details", r["details"]);
            shift.SetElementValue("TimeFrom", r["time_from"]);
            shift.SetElementValue("TimeTo", r["time_to"]);
            shift.SetElementValue("AssignedWagennummer", r["assigned_wagennummer"]);
            shift.SetElementValue("AssignedDriverID", r["assigned_driver_id"]);
            shift.SetElementValue("RealTime", r["realtime"]);
        }

        [Script("client_admin_shift_template.php")]
        private string ShiftTemplateScript(Request r)
        {
            var templates = Db.Element("Templates").Elements("Template");
            switch (r["action"])
            {
                case "load":
                    return Xml(new XElement("Templates", templates
                        .Where(t => Flag(t, "Active") && Flag(t, "Auto" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(r["day"])))
                        .Select(t => new XElement("Template", t.Element("MapID"), t.Element("Line"), t.Element("Description"),
                            t.Element("TimeFrom"), t.Element("TimeTo"), t.Element("Details")))));
                case "get":
                    return Xml(new XElement("Templates", templates));
                case "new":
                case "edit":
                    XElement template = r["action"] == "new" ? new XElement("Template", new XElement("ID", NextId(templates))) : templates.FirstOrDefault(t => Id(t) == r["id"]);
                    if (template == null)
                    {
                        return "Vorlage nicht gefunden.";
                    }
                    foreach (string field in new[] { "MapID:map", "Line:line", "Description:description", "Details:details", "TimeFrom:time_from", "TimeTo:time_to", "Active:active" }
                        .Concat(Weekdays.Select(d => "Auto" + CultureInfo.InvariantCulture.TextInfo.ToTitleCase(d) + ":auto_" + d)))
                    {
                        template.SetElementValue(field.Split(':')[0], r[field.Split(':')[1]]);
                    }
                    if (template.Parent == null)
                    {
                        Db.Element("Templates").Add(template);
                    }
                    Log(Id(r.User), "SHIFTTEMPLATES", r["action"] == "new" ? "Dienstvorlage angelegt" : "Dienstvorlage geändert", r["description"]);
                    return "OK";
            }
            return "Unbekannte Aktion.";
        }
    }
}
