/*
 * Builds one holiday record from five strings, parsing both dates with a fixed pattern and the
 * invariant culture so that the machine's culture cannot change the result.
 */
using System;
using System.Globalization;

namespace SelsaRo
{
    // A holiday of a staff member; the server sends the dates as yyyyMMdd.
    public class TypeHoliday
    {
        public string ID;
        public DateTime DateFrom;
        public DateTime DateTo;
        public string Reason;
        public string DriverID;

        public TypeHoliday(string Ident, string From, string To, string HolidayReason, string Driver)
        {
            ID = Ident;
            // ParseExact throws FormatException for any text not matching yyyyMMdd exactly, and
            // ArgumentNullException for null, so a bad date fails the constructor.
            DateFrom = DateTime.ParseExact(From, "yyyyMMdd", CultureInfo.InvariantCulture);
            DateTo = DateTime.ParseExact(To, "yyyyMMdd", CultureInfo.InvariantCulture);
            Reason = HolidayReason;
            DriverID = Driver;
        }
    }
}
