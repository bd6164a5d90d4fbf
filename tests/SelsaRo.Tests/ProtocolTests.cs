/*
 * Checks the operations log window opened from the main form: its filters by member, by the
 * login-tries section and by row limit, the detail text of a selected row, and the clean-up dialog
 * that deletes old entries. Each test logs in inside Ui.Run. A handler that returns false for
 * windows it does not take answers the log and dialog windows. The order in which those windows
 * open therefore decides which branch of the handler runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelsaRo.Tests
{
    public class ProtocolTests
    {
        // Title and member of each row of the protocol list.
        private static string[] Rows(Form protocol)
        {
            // Sub-item 0 is skipped. The tests compare only columns 1 and 2, joined by a bar.
            return Ui.Find<ListView>(protocol, "listProtocol").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems[1].Text + "|" + i.SubItems[2].Text).ToArray();
        }

        [Fact]
        public void ProtocolShowsTheRunsEntriesFilteredByMemberSectionAndCount()
        {
            string[] lastLogins = null, noLogins = null, webAdmin = null;
            string count = null, details = null;
            Ui.Run(() =>
            {
                Form1 main = Ui.Login("Admin", "admin123");
                // A hundred extra logins make sure that the newest 100 entries for Admin are all
                // logins and that the total is above 100.
                for (int i = 0; i < 100; i++) Ui.Click(main, "Anmelden");
                Ui.Click(main, "Betriebs-Protokoll");
            }, form =>
            {
                if (!(form is Protocol)) return false;
                var user = Ui.Find<ComboBox>(form, "cboUser");
                var logins = Ui.Find<CheckBox>(form, "chkLOGINTRIES");
                var limit = Ui.Find<ComboBox>(form, "cboLimit");
                user.SelectedItem = "Admin";
                logins.Checked = true;
                // Index 1 of the limit box must give 100 rows, as the count assertion below
                // expects.
                limit.SelectedIndex = 1;
                Ui.Click(form, "Anwenden");
                lastLogins = Rows(form);
                count = Ui.Find<Label>(form, "lblCount").Text;
                logins.Checked = false;
                limit.SelectedIndex = 0;
                Ui.Click(form, "Anwenden");
                noLogins = Rows(form);
                // Index 1 of the member box is the website-admin entry, whose only row is expected
                // to be a rights change.
                user.SelectedIndex = 1;
                Ui.Click(form, "Anwenden");
                webAdmin = Rows(form);
                Ui.Find<ListView>(form, "listProtocol").Items[0].Selected = true;
                details = Ui.Find<TextBox>(form, "txtDetails").Text;
                form.Close();
                return true;
            });
            Assert.Equal(Enumerable.Repeat("Anmeldung|Admin", 100), lastLogins);
            Assert.StartsWith("100 Einträge angezeigt, insgesamt ", count);
            // Word 4 of the count label is the total. For example, "100 Einträge angezeigt,
            // insgesamt 250 ..." split on spaces gives "250" at index 4.
            Assert.True(int.Parse(count.Split(' ')[4]) > 100);
            Assert.NotEmpty(noLogins);
            Assert.DoesNotContain(noLogins, r => r.StartsWith("Anmeldung|") || !r.EndsWith("|Admin"));
            Assert.Equal(new[] { "Administrationsrechte geändert|<Website-Admin>" }, webAdmin);
            Assert.Equal("Leitstelle: Rechte über die Website angepasst", details);
        }

        [Fact]
        public void ClearingRemovesOldEntriesAndTheListReloads()
        {
            string[] before = null, after = null;
            Ui.Run(() =>
            {
                Ui.Click(Ui.Login("Admin", "admin123"), "Betriebs-Protokoll");
            }, form =>
            {
                // The log window is handled twice, once before the clean-up and once after it
                // reloads; whether before is already set tells the two visits apart.
                if (!(form is Protocol || form is ClearProtocol)) return false;
                if (form is ClearProtocol)
                {
                    // With 30 days, the assertions expect the hire entry to be gone and the
                    // automatic backup entry to be kept.
                    Ui.Find<NumericUpDown>(form, "numDays").Value = 30;
                    Ui.Click(form, "Einträge löschen");
                }
                else if (before == null)
                {
                    before = Rows(form);
                    // Opened after this handler returns, so that the next call gets the clean-up dialog.
                    form.BeginInvoke(new Action(() => Ui.Click(form, "Protokoll bereinigen")));
                }
                else
                {
                    after = Rows(form);
                    form.Close();
                }
                return true;
            });
            Assert.Contains("Mitarbeiter eingestellt|Admin", before);
            Assert.DoesNotContain("Mitarbeiter eingestellt|Admin", after);
            // The clean-up is itself logged and must become the newest row.
            Assert.Equal("Protokoll bereinigt|Admin", after[0]);
            Assert.Contains("Automatische Datensicherung|<System>", after);
        }
    }
}
