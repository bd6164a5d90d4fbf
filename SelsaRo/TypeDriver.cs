/*
 * Holds one driver's data for the client: identity and contact, current vehicle and duty, lists of
 * holidays, accidents, damages and delays each beside its own integer count, planned duties, and
 * excluded map IDs. The lists start empty and Availability starts with seven unset entries, so
 * days 0 to 6 can be indexed without a null check.
 */
using System.Collections.Generic;

namespace SelsaRo
{
    // A driver with availability, holidays, accidents, damages, delays and duties (GetDriver).
    public class TypeDriver
    {
        public string ID;
        public string Name;
        public string EMail;
        public bool IsSystemUser;
        public string CurrentVehicleID;
        public string CurrentShiftID;
        public string ShiftsPercentStr;
        public List<TypeHoliday> Holidays = new List<TypeHoliday>();
        public bool Available;
        public List<TypeCrash> Accidents = new List<TypeCrash>();
        public int AccidentAmount;
        public List<VehicleDamage> Damages = new List<VehicleDamage>();
        public int DamageAmount;
        public List<TypeDelay> Delays = new List<TypeDelay>();
        public int DelayAmount;
        public List<TypeShiftPlanned> Shifts = new List<TypeShiftPlanned>();
        public bool RealTime;
        // Monday = 0 … Sunday = 6
        public TypeAvailableTimecouple[] Availability = new TypeAvailableTimecouple[7];
        public bool GearShift;
        public List<int> ExcludedMaps = new List<int>();
    }
}
