namespace SelsaRo
{
    // A duty template; AutoPlan runs from Monday = 0 to Sunday = 6.
    public class TypeShiftTemplate
    {
        public string ID;
        public string MapID;
        public string Line;
        public string Description;
        public string Details;
        public string TimeFrom;
        public string TimeTo;
        public bool Active;
        public bool[] AutoPlan = new bool[7];
    }
}
