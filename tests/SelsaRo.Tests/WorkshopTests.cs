using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SelsaRo.Tests
{
    public class WorkshopTests
    {
        [Fact]
        public void ListShowsTheSeededAddOnWithItsImageAndSubscribeStartsTheDownloader()
        {
            string log = Path.Combine(Environment.CurrentDirectory, "_SWDR", "SWDR.log");
            // Removes the log first so that a line from an earlier run can't satisfy the wait
            // below.
            File.Delete(log);
            bool seededWithImage = false;
            string subscribed = null;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Workshop"), form =>
            {
                if (!(form is WorkshopForm)) return false;
                Label name = Ui.All(form).OfType<Label>().First(l => l.Text == "Stadtwerke-Gelenkbus");
                // The image counts as this item's when its PictureBox has the same Top as the name
                // label.
                seededWithImage = Ui.All(form).OfType<PictureBox>().Any(p => p.Top == name.Top && p.Image != null);
                // The subscribe link's Tag is the item ID that the log line must contain.
                subscribed = (string)Ui.All(form).OfType<LinkLabel>().First(l => l.Text == "Abonnieren").Tag;
                Ui.Click(form, "Abonnieren");
                form.Close();
                return true;
            });
            Assert.True(seededWithImage);
            // Polls for up to 50 × 100 ms, five seconds in all, because the downloader writes the
            // log after the click, outside this thread.
            for (int i = 0; i < 50 && !(File.Exists(log) && File.ReadAllText(log).Contains(subscribed)); i++) Thread.Sleep(100);
            Assert.Contains("Workshop-Item angefordert: " + subscribed, File.ReadAllText(log));
        }

        [Fact]
        public void AddingWaitsForTheLinkAndTakesTheItemIdFromIt()
        {
            string name = "Addon " + Guid.NewGuid().ToString("N").Substring(0, 8);
            bool refusedWithoutLink = false;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Workshop-Eintrag hinzufügen"), form =>
            {
                if (!(form is WorkshopEdit)) return false;
                // The handler is called again on later ticks while the dialog stays open; an empty
                // name marks the first call, and later calls only take the form.
                if (Ui.Find<TextBox>(form, "txtItemName").Text == "")
                {
                    Ui.Find<TextBox>(form, "txtItemName").Text = name;
                    Ui.Find<TextBox>(form, "txtItemAuthor").Text = "Tester";
                    // Records that the save link stays disabled while the link field is empty.
                    refusedWithoutLink = !Ui.Find<LinkLabel>(form, "linkLblSave").Enabled;
                    Ui.Find<TextBox>(form, "txtItemLink").Text = "https://steamcommunity.com/sharedfiles/filedetails/?id=31415";
                    // The click is posted to run after the handler returns, so the form leaves the
                    // busy set and its success message box is answered.
                    form.BeginInvoke(new Action(() => Ui.Click(form, "Übernehmen")));
                }
                return true;
            });
            Assert.True(refusedWithoutLink);
            Assert.Equal(new[] { "Der Eintrag wurde erfolgreich erstellt" }, Ui.Messages);
            XElement item = Ui.Server.Db.Element("Workshop").Elements("Item").Single(i => (string)i.Element("Name") == name);
            // The WSID must equal the id query parameter of the entered link.
            Assert.Equal("31415", (string)item.Element("WSID"));
        }

        [Fact]
        public void EditingAnEntryFromTheListShowsTheChangeInTheReloadedListAfterADeniedSave()
        {
            string name = "Addon " + Guid.NewGuid().ToString("N").Substring(0, 8);
            lock (Ui.Server.Db)
            {
                // Added under the Db lock, since server threads read it; AddFirst puts the entry
                // at the head of the Workshop items.
                Ui.Server.Db.Element("Workshop").AddFirst(new XElement("Item", new XElement("ID", "99"), new XElement("Name", "Alt"),
                    new XElement("Image", ""), new XElement("Type", "Karte"), new XElement("WSLink", "https://steamcommunity.com/sharedfiles/filedetails/?id=99"),
                    new XElement("WSID", "99"), new XElement("Author", "Tester"), new XElement("Hidden", "0")));
            }
            bool opened = false, shown = false;
            int saves = 0;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Workshop"), form =>
            {
                // Returning false leaves this window to Run, which closes it unanswered.
                if (form is DriverChangePW) return false;
                // The first save is denied and leaves the dialog open for the second.
                if (form is WorkshopEdit && saves < 2)
                {
                    Ui.Find<TextBox>(form, "txtItemName").Text = name;
                    // saves++ == 0 is true only for the first save, so Admin is laid off for it
                    // and taken back for the second.
                    Ui.LayOff("Admin", saves++ == 0);
                    form.BeginInvoke(new Action(() => Ui.Click(form, "Übernehmen")));
                }
                else if (form is WorkshopForm && !opened)
                {
                    // The flag makes sure the edit link is clicked only once, on the first list
                    // window.
                    opened = true;
                    form.BeginInvoke(new Action(() => Ui.Click(form, "Bearbeiten")));
                }
                else if (form is WorkshopForm && saves > 0)
                {
                    // Runs on the list window shown after a save and checks that it shows the new
                    // name.
                    shown = Ui.All(form).OfType<Label>().Any(l => l.Text == name);
                    form.Close();
                }
                return true;
            });
            // Expects the denial text from the first save, then the success text from the second,
            // in that order.
            Assert.Equal(new[] { "Die Änderungen am Eintrag konnten nicht gespeichert werden.", "Die Änderungen am Eintrag wurden gespeichert." }, Ui.Messages);
            Assert.True(shown);
        }
    }
}
