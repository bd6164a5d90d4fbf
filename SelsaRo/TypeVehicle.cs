using System.Collections.Generic;

namespace SelsaRo
{
    // A vehicle of the fleet (GetVehicle); StatusInt 0 free, 1 driven, 2 out of service, 3 garage.
    public class TypeVehicle
    {
        public string Wagennummer;
        public string Typ;
        public string VehType;
        public string Werbung;
        public string Details;
        public int DaysSinceRegistered;
        public string RegisterDate;
        public int StatusInt;
        public string StatusString;
        public string ImageFilename;
        public int UnrepairedDamages;
        public List<VehicleDamage> Damages = new List<VehicleDamage>();
        public List<TypeShiftPlanned> Shifts = new List<TypeShiftPlanned>();
    }
}
