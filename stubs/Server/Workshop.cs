// Stand-in server (see StandInServer.cs): the workshop add-ons.
using System;
using System.Linq;
using System.Xml.Linq;

namespace StandIn
{
    public partial class StandInServer
    {
        private XElement WorkshopItems => Db.Element("Workshop");

        // All add-ons, hidden ones with their flag; an image stored as a path under the data folder
        // is answered as this server's URL of it.
        [Script("client_workshop_get.php")]
        private string WorkshopGet(Request r)
        {
            return Xml(new XElement("Workshop", WorkshopItems.Elements("Item").Select(i => new XElement("Item",
                i.Element("ID"), i.Element("Name"),
                new XElement("Image", (string)i.Element("Image") == "" ? "" : new Uri(new Uri(Url), (string)i.Element("Image")).ToString()),
                i.Element("Type"), i.Element("WSLink"), i.Element("WSID"), i.Element("Author"), i.Element("Hidden")))));
        }

        // create: a new add-on, hidden until it is released; edit: changes the add-on with that id.
        [Script("client_admin_workshop.php")]
        private string WorkshopAdmin(Request r)
        {
            XElement item = WorkshopItems.Elements("Item").FirstOrDefault(i => Id(i) == r["id"]);
            if (r["action"] == "create")
            {
                item = new XElement("Item", new XElement("ID", NextId(WorkshopItems.Elements("Item"))), new XElement("Hidden", "1"));
                WorkshopItems.Add(item);
            }
            item.SetElementValue("WSID", r["item_id"]);
            item.SetElementValue("Name", r["item_name"]);
            item.SetElementValue("Author", r["item_author"]);
            item.SetElementValue("WSLink", r["item_link"]);
            item.SetElementValue("Image", r["image_link"]);
            item.SetElementValue("Type", r["item_type"]);
            Log(Id(r.User), "SYSTEM", r["action"] == "create" ? "Workshop-Eintrag erstellt" : "Workshop-Eintrag bearbeitet", r["item_name"]);
            return "OK";
        }
    }
}
