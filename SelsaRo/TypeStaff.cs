using System.Collections.Generic;

namespace SelsaRo
{
    // A staff member as the staff administration lists it; the counts stay as the server's text.
    public class TypeStaff
    {
        public string ID;
        public string Name;
        public string EMail;
        public bool IsDriver;
        public bool IsSystemUser;
        public bool ExtendedLicense;
        public string ShiftsStr;
        public string ShiftsPercentStr;
        public string DelaysStr;
        public string DamagesStr;
        public string CrashesStr;
        public bool[] AdministrationRights = new bool[10];
        public List<TypeHoliday> Holidays = new List<TypeHoliday>();
        public bool Available;
    }
}
