namespace SelsaRo
{
    // A delay reported for a duty.
    public class TypeDelay
    {
        public string ID;
        public string ResponsibleDriver;
        public string ShiftDescription;
        public string Description;
        public string DateString;
    }
}
