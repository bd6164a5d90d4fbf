/*
 * Tests the admin's views of duty plans. These cover today's plan and its refresh, a past plan's
 * colours and report links, a duty's details and its vehicle, a details request the server denies,
 * and a finished duty's report with its damage. Each test logs in as Admin, opens the plans list,
 * and passes Ui.Run one handler per form type. Each handler copies control states into locals,
 * which are asserted after the run. OpenPlan picks the day's row and closes the list when it shows
 * again. StartAsFahrer changes the server's data behind an open view by posting a start request
 * straight to the server.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace SelsaRo.Tests
{
    public class DutyViewTests
    {
        // Opens the plan of that day from the plans list, and closes the list when it shows again.
        private static Func<Form, bool> OpenPlan(DateTime day)
        {
            // Counts how often this handler has seen the ShiftPlans list. Every OpenPlan call
            // creates its own counter, so each test starts at zero.
            int shown = 0;
            return form => form is ShiftPlans && Ui.Do(() =>
            {
                // The first showing opens the day's plan. Every later showing, such as after the
                // plan view closes, closes the list.
                if (shown++ == 0)
                {
                    // The row is matched on its text ending with the day as two-digit day,
                    // two-digit month and four-digit year, separated by dots.
                    Ui.Select(form, "ListView1", r => r.Text.EndsWith(day.ToString("dd.MM.yyyy")));
                    Ui.Click(form, "Dienstplan öffnen");
                }
                else
                {
                    form.Close();
                }
            });
        }

        // Selects the duty with this description in the plan view.
        private static void SelectDuty(Form form, string description)
        {
            // Column 2 holds the description, which these tests use as the key of a duty.
            Ui.Select(form, "ListView1", r => r.SubItems[2].Text == description);
        }

        // Starts the duty as Fahrer's client does, in his vehicle 102, and returns the answer.
        private static string StartAsFahrer(string id)
        {
            using (var web = new WebClient())
            {
                // Posts the start form the way Fahrer's client would: user 2, vehicle 102, and the
                // password passed through SHA1.DoubleSaltSHA1. The reply is decoded as UTF-8 and
                // returned as it stands.
                return Encoding.UTF8.GetString(web.UploadValues(Ui.Server.Url + "client_start_shift.php", new NameValueCollection
                {
                    { "current_wagennummer", "102" }, { "user_id", "2" }, { "shift_id", id }, { "username", "Fahrer" }, { "password", SHA1.DoubleSaltSHA1("fahrer123") }
                }));
            }
        }

        [Fact]
        public void TodaysPlanShowsItsDutiesStatesAndItsRefreshClearsTheSelection()
        {
            // Every local starts opposite to what is asserted, so a handler that never ran fails
            // the test.
            string title = null, started = null;
            Color[] colours = null;
            Color startedAfterRefresh = Color.Empty;
            bool refreshOffered = false, inProgress = false, inProgressAfterRefresh = true;
            int rowsAfterRefresh = 0;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Dienstpläne"),
                OpenPlan(DateTime.Today),
                form => form is ShiftPlanPastView && Ui.Do(() =>
                {
                    title = form.Text;
                    // Collects the row colours in list order. The plan holds three duties.
                    colours = Ui.Find<ListView>(form, "ListView1").Items.Cast<ListViewItem>().Select(r => r.BackColor).ToArray();
                    refreshOffered = Ui.Find<LinkLabel>(form, "linkUpdate").Visible;
                    SelectDuty(form, "Tagesdienst Linie 7");
                    // Selecting Tagesdienst Linie 7 must show the in-progress label.
                    inProgress = Ui.Find<Label>(form, "lblInProgress").Visible;
                    // Duty 7 is started on the server while this view stays open, so only the
                    // refresh can show the change.
                    started = StartAsFahrer("7");
                    // After the refresh the list must still hold three rows and the Abenddienst
                    // row must be Cyan. The in-progress label must be hidden, because the refresh
                    // cleared the selection.
                    Ui.Click(form, "Aktualisieren");
                    rowsAfterRefresh = Ui.Find<ListView>(form, "ListView1").Items.Count;
                    startedAfterRefresh = Ui.Row(form, "ListView1", r => r.SubItems[2].Text == "Abenddienst Linie 7").BackColor;
                    inProgressAfterRefresh = Ui.Find<Label>(form, "lblInProgress").Visible;
                    form.Close();
                }));
            Assert.Equal("Heutigen Dienstplan ansehen", title);
            // Today's plan must show one Cyan row followed by two Yellow rows.
            Assert.Equal(new[] { Color.Cyan, Color.Yellow, Color.Yellow }, colours);
            Assert.True(refreshOffered);
            Assert.True(inProgress);
            Assert.Equal("DONE", started);
            Assert.Equal(3, rowsAfterRefresh);
            Assert.Equal(Color.Cyan, startedAfterRefresh);
            Assert.False(inProgressAfterRefresh);
        }

        [Fact]
        public void APastPlanShowsDoneNotDoneAndIncompleteDutiesAndOffersOnlyTheDoneOnesReport()
        {
            string title = null;
            Color[] colours = null;
            bool refreshOffered = true, incomplete = false, reportOfDone = false, reportOfNotDone = true;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Dienstpläne"),
                OpenPlan(DateTime.Today.AddDays(-2)),
                form => form is ShiftPlanPastView && Ui.Do(() =>
                {
                    title = form.Text;
                    colours = Ui.Find<ListView>(form, "ListView1").Items.Cast<ListViewItem>().Select(r => r.BackColor).ToArray();
                    // A past plan must not offer the refresh link.
                    refreshOffered = Ui.Find<LinkLabel>(form, "linkUpdate").Visible;
                    SelectDuty(form, "Frühdienst Linie 12");
                    // The report link must be enabled for the done Frühdienst and disabled for the
                    // Spätdienst. Schulbus Bergdorf must show the incomplete label.
                    reportOfDone = Ui.Find<LinkLabel>(form, "linkReport").Enabled;
                    SelectDuty(form, "Spätdienst Linie 5");
                    reportOfNotDone = Ui.Find<LinkLabel>(form, "linkReport").Enabled;
                    SelectDuty(form, "Schulbus Bergdorf");
                    incomplete = Ui.Find<Label>(form, "lblIncomplete").Visible;
                    form.Close();
                }));
            Assert.Equal("Zurückliegenden Dienstplan ansehen", title);
            // In a past plan, the done, not-done and incomplete duties must come out Chartreuse,
            // Yellow and Orange, in list order.
            Assert.Equal(new[] { Color.Chartreuse, Color.Yellow, Color.Orange }, colours);
            Assert.False(refreshOffered);
            Assert.True(reportOfDone);
            Assert.False(reportOfNotDone);
            Assert.True(incomplete);
        }

        [Fact]
        public void ADutysDetailsShowItsDataAndOpenItsVehicle()
        {
            string[] shown = null;
            bool reportOffered = true;
            string vehicle = null;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Dienstpläne"),
                OpenPlan(DateTime.Today),
                form => form is ShiftPlanPastView && Ui.Do(() =>
                {
                    SelectDuty(form, "Bergdorf-Runde");
                    // Clicking opens the ShiftDetails dialog. Closing the plan view afterwards
                    // brings the list back, and OpenPlan then closes it.
                    Ui.Click(form, "Details zum Dienst");
                    form.Close();
                }),
                form => form is ShiftDetails && Ui.Do(() =>
                {
                    // Reads the eight labels, each trimmed, then the details box untrimmed, into
                    // one array in the expected order.
                    shown = new[] { "lblID", "lblDate", "lblStatus", "lblDriver", "lblMap", "lblLine", "lblTimeFrom", "lblTimeTo" }
                        .Select(name => Ui.Find<Label>(form, name).Text.Trim()).Concat(new[] { Ui.Find<TextBox>(form, "txtDetails").Text }).ToArray();
                    reportOffered = Ui.Find<Panel>(form, "panReport").Visible;
                    // Clicks the control whose text is 101, the duty's vehicle, which opens
                    // VehicleDetails.
                    Ui.Click(form, "101");
                    form.Close();
                }),
                form => form is VehicleDetails && Ui.Do(() =>
                {
                    vehicle = Ui.Find<Label>(form, "lblHead").Text + "|" + Ui.Find<Label>(form, "lblVehType").Text;
                    form.Close();
                }));
            // The date format d.M.y has no leading zeros and a year of one or two digits, so it
            // must match the client's label exactly.
            Assert.Equal(new[] { "4", DateTime.Today.ToString("d.M.y"), "Noch nicht ausgeführt.", "Frei zu vergeben", "Bergdorf", "30", "09:00", "13:00",
                "Offen für erweiterte Zulassung" }, shown);
            Assert.False(reportOffered);
            Assert.Equal("Wagen 101|Citaro", vehicle);
        }

        [Fact]
        public void ADutysDetailsWhoseDriversTheServerDeniesCloseWithAMessage()
        {
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Dienstpläne"),
                OpenPlan(DateTime.Today),
                form => form is ShiftPlanPastView && Ui.Do(() =>
                {
                    SelectDuty(form, "Bergdorf-Runde");
                    // Ui.LayOff for Admin comes after the selection and before the details
                    // request, so the server denies that request. No ShiftDetails handler is
                    // passed.
                    Ui.LayOff("Admin", true);
                    Ui.Click(form, "Details zum Dienst");
                    form.Close();
                }));
            // The failure must be the first message the client shows.
            Assert.Equal("Abruf der Daten gescheitert.", Ui.Messages[0]);
        }

        [Fact]
        public void TheReportOfAFinishedDutyShowsItsTextDelaysAccidentsAndItsDamageReadOnly()
        {
            string text = null, delays = null, accidents = null;
            bool readOnly = false, repairOffered = true;
            string damage = null;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Dienstpläne"),
                OpenPlan(DateTime.Today.AddDays(-2)),
                form => form is ShiftPlanPastView && Ui.Do(() =>
                {
                    SelectDuty(form, "Frühdienst Linie 12");
                    Ui.Click(form, "Fahrtbericht öffnen");
                    form.Close();
                }),
                form => form is ShiftReport && Ui.Do(() =>
                {
                    text = Ui.Find<TextBox>(form, "txtRemarks").Text;
                    delays = string.Join("|", Ui.Find<ListView>(form, "listDelays").Items.Cast<ListViewItem>().Select(i => i.Text));
                    accidents = string.Join("|", Ui.Find<ListView>(form, "listAccidents").Items.Cast<ListViewItem>().Select(i => i.Text));
                    ListView damages = Ui.Find<ListView>(form, "listDamages");
                    // The damages list sits on a tab page. That page is selected before its first
                    // row is picked and double-clicked to open DamageRepair. The cast requires the
                    // list's parent to be a TabPage.
                    Ui.Find<TabControl>(form, "TabControl1").SelectedTab = (TabPage)damages.Parent;
                    damages.Items[0].Selected = true;
                    Ui.DoubleClick(damages);
                    form.Close();
                }),
                form => form is DamageRepair && Ui.Do(() =>
                {
                    // Joins the damage text and the repair comment with a bar.
                    damage = Ui.Find<TextBox>(form, "txtDetails").Text + "|" + Ui.Find<TextBox>(form, "txtReparation").Text;
                    readOnly = Ui.Find<TextBox>(form, "txtReparation").ReadOnly;
                    repairOffered = Ui.Find<LinkLabel>(form, "linkRepair").Visible;
                    form.Close();
                }));
            Assert.Equal("Fahrt ohne besondere Vorkommnisse, kleiner Rempler am Depot.", text);
            Assert.Equal("Baustelle Marktplatz, 6 Minuten", delays);
            Assert.Equal("Spiegel an Lieferwagen gestreift", accidents);
            Assert.Equal("Kratzer an der Stoßstange|Lackiert", damage);
            // A finished report's damage must be read-only and must offer no repair link.
            Assert.True(readOnly);
            Assert.False(repairOffered);
        }

    }
}
