/*
 * Runs the shift-plan windows against the server data held as XML in Ui.Server.Db. The tests
 * create a plan from weekday templates plus an extra duty, assign vehicles and drivers, reopen a
 * coming plan to edit a duty, refuse a second plan for a day that already has one, and handle a
 * plan whose driver fetch the server denies. Each test passes Ui.Run a chain of handlers. Their
 * guards test the window type and counters, so one window type is handled differently on each
 * visit. After Ui.Run returns, the assertions read the saved XML directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SelsaRo.Tests
{
    public class ShiftPlanTests
    {
        private static XElement PlanOn(DateTime date)
        {
            // Matches on the Date element written as yyyy-MM-dd. It returns null when the day has
            // no plan, which the first test uses to find a free day.
            return Ui.Server.Db.Element("Plans").Elements("Plan").FirstOrDefault(p => (string)p.Element("Date") == date.ToString("yyyy-MM-dd"));
        }

        [Fact]
        public void APlanFromTheWeekdaysTemplatesWithAnAddedDutyVehicleAndDriverIsSavedAsOneBatch()
        {
            // The first coming weekday without a plan: its templates run from 06:00, when Admin
            // is available and Fahrer is not.
            int index = Enumerable.Range(0, 15).First(i => DateTime.Today.AddDays(i + 1).DayOfWeek != DayOfWeek.Saturday
                && DateTime.Today.AddDays(i + 1).DayOfWeek != DayOfWeek.Sunday && PlanOn(DateTime.Today.AddDays(i + 1)) == null);
            // The same index later selects the day in cboDates, so position i in that box is
            // expected to be today+1+i. Example: on a Friday with Monday free, i=0 (Saturday) and
            // i=1 (Sunday) are skipped, so index is 2 and day is Monday.
            DateTime day = DateTime.Today.AddDays(index + 1);
            // Counts the active templates flagged for that weekday, for example by an AutoMonday
            // element of "1". The list must show one duty more than this, for the added one.
            int templates = Ui.Server.Db.Element("Templates").Elements("Template")
                .Count(t => (string)t.Element("Active") == "1" && (string)t.Element("Auto" + day.DayOfWeek) == "1");
            bool outOfServiceRefused = false, struckDriverRefused = false;
            int listed = -1, plansShown = 0, vehicleChoices = 0;
            Ui.Answer = DialogResult.Yes;
            // Only the first visit to the plans list passes plansShown++ == 0 and starts a new
            // plan. When the list shows again after the editor closes, it falls to the next
            // handler, which reads the duty count and closes the list.
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Dienstpläne"),
                form => form is ShiftPlans && plansShown++ == 0 && Ui.Do(() => Ui.Click(form, "Neuer Dienstplan")),
                form => form is ShiftPlans && Ui.Do(() =>
                {
                    // Column 1 of the new day's row holds its number of duties.
                    listed = int.Parse(Ui.Row(form, "ListView1", r => r.Text.EndsWith(day.ToString("dd.MM.yyyy"))).SubItems[1].Text);
                    form.Close();
                }),
                form => form is ShiftPlanDateSelect && Ui.Do(() =>
                {
                    Ui.Find<ComboBox>(form, "cboDates").SelectedIndex = index;
                    Ui.Click(form, "Dienstplan erstellen");
                }),
                form => form is ShiftPlanEdit && Ui.Do(() =>
                {
                    // The duties are filled from the weekday templates first; then an extra duty
                    // is added, which opens ShiftEdit.
                    Ui.Click(form, "Nach Wochenplan");
                    Ui.Click(form, "Außerplanmäßigen Dienst hinzufügen");
                    // The first row gets a vehicle and then a driver. The assertions expect
                    // vehicle 101 and driver 1 on duty 0.
                    Ui.Select(form, "ListView1", r => true);
                    Ui.Click(Ui.Find<LinkLabel>(form, "linkChangeBus"));
                    Ui.Click(Ui.Find<LinkLabel>(form, "linkChangeDriver"));
                    // Row 1's vehicle dialog is the second vehicle visit, which is left without a
                    // choice, so duty 1 keeps an empty vehicle.
                    Ui.Select(form, "ListView1", r => r.Index == 1);
                    Ui.Click(Ui.Find<LinkLabel>(form, "linkChangeBus"));
                    // After this close, the plans list is expected to show again for the handler
                    // that reads the duty count.
                    form.Close();
                }),
                form => form is ShiftEdit && Ui.Do(() =>
                {
                    Ui.Find<TextBox>(form, "txtDescription").Text = "Sonderfahrt";
                    // The extra duty runs from 09:00 to 11:00 on the plan's own day.
                    Ui.Find<DateTimePicker>(form, "txtTimeFrom").Value = day.AddHours(9);
                    Ui.Find<DateTimePicker>(form, "txtTimeTo").Value = day.AddHours(11);
                    Ui.Click(form, "Übernehmen");
                }),
                form => form is ShiftSelectionVehicle && vehicleChoices++ == 0 && Ui.Do(() =>
                {
                    Ui.Select(form, "ListView1", r => r.Text == "101");
                    Ui.Click(form, "Markierten Wagen einsetzen");
                }),
                // The second duty's choice: a vehicle in the garage can't be set, not even beside
                // a free one, so it is left.
                form => form is ShiftSelectionVehicle && Ui.Do(() =>
                {
                    Ui.Select(form, "ListView1", r => r.Text == "101");
                    Ui.Select(form, "ListView1", r => r.Text == "103");
                    outOfServiceRefused = !Ui.Find<LinkLabel>(form, "linkSet").Enabled;
                    form.Close();
                }),
                form => form is ShiftSelectionDriver && Ui.Do(() =>
                {
                    // With the availability filter off, Fahrer is listed. Selecting him must
                    // disable the set link, and driver 1 is chosen instead.
                    Ui.Find<CheckBox>(form, "chkAVOnly").Checked = false;
                    Ui.Select(form, "ListView1", r => r.SubItems[1].Text == "Fahrer");
                    struckDriverRefused = !Ui.Find<LinkLabel>(form, "linkSet").Enabled;
                    Ui.Select(form, "ListView1", r => r.Text == "1");
                    Ui.Click(form, "Markierten Fahrer einsetzen");
                }));

            Assert.True(outOfServiceRefused);
            Assert.True(struckDriverRefused);
            Assert.Equal(templates + 1, listed);
            XElement[] shifts = PlanOn(day).Element("Shifts").Elements("Shift").ToArray();
            // Duty 0 must carry vehicle 101 and driver 1, and duty 1 an empty vehicle.
            Assert.Equal(new[] { "101", "1", "" }, new[] { (string)shifts[0].Element("AssignedWagennummer"), (string)shifts[0].Element("AssignedDriverID"), (string)shifts[1].Element("AssignedWagennummer") });
            Assert.Contains(PlanOn(day).Descendants("Description"), d => d.Value == "Sonderfahrt");
        }

        [Fact]
        public void AComingPlanReopensWithItsDutiesTakesAChangeAndASecondPlanForItsDayIsRefusedButANewPlanAfterItShowsItsOwnDuties()
        {
            // day is three days ahead and must already have a plan. next is tomorrow, expected at
            // cboDates index 0, and is used for the new plan's templates.
            DateTime day = DateTime.Today.AddDays(3), next = DateTime.Today.AddDays(1);
            int plansShown = 0;
            string duty = null;
            string[] second = null;
            bool refused = false;
            Ui.Answer = DialogResult.Yes;
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Dienstpläne"),
                form => form is ShiftPlans && Ui.Do(() =>
                {
                    // The first visit opens the existing plan. The second, after that editor
                    // closes, starts a new plan. Later visits close the list.
                    switch (plansShown++)
                    {
                        case 0:
                            Ui.Select(form, "ListView1", r => r.Text.EndsWith(day.ToString("dd.MM.yyyy")));
                            Ui.Click(form, "Dienstplan öffnen");
                            break;
                        case 1:
                            Ui.Click(form, "Neuer Dienstplan");
                            break;
                        default:
                            form.Close();
                            break;
                    }
                }),
                form => form is ShiftPlanDateSelect && Ui.Do(() =>
                {
                    Ui.Find<ComboBox>(form, "cboDates").SelectedIndex = 2;
                    // Index 2 is the day that already has a plan, so creating must be disabled
                    // with the notice shown before index 0 is chosen.
                    refused = !Ui.Find<LinkLabel>(form, "linkCreate").Enabled && Ui.Find<Label>(form, "lblPlanExists").Visible;
                    Ui.Find<ComboBox>(form, "cboDates").SelectedIndex = 0;
                    Ui.Click(form, "Dienstplan erstellen");
                }),
                // The same editor again, for the new plan on the next day.
                form => form is ShiftPlanEdit edit && edit.CurrentMode == ShiftPlanEdit.Modus.Create && Ui.Do(() =>
                {
                    Ui.Click(form, "Nach Wochenplan");
                    // Column 2 holds each duty's description. It is compared with the descriptions
                    // of the active templates for next's weekday, in their data order. This
                    // create-mode handler must come before the general editor handler, which would
                    // otherwise take the new plan's editor too.
                    second = Ui.Find<ListView>(form, "ListView1").Items.Cast<ListViewItem>().Select(r => r.SubItems[2].Text).ToArray();
                    form.Close();
                }),
                form => form is ShiftPlanEdit && Ui.Do(() =>
                {
                    // The first duty's description is read from the existing plan before its edit
                    // dialog opens.
                    duty = Ui.Row(form, "ListView1", r => true).SubItems[2].Text;
                    Ui.Select(form, "ListView1", r => true);
                    Ui.Click(form, "Dienstinformationen");
                    form.Close();
                }),
                form => form is ShiftEdit && Ui.Do(() =>
                {
                    // The new line text contains an ampersand and spaces, and the saved Line
                    // element must hold it unchanged.
                    Ui.Find<TextBox>(form, "txtLine").Text = "55 & 56";
                    Ui.Click(form, "Übernehmen");
                }));

            Assert.Equal("Spätdienst Linie 5", duty);
            Assert.Equal("55 & 56", (string)PlanOn(day).Element("Shifts").Element("Shift").Element("Line"));
            Assert.True(refused);
            Assert.Equal(Ui.Server.Db.Element("Templates").Elements("Template")
                .Where(t => (string)t.Element("Active") == "1" && (string)t.Element("Auto" + next.DayOfWeek) == "1").Select(t => (string)t.Element("Description")), second);
        }

    

        // Opens the plan three days ahead in the editor, right after beforeOpening, and closes the
        // plans list when it shows again.
        private static void OpenComingPlan(Action beforeOpening, params Func<Form, bool>[] handlers)
        {
            // The plan three days ahead must already exist, since its row is picked by date.
            DateTime day = DateTime.Today.AddDays(3);
            int plansShown = 0;
            // The plans-list handler is put ahead of the caller's handlers.
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Dienstpläne"),
                new Func<Form, bool>[]
                {
                    form => form is ShiftPlans && Ui.Do(() =>
                    {
                        if (plansShown++ == 0)
                        {
                            Ui.Select(form, "ListView1", r => r.Text.EndsWith(day.ToString("dd.MM.yyyy")));
                            // beforeOpening runs after the row is selected and just before the
                            // open click, so any change it makes applies when the editor fetches
                            // its data.
                            beforeOpening();
                            Ui.Click(form, "Dienstplan öffnen");
                        }
                        else
                        {
                            form.Close();
                        }
                    })
                }.Concat(handlers).ToArray());
        }

        [Fact]
        public void ADutyOnAMapNoLongerListedKeepsItsMapWhenEdited()
        {
            // The first duty of that plan is moved to map 9 in the server data before the window
            // loads it. The write is made under the lock on Db.
            XElement duty = PlanOn(DateTime.Today.AddDays(3)).Element("Shifts").Element("Shift");
            lock (Ui.Server.Db) duty.SetElementValue("MapID", "9");
            Ui.Answer = DialogResult.Yes;
            OpenComingPlan(() => { },
                form => form is ShiftPlanEdit && Ui.Do(() =>
                {
                    Ui.Select(form, "ListView1", r => true);
                    Ui.Click(form, "Dienstinformationen");
                    form.Close();
                }),
                form => form is ShiftEdit && Ui.Do(() =>
                {
                    Ui.Find<TextBox>(form, "txtLine").Text = "56";
                    Ui.Click(form, "Übernehmen");
                }));
            // duty is the live element in Db, so it shows the saved edit: map 9 kept and the line
            // changed to 56.
            Assert.Equal(new[] { "9", "56" }, new[] { (string)duty.Element("MapID"), (string)duty.Element("Line") });
        }

        [Fact]
        public void APlanWhoseDriversTheServerDeniesClosesWithAMessage()
        {
            // Ui.LayOff is given Admin and true just before the plan opens. The first message is
            // then expected to be the failed data fetch.
            OpenComingPlan(() => Ui.LayOff("Admin", true));
            Assert.Equal("Abruf der Daten gescheitert.", Ui.Messages[0]);
        }
    }
}
