// Stand-in server (see StandInServer.cs): the XML shapes that several scripts answer with,
// built from the stored data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        private IEnumerable<XElement> Users => Db.Element("Users").Elements("User");
        private IEnumerable<XElement> Vehicles => Db.Element("Vehicles").Elements("Vehicle");
        private IEnumerable<XElement> Plans => Db.Element("Plans").Elements("Plan");
        private IEnumerable<XElement> AllShifts => Plans.SelectMany(p => p.Element("Shifts").Elements("Shift"));

        private XElement UserById(string id) => Users.FirstOrDefault(u => Id(u) == id);
        private XElement VehicleById(string id) => Vehicles.FirstOrDefault(v => Id(v) == id);
        private XElement ShiftById(string id) => AllShifts.FirstOrDefault(s => Id(s) == id);

        private static DateTime PlanDate(XElement plan) => DateTime.ParseExact((string)plan.Element("Date"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
        private static DateTime ShiftDate(XElement shift) => PlanDate(shift.Parent.Parent);

        private XElement ShiftXml(XElement shift)
        {
            DateTime date = ShiftDate(shift);
            return new XElement("Shift", shift.Element("ID"),
                new XElement("DateYear", date.Year), new XElement("DateMonth", date.Month), new XElement("DateDay", date.Day),
                shift.Elements().Where(e => e.Name != "ID"));
        }

        private XElement ShiftsXml(Func<XElement, bool> which)
        {
            return new XElement("Shifts", AllShifts.Where(which).OrderBy(ShiftDate).Select(ShiftXml));
        }

        private XElement DamageXml(XElement damage) => new XElement("Damage", damage.Elements());

        // The rate of done duties among the member's duties up to today, the last lim of them when lim is given;
        // empty for a member without such duties.
        private string ShiftDonePercentage(string userId, string lim)
        {
            var past = AllShifts.Where(s => (string)s.Element("AssignedDriverID") == userId && ShiftDate(s) <= DateTime.Today)
                .OrderByDescending(ShiftDate).ToList();
            if (int.TryParse(lim, out int last))
            {
                past = past.Take(last).ToList();
            }
            if (past.Count == 0)
            {
                return "";
            }
            double rate = past.Count(s => (string)s.Element("ReportReceived") == "1") * 100.0 / past.Count;
            return rate.ToString("0.#", CultureInfo.InvariantCulture);
        }

        private XElement HolidaysXml(string userId)
        {
            return new XElement("Holidays", Db.Element("Holidays").Elements("Holiday")
                .Where(h => (string)h.Element("DriverID") == userId).Select(h => new XElement("Holiday", h.Elements())));
        }

        private XElement DriverXml(XElement user, string lim = "")
        {
            string id = Id(user);
            return new XElement("Driver", user.Element("ID"), user.Element("Name"), user.Element("EMail"), user.Element("IsSystemUser"),
                user.Element("CurrentVehicleID"), user.Element("CurrentShiftID"),
                new XElement("ShiftDonePercentage", ShiftDonePercentage(id, lim)),
                HolidaysXml(id),
                new XElement("Crashes", Db.Element("Accidents").Elements("Accident").Where(a => (string)a.Element("DriverID") == id)
                    .Select(a => new XElement("Crash", a.Element("Timestamp"), a.Element("Description")))),
                new XElement("Damages", Db.Element("Damages").Elements("Damage").Where(d => (string)d.Element("ResponsibleDriver") == id).Select(DamageXml)),
                new XElement("Delays", Db.Element("Delays").Elements("Delay").Where(d => (string)d.Element("ResponsibleDriver") == id)
                    .Select(d => new XElement("Delay", d.Element("ID"), d.Element("ResponsibleDriver"),
                        new XElement("DutyDescription", (string)ShiftById((string)d.Element("ShiftID"))?.Element("Description") ?? ""),
                        d.Element("Description"), d.Element("DateString")))),
                ShiftsXml(s => (string)s.Element("AssignedDriverID") == id),
                user.Element("RealTime"),
                user.Elements().Where(e => e.Name.LocalName.StartsWith("Drv")),
                user.Element("GearShift"), user.Element("MapRestrictions"));
        }

        private XElement VehicleXml(XElement vehicle)
        {
            var damages = Db.Element("Damages").Elements("Damage").Where(d => (string)d.Element("VehicleID") == Id(vehicle)).ToList();
            DateTime registered = DateTime.ParseExact((string)vehicle.Element("RegisterDate"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            return new XElement("Vehicle", vehicle.Element("ID"), vehicle.Element("Typ"), vehicle.Element("VehType"), vehicle.Element("Werbung"),
                vehicle.Element("Details"),
                new XElement("DaysSinceRegistered", (DateTime.Today - registered).Days),
                new XElement("RegisterDate", registered.ToString("dd.MM.yyyy")),
                vehicle.Element("Status"),
                new XElement("CurrentDriver", (string)UserById((string)vehicle.Element("CurrentDriver"))?.Element("Name") ?? ""),
                vehicle.Element("ImageFile"),
                new XElement("VehicleDamage", new XAttribute("NumberOfUnfixedDamages", damages.Count(d => (string)d.Element("Fixed") != "1")),
                    damages.Select(DamageXml)),
                ShiftsXml(s => (string)s.Element("AssignedWagennummer") == Id(vehicle)));
        }
    }
}
