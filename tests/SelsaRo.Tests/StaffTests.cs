/*
 * Covers the staff administration window reached from the main form: the seeded list with its
 * rates and system accounts, hiring with a refusal of a name in use, licence changes, the rights
 * display, the driver file with its holidays, and dismissals refused while duties are planned or
 * when the server denies them. OpenAccounts wraps every handler so that the password reminder is
 * never taken. Each test's single handler branches on the window type and on counters, because the
 * staff window shows again after each dialog. Member adds a driver with a planned duty directly
 * into the server's XML, under its lock.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SelsaRo.Tests
{
    public class StaffTests
    {
        private static void OpenAccounts(params Func<Form, bool>[] handlers)
        {
            // The password reminder after login is left to the harness.
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Mitarbeiter verwalten"),
                handlers.Select(h => (Func<Form, bool>)(form => !(form is DriverChangePW) && h(form))).ToArray());
        }

        // The rows of the staff list, their cells joined by "|".
        private static string[] Rows(Form accounts)
        {
            return Ui.Find<ListView>(accounts, "ListView1").Items.Cast<ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))).ToArray();
        }

        // Clicks the link after the handler returns, so that the dialogs it opens are answered too.
        private static void Later(Form form, string link)
        {
            form.BeginInvoke(new Action(() => Ui.Click(form, link)));
        }

        // A fresh driver in the stand-in's data (a copy of Fahrer without vehicle), with one duty
        // tomorrow until Unplan.
        private sealed class Member
        {
            /// <summary>
            /// A random six-hex-digit suffix keeps the names of several Members apart.
            /// </summary>
            public readonly string Name = "Test" + Guid.NewGuid().ToString("N").Substring(0, 6);
            private readonly XElement plan;

            public Member()
            {
                XElement db = Ui.Server.Db;
                lock (db)
                {
                    // The copy of Fahrer carries over his licence and settings. The new ID is the
                    // largest plus one; for example, IDs 1 to 3 give 4.
                    var user = new XElement(db.Element("Users").Elements("User").First(u => (string)u.Element("Name") == "Fahrer"));
                    string id = (db.Element("Users").Elements("User").Max(u => (int)u.Element("ID")) + 1).ToString();
                    user.SetElementValue("ID", id);
                    user.SetElementValue("Name", Name);
                    user.SetElementValue("CurrentVehicleID", "");
                    db.Element("Users").Add(user);
                    // The first shift in the data is copied and assigned to the new driver. The
                    // plan and shift IDs are "9" followed by the new ID, for example "94".
                    var shift = new XElement(db.Descendants("Shift").First());
                    shift.SetElementValue("ID", "9" + id);
                    shift.SetElementValue("AssignedDriverID", id);
                    shift.SetElementValue("ReportReceived", 0);
                    // The plan is dated tomorrow, making it a coming plan that blocks licence
                    // withdrawal and dismissal until Unplan removes it.
                    plan = new XElement("Plan", new XElement("ID", "9" + id), new XElement("Date", DateTime.Today.AddDays(1).ToString("yyyy-MM-dd")), new XElement("Shifts", shift));
                    db.Element("Plans").Add(plan);
                }
            }

            public void Unplan()
            {
                // Removes the whole plan, under the same lock as the other writes to Db.
                lock (Ui.Server.Db) plan.Remove();
            }
        }

        [Fact]
        public void ListShowsTheSeededStaffTheRateOfTheLastDutiesAndTheSystemAccounts()
        {
            string[] plain = null, full = null;
            string lastDuty = null;
            OpenAccounts(form =>
            {
                plain = Rows(form);
                // A limit of 1 must change Fahrer's rate column from 33,3 to 0, as the assertions
                // expect.
                Ui.Find<NumericUpDown>(form, "numPercentageLimit").Value = 1;
                Ui.Click(form, "Anwenden");
                lastDuty = Rows(form).First(r => r.StartsWith("Fahrer|"));
                // Checking this box relists the rows at once with the system accounts such as
                // Leitstelle. No apply click is made before reading them.
                Ui.Find<CheckBox>(form, "chkDevAccounts").Checked = true;
                full = Rows(form);
                form.Close();
                return true;
            });
            Assert.Contains("Admin|admin@talte.example|Erweitert|1|0|-|1|-|10 Rechte", plain);
            Assert.Contains("Fahrer|fahrer@talte.example|Normal|3|33,3|1|2|1|Keine Rechte", plain);
            Assert.DoesNotContain(plain, r => r.StartsWith("Leitstelle|"));
            Assert.Equal("Fahrer|fahrer@talte.example|Normal|3|0|1|2|1|Keine Rechte", lastDuty);
            Assert.Contains("Leitstelle|leitstelle@talte.example|Keine Zulassung|-||-|-|-|3 Rechte", full);
        }

        [Fact]
        public void TwoHiresAppearAndANameInUseIsRefused()
        {
            string first = "Neu" + Guid.NewGuid().ToString("N").Substring(0, 6), second = first + "b";
            // Three names serve two hires. The repeated first name is refused, and the hire window
            // then takes the second name.
            var names = new System.Collections.Generic.Queue<string>(new[] { first, first, second });
            int opened = 0;
            string[] rows = null;
            OpenAccounts(form =>
            {
                if (form is AccountsAdd)
                {
                    Ui.Find<TextBox>(form, "txtName").Text = names.Dequeue();
                    Ui.Find<TextBox>(form, "txtEMail").Text = "neu@talte.example";
                    Later(form, "Übernehmen");
                }
                else if (opened++ < 2)
                {
                    Later(form, "Mitarbeiter einstellen");
                }
                else
                {
                    rows = Rows(form);
                    form.Close();
                }
                return true;
            });
            // The refusal must be the second of three messages.
            Assert.Equal("Dieser Name ist bereits an einen anderen Mitarbeiter vergeben.", Ui.Messages[1]);
            Assert.Equal(3, Ui.Messages.Count);
            Assert.Contains(first + "|neu@talte.example|Keine Zulassung|-||-|-|-|Keine Rechte", rows);
            Assert.Contains(second + "|neu@talte.example|Keine Zulassung|-||-|-|-|Keine Rechte", rows);
        }

        [Fact]
        public void LicenceChangeShowsInTheListAndIsNotWithdrawnWhileDutiesArePlanned()
        {
            var member = new Member();
            int tries = 0;
            string row = null;
            Ui.Answer = DialogResult.Yes;
            OpenAccounts(form =>
            {
                if (form is AccountsDrivingLicense)
                {
                    // The first save uses index 0 and is refused while the member's duty tomorrow
                    // is planned. The licence window is then handled again with index 2, which the
                    // list later shows as Erweitert.
                    Ui.Find<ComboBox>(form, "cboLicense").SelectedIndex = tries++ == 0 ? 0 : 2;
                    Later(form, "Speichern");
                }
                else if (tries == 0)
                {
                    Ui.Select(form, "ListView1", i => i.Text == member.Name);
                    Later(form, "Fahrerzulassung");
                }
                else
                {
                    row = Rows(form).First(r => r.StartsWith(member.Name + "|"));
                    form.Close();
                }
                return true;
            });
            Assert.Contains(Ui.Messages, m => m.StartsWith("Dieser Fahrer ist noch für kommende Dienstpläne eingeteilt. Die Fahrerzulassung"));
            Assert.Equal(2, tries);
            Assert.StartsWith(member.Name + "|fahrer@talte.example|Erweitert|", row);
        }

        [Fact]
        public void TheRightsOfAMemberShow()
        {
            Color[] marks = null;
            OpenAccounts(form =>
            {
                if (form is AccountsAdminRights)
                {
                    // Reads the text colours of the labels right0 to right2.
                    marks = Enumerable.Range(0, 3).Select(i => Ui.Find<Label>(form, "right" + i).ForeColor).ToArray();
                    form.Close();
                }
                else if (marks == null)
                {
                    // Leitstelle is a system account, so it is listed only while this box is
                    // checked.
                    Ui.Find<CheckBox>(form, "chkDevAccounts").Checked = true;
                    Ui.Select(form, "ListView1", i => i.Text == "Leitstelle");
                    Later(form, "Verwaltungsrechte");
                }
                else
                {
                    form.Close();
                }
                return true;
            });
            Assert.Equal(new[] { BETRIEB.B_Color1_Dark, BETRIEB.B_ColorLightText, BETRIEB.B_Color1_Dark }, marks);
        }

        [Fact]
        public void DriverFileShowsTheHolidaysAndOneOpens()
        {
            string[] file = null, holiday = null;
            OpenAccounts(form =>
            {
                if (form is HolidayRequestShow)
                {
                    holiday = new[] { "lblDriverName", "lblDateFrom", "lblDateTo", "txtReasons" }.Select(n => Ui.Find<Control>(form, n).Text).ToArray();
                    form.Close();
                }
                else if (form is DriverDetails)
                {
                    if (holiday == null)
                    {
                        var list = Ui.Find<ListView>(form, "lvHolidays");
                        // The holidays list sits on its own tab page, which is selected through
                        // the list's parent.
                        Ui.Find<TabControl>(form, "tabFile").SelectedTab = (TabPage)list.Parent;
                        file = new[] { Ui.Find<Label>(form, "lblName").Text, Ui.Find<Label>(form, "lblMaps").Text }
                            .Concat(list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text)).ToArray();
                        list.Items.Cast<ListViewItem>().First(i => i.SubItems[2].Text == "Familienurlaub").Selected = true;
                        // The double click is queued to run after this handler returns, so the
                        // holiday window it opens reaches the handler.
                        form.BeginInvoke(new Action(() => Ui.DoubleClick(list)));
                    }
                    else
                    {
                        form.Close();
                    }
                }
                else if (file == null)
                {
                    Ui.Select(form, "ListView1", i => i.Text == "Fahrer");
                    Later(form, "Fahrerakte öffnen");
                }
                else
                {
                    form.Close();
                }
                return true;
            });
            Assert.Equal(new[] { "Fahrer", "Gesperrte Karten: Bergdorf" }, file.Take(2));
            Assert.Contains("Familienurlaub", file);
            // The seeded holiday runs from today+20 to today+25.
            string from = DateTime.Today.AddDays(20).ToString("dd.MM.yyyy"), to = DateTime.Today.AddDays(25).ToString("dd.MM.yyyy");
            Assert.Equal(new[] { "Fahrer", from, to, "Familienurlaub" }, holiday);
        }

        [Fact]
        public void DismissalIsRefusedWhileDutiesArePlannedAndThenRemovesTheMember()
        {
            var member = new Member();
            int tries = 0;
            string[] rows = null;
            Ui.Answer = DialogResult.Yes;
            OpenAccounts(form =>
            {
                // The first visit tries the dismissal while the duty is planned and must be
                // refused. The second removes the plan first and dismisses again. The third reads
                // the list.
                if (tries < 2)
                {
                    if (tries++ == 1)
                    {
                        member.Unplan();
                    }
                    Ui.Select(form, "ListView1", i => i.Text == member.Name);
                    Later(form, "Mitarbeiter entlassen");
                }
                else
                {
                    rows = Rows(form);
                    form.Close();
                }
                return true;
            });
            Assert.Contains(Ui.Messages, m => m.StartsWith("Dieser Fahrer ist noch für kommende Dienstpläne eingeteilt, er kann somit noch nicht entlassen werden."));
            Assert.Equal("Der Fahrer wurde entlassen. Die Kündigung wurde ihm per E-Mail zugestellt.", Ui.Messages.Last());
            Assert.DoesNotContain(rows, r => r.StartsWith(member.Name + "|"));
        }

        [Fact]
        public void ADismissalTheServerDeniesIsNotReportedAsDone()
        {
            var member = new Member();
            member.Unplan();
            bool asked = false;
            Ui.Answer = DialogResult.Yes;
            OpenAccounts(form =>
            {
                if (!asked)
                {
                    asked = true;
                    Ui.Select(form, "ListView1", i => i.Text == member.Name);
                    // Ui.LayOff is given Admin and true after the member is selected, so the
                    // dismissal that follows is expected to be denied.
                    Ui.LayOff("Admin", true);
                    Later(form, "Mitarbeiter entlassen");
                }
                else
                {
                    form.Close();
                }
                return true;
            });
            // The last message must report the failure, not the dismissal success text.
            Assert.Equal("Der Fahrer konnte nicht entlassen werden.", Ui.Messages.Last());
        }
    }
}
