namespace SelsaRo
{
    // One entry of the company protocol (GetProtocolItem).
    public class TypeProtocolItem
    {
        public string DateString;
        public string UserID;
        public string Section;
        public string Title;
        public string Details;
    }
}
