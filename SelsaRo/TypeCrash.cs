namespace SelsaRo
{
    // An accident of a driver.
    public class TypeCrash
    {
        public string DateString;
        public string ResponsibleDriver;
        public string Description;
    }
}
