namespace SelsaRo
{
    // One weekday's availability of a driver: from and to, or not set.
    public struct TypeAvailableTimecouple
    {
        public bool IsSet;
        public int FromHour;
        public int FromMinute;
        public int ToHour;
        public int ToMinute;
    }
}
