/*
 * Exercises a logged-in driver's own windows: the weekly availability with its time and map
 * dialogs, holiday requests, the password change form, and the reminder that offers that form
 * after login. Each test passes Ui.Run one handler per window type, built by Each. That handler
 * fills successive windows of the type in the order they open and closes whatever a fill leaves
 * open. Results are captured in locals and asserted after Ui.Run returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Xunit;

namespace SelsaRo.Tests
{
    // A driver's own availability, holiday request, password change and the password reminder.
    public class SelfServiceTests
    {
        // Takes the modal windows of type T in the order they open: the n-th gets the n-th fill,
        // run outside the timer tick (so the windows it opens get answered), then it is closed if
        // it is still open. Later ones are left to the default (closed).
        private static Func<Form, bool> Each<T>(params Action<T>[] fills) where T : Form
        {
            // next counts the fills used so far. working is the window whose fill is queued or
            // running.
            int next = 0;
            Form working = null;
            return f =>
            {
                if (!(f is T form) || (working != f && next == fills.Length)) return false;
                // A window whose fill is still queued is claimed again without a second fill, so
                // it is not handed to the default while it waits.
                if (working == f) return true;
                working = f;
                Action<T> fill = fills[next++];
                // working is cleared only after the fill and the close, so the next window of type
                // T can take the following fill.
                f.BeginInvoke(new Action(() => { fill(form); if (form.Visible) form.Close(); working = null; }));
                return true;
            };
        }

        [Fact]
        public void AvailabilityIsSavedAndShownAgain()
        {
            bool tooShortRefused = false;
            Ui.Run(() =>
            {
                Form1 main = Ui.Login("Fahrer", "fahrer123");
                Ui.Click(main, "Meine Dienstzeiten");
                // The second opening finds no fill left and is closed by default. It is this
                // second load whose driver data CurrentDriver holds for the assertions.
                Ui.Click(main, "Meine Dienstzeiten");
            },
            Each<Availability>(av =>
            {
                // Day 6 is cleared, which the assertion checks as Availability[6].IsSet being
                // false.
                Ui.Find<RadioButton>(av, "rad6No").Checked = true;
                Ui.Find<CheckBox>(av, "chkShiftCars").Checked = true;
                // The time link is looked up inside Panel1. Its result is read back from
                // Availability[0].
                Ui.Click(Ui.Find<Panel>(av, "Panel1"), "Von 8:00 bis 16:00");
                Ui.Click(av, "Dienst auf bestimmte Karten beschränken");
                Ui.Click(av, "Meine Änderungen speichern");
            }),
            Each<AvailabilityTimeSelect>(ts =>
            {
                Ui.Find<ComboBox>(ts, "cboTo").SelectedItem = "8:20";
                // An end of 8:20 after an 8:00 start must disable saving and show the too-short
                // notice before a valid end of 17:30 is set.
                tooShortRefused = !Ui.Find<LinkLabel>(ts, "linkSave").Enabled && Ui.Find<Label>(ts, "lblTooShort").Visible;
                Ui.Find<ComboBox>(ts, "cboTo").SelectedItem = "17:30";
                Ui.Click(ts, "Übernehmen");
            }),
            Each<AvailabilityMapSelect>(ms =>
            {
                // Item 1 is unchecked and item 2 checked. The assertion then expects ExcludedMaps
                // to hold only 2.
                Ui.Find<CheckedListBox>(ms, "listMaps").SetItemChecked(1, false);
                Ui.Find<CheckedListBox>(ms, "listMaps").SetItemChecked(2, true);
                Ui.Click(ms, "Übernehmen");
            }));
            Assert.True(tooShortRefused);
            TypeDriver reloaded = My.MyProject.Forms.Availability.CurrentDriver;
            Assert.Equal(new[] { 17, 30 }, new[] { reloaded.Availability[0].ToHour, reloaded.Availability[0].ToMinute });
            Assert.False(reloaded.Availability[6].IsSet);
            Assert.True(reloaded.GearShift);
            Assert.Equal(new[] { 2 }, reloaded.ExcludedMaps);
        }

        /// <summary>
        /// Picks the period by list position in the from and to boxes, enters a reason and submits.
        /// </summary>
        private static void Request(HolidayRequestSend form, int from, int to)
        {
            Ui.Find<ComboBox>(form, "cboFrom").SelectedIndex = from;
            Ui.Find<ComboBox>(form, "cboTo").SelectedIndex = to;
            Ui.Find<TextBox>(form, "txtReasons").Text = "Umzug";
            Ui.Click(form, "Urlaubsantrag einreichen");
        }

        [Fact]
        public void HolidayRequestIsStoredAndAnOverlappingOneRefused()
        {
            Ui.Run(() =>
            {
                Form1 main = Ui.Login("Fahrer", "fahrer123");
                // Yes is the answer given to question boxes raised during the submits.
                Ui.Answer = DialogResult.Yes;
                Ui.Click(main, "Urlaubsantrag");
                Ui.Click(main, "Urlaubsantrag");
                // The second request is refused as overlapping, and its refusal is the third
                // message.
                Assert.Equal(3, Ui.Messages.Count);
                Assert.StartsWith("Der gewählte Urlaubszeitraum überschneidet sich mit 1 ", Ui.Messages[2]);
            }, Each<HolidayRequestSend>(h => Request(h, 50, 3), h => Request(h, 52, 0)));
        }

        [Fact]
        public void DifferentPasswordEntriesAreRefused()
        {
            Ui.Run(() =>
            {
                Form1 main = Ui.Login("Fahrer", "fahrer123");
                Ui.Click(main, "Passwort ändern");
                Ui.Login("Fahrer", "fahrer123");
                Assert.Equal(new[] { "Das neue Passwort und die Wiederholung stimmen nicht überein. Bitte versuche es erneut." }, Ui.Messages);
            }, Each<DriverChangePW>(reminder => { }, pw =>
            {
                Ui.Find<TextBox>(pw, "txtPW1").Text = "neues-passwort";
                Ui.Find<TextBox>(pw, "txtPW2").Text = "neues-passwurt";
                Ui.Click(pw, " Neues Passwort übernehmen");
            }));
        }

        [Fact]
        public void ReminderOpensAfterLoginUntilSwitchedOff()
        {
            // The stored reminder flag is read first and written back in finally, because the test
            // switches it off in the application's own settings key.
            string before = Interaction.GetSetting(BETRIEB.B_RegistryKey, "Settings", "PWReminder", "True");
            Interaction.SaveSetting(BETRIEB.B_RegistryKey, "Settings", "PWReminder", "True");
            bool openedAgain = false;
            try
            {
                Ui.Run(() =>
                {
                    Ui.Login("Admin", "admin123");
                    // The second login must not open the reminder again; if it did, the second
                    // fill would set openedAgain.
                    Ui.Login("Admin", "admin123");
                }, Each<DriverChangePW>(pw =>
                {
                    Ui.Find<CheckBox>(pw, "chkPWReminder").Checked = false;
                    Ui.Click(pw, "Übernehmen");
                }, pw => openedAgain = true));
                Assert.Single(Ui.Messages);
                Assert.False(openedAgain);
            }
            finally
            {
                Interaction.SaveSetting(BETRIEB.B_RegistryKey, "Settings", "PWReminder", before);
            }
        }
    }
}
