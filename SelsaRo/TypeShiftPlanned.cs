/*
 * Holds one planned duty: date, map, line, texts, start and end times as strings, vehicle number
 * and driver, and the report state kept as both a bool and an int, with its date and text.
 */
using System;

namespace SelsaRo
{
    // One planned duty, as GetShift reads it from the server.
    public class TypeShiftPlanned
    {
        public string ID;
        public DateTime PlannedDate;
        public string MapID;
        public string Line;
        public string Description;
        public string Details;
        public string TimeFrom;
        public string TimeTo;
        public string Wagennummer;
        public string DriverID;
        public bool RealTime;
        public bool ReportReceivedBool;
        public int ReportReceived;
        public DateTime ReportDate;
        public string ReportText;
    }
}
