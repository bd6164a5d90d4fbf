/*
 * Holds one workshop add-on's IDs, name, image, type, link, author and an integer Hidden value.
 */
namespace SelsaRo
{
    // A workshop add-on (GetWorkshop).
    public class TypeWorkshop
    {
        public string ID;
        public string Name;
        public string Image;
        public string Type;
        public string WSLink;
        public string WSID;
        public string Author;
        public int Hidden;
    }
}
