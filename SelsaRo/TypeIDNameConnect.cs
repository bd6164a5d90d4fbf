namespace SelsaRo
{
    // An ID with its display name, as the server's names lists send them (maps, drivers).
    public class TypeIDNameConnect
    {
        public string ID;
        public string Name;
    }
}
