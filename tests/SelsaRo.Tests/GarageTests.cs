/*
 * Tests the garage window. It covers requesting a vehicle into the garage, a vehicle's details,
 * adding, repairing and viewing damages, the damage links after a reload, and taking vehicles out.
 * Input answers a text prompt identified by its title. InGarage runs a test's steps on the Garage
 * form and then closes it. Both are passed to Ui.Run together with any other handler a test needs.
 * Where a prompt's text changes during a test, the handler reads a captured local each time the
 * prompt appears. The steps therefore set that local just before the click that opens the prompt.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SelsaRo.Tests
{
    public class GarageTests
    {
        // Types the text into the input box with this title and confirms it.
        private static bool Input(Form f, string title, string text)
        {
            // Only the prompt with this title is answered, and any other form gives false. The
            // first text box gets the text, and the first button labelled OK confirms it.
            if (f.Text != title) return false;
            Ui.All(f).OfType<TextBox>().First().Text = text;
            Ui.All(f).OfType<Button>().First(b => b.Text == "OK").PerformClick();
            return true;
        }

        private static Func<Form, bool> InGarage(Action<Garage> work)
        {
            return f =>
            {
                // Forms other than Garage give false. Once the steps are done the garage is
                // closed.
                if (!(f is Garage g)) return false;
                work(g);
                g.Close();
                return true;
            };
        }

        [Fact]
        public void AVehicleIsRequestedIntoTheGarageAndAnUnknownNumberIsRefused()
        {
            string number = null;
            string[] listed = null;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Werkstatt"),
                f => Input(f, "Wagen anfordern", number),
                InGarage(g =>
                {
                    // The prompt handler reads number each time the prompt shows. The first
                    // request therefore types 999, an unknown vehicle, and the second types 105.
                    number = "999";
                    Ui.Click(g, "Wagen anfordern");
                    number = "105";
                    Ui.Click(g, "Wagen anfordern");
                    listed = Ui.Find<ListView>(g, "listVehicles").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                }));
            // The refusal must be the first message and the success the second. 105 must then be
            // listed in the garage.
            Assert.StartsWith("Der Wagen konnte nicht angefordert werden.", Ui.Messages[0]);
            Assert.Equal("Wagen 105 steht nun in der Werkstatt.", Ui.Messages[1]);
            Assert.Contains("105", listed);
        }

        [Fact]
        public void TheDetailsShowTheVehicleWithItsImage()
        {
            string status = null, type = null;
            Size? image = null;
            int damages = 0;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Werkstatt"),
                f =>
                {
                    if (!(f is VehicleDetails d)) return false;
                    status = Ui.Find<Label>(d, "lblStatus").Text;
                    type = Ui.Find<Label>(d, "lblVehType").Text;
                    // Image is null when the picture box holds no image, which fails the size
                    // check.
                    image = Ui.Find<PictureBox>(d, "picVehicle").Image?.Size;
                    damages = Ui.Find<ListView>(d, "listDamages").Items.Count;
                    d.Close();
                    return true;
                },
                InGarage(g =>
                {
                    Ui.Select(g, "listVehicles", i => i.Text == "104");
                    Ui.Click(g, "Fahrzeug-Details");
                }));
            // Vehicle 104 must be in the garage for repair, must be a Sprinter City with a 300 by
            // 200 picture, and must have at least one damage.
            Assert.Equal("Zur Reparatur in der Werkstatt.", status);
            Assert.Equal("Sprinter City", type);
            Assert.Equal(new Size(300, 200), image);
            Assert.True(damages >= 1);
        }

        [Fact]
        public void ADamageIsAddedAndRepairedWithACommentAndACancelledRepairLeavesAnotherOpen()
        {
            // The N format gives the Guid as 32 hex digits without hyphens. Six of them make the
            // description distinct, so the damage predicate finds the row added here.
            string description = "Spiegel gebrochen " + Guid.NewGuid().ToString("N").Substring(0, 6);
            int repairs = 0;
            bool shownFixed = false;
            string shownComment = null;
            Func<ListViewItem, bool> damage = i => i.SubItems[1].Text == description;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Werkstatt"),
                f => Input(f, "Schadensmeldung hinzufügen", description),
                f =>
                {
                    if (!(f is DamageRepair r)) return false;
                    // Counts openings in repair mode. On the first, repairs goes from 0 to 1 and
                    // the new damage is repaired with a comment. On the second, repairs goes from
                    // 1 to 2 and the dialog is closed without repairing. Details mode never
                    // changes the count, because RepairMode is false before repairs++ is reached.
                    if (r.RepairMode && repairs++ > 0)
                    {
                        r.Close();
                    }
                    else if (r.RepairMode)
                    {
                        r.txtReparation.Text = "Spiegel ersetzt";
                        Ui.Click(r, "Schaden jetzt beheben");
                    }
                    else
                    {
                        // In details mode, reads the fixed label and the comment of the repaired
                        // damage.
                        shownFixed = r.lblFixed.Visible;
                        shownComment = r.txtReparation.Text;
                        r.Close();
                    }
                    return true;
                },
                InGarage(g =>
                {
                    // Vehicle 104 is selected again before each damage step. The steps run in
                    // order: add, repair, details, then a repair of Tür klemmt that is cancelled.
                    Ui.Select(g, "listVehicles", i => i.Text == "104");
                    Ui.Click(g, "Schadensmeldung hinzufügen");
                    Ui.Select(g, "listVehicles", i => i.Text == "104");
                    Ui.Select(g, "listDamages", damage);
                    Ui.Click(g, "Schaden beheben");
                    Ui.Select(g, "listVehicles", i => i.Text == "104");
                    Ui.Select(g, "listDamages", damage);
                    Ui.Click(g, "Details zum Schaden");
                    Ui.Select(g, "listVehicles", i => i.Text == "104");
                    Ui.Select(g, "listDamages", i => i.SubItems[1].Text == "Tür klemmt");
                    Ui.Click(g, "Schaden beheben");
                }));
            Assert.True(shownFixed);
            Assert.Equal("Spiegel ersetzt", shownComment);
            Assert.Equal(2, repairs);
            // The cancelled repair must leave damage 2 open in the server's data, with Fixed still
            // 0.
            Assert.Equal("0", (string)Ui.Server.Db.Element("Damages").Elements("Damage").First(d => (string)d.Element("ID") == "2").Element("Fixed"));
        }

        [Fact]
        public void AfterAReloadAnotherVehicleOffersNoDamageLinks()
        {
            bool[] enabled = null;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Werkstatt"),
                f => Input(f, "Schadensmeldung hinzufügen", "Delle im Heck"),
                InGarage(g =>
                {
                    // A damage of 104 is selected and a new one added. After switching to 106,
                    // neither damage link may be enabled.
                    Ui.Select(g, "listVehicles", i => i.Text == "104");
                    Ui.Select(g, "listDamages", i => true);
                    Ui.Click(g, "Schadensmeldung hinzufügen");
                    Ui.Select(g, "listVehicles", i => i.Text == "106");
                    enabled = new[] { Ui.Find<LinkLabel>(g, "linkDmgDetails").Enabled, Ui.Find<LinkLabel>(g, "linkDmgRepair").Enabled };
                }));
            Assert.Equal(new[] { false, false }, enabled);
        }

        [Fact]
        public void AVehicleIsTakenOutAndASecondTakeOutIsRefused()
        {
            string shown = null;
            Ui.Run(() =>
            {
                Form1 main = Ui.Login("Admin", "admin123");
                Ui.Click(main, "Werkstatt");
                // The label is read between the two clicks, so it names the vehicle taken out by
                // the first click.
                shown = Ui.Find<Label>(main, "lblVehicle").Text;
                Ui.Click(main, "Werkstatt");
            },
            f =>
            {
                if (!(f is Garage g)) return false;
                // Shown is still null on the first visit, so 106 is taken out. On the second
                // visit, 104 is tried while 106 is still out.
                Ui.Select(g, "listVehicles", i => i.Text == (shown == null ? "106" : "104"));
                Ui.Click(g, "Aus der Werkstatt fahren");
                g.Close();
                return true;
            });
            Assert.Equal("Aktuelles Fahrzeug: 106", shown);
            // The first take-out must succeed, and the second must be refused because a vehicle is
            // already out.
            Assert.StartsWith("Gehe nun auf den Betriebshof", Ui.Messages[0]);
            Assert.StartsWith("Du fährst derzeit noch ein anderes Fahrzeug.", Ui.Messages[1]);
        }
    }
}
