namespace SelsaRo
{
    // A damage of a vehicle, fixed or not.
    public class VehicleDamage
    {
        public string ID;
        public string ResponsibleDriver;
        public string VehicleID;
        public string Duty;
        public string DamageDescription;
        public string DateString;
        public bool Fixed;
        public string FixedComment;
    }
}
