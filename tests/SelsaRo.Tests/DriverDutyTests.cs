/*
 * Tests the driver's side of the client: the range of days in the personal duty plan, who may
 * start which duty, and the printed duty order. LoadDuty fetches a duty from the server the way
 * the plan page does, and ShowDuty opens it in a ShiftDetails dialog. The static use field carries
 * each test's action for that dialog into Answer, the form handler passed to Ui.Run. ShowDuty must
 * set use before the dialog opens, because Answer reads it once the dialog appears. The drawing
 * test does not print; it calls the printer form's private page handler directly on a bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace SelsaRo.Tests
{
    public class DriverDutyTests
    {
        /// <summary>
        /// The action for the ShiftDetails dialog that is open now. ShowDuty sets it and Answer
        /// reads it, so it always holds the action of the latest ShowDuty call.
        /// </summary>
        private static Func<ShiftDetails, bool> use;

        // Loads a duty as DriverShiftPlan does when its page sets the title to SHIFT:<id> (the
        // WebBrowser shows no page under Mono, so that click can't happen here).
        private static TypeShiftPlanned LoadDuty(string id)
        {
            // Asks the server for this one duty. The reply is taken to hold the duty as the first
            // child of its root element, and that node is cast to XmlElement.
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_single_shift_get.php", "post", "id=" + id, 0) }, true);
            var xml = new XmlDocument();
            xml.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            return GetShift.CreateVBShiftFromXMLNode((XmlElement)xml.DocumentElement.ChildNodes[0]);
        }

        // Shows the duty's details as DriverShiftPlan does, with what the user does there.
        private static ShiftDetails ShowDuty(TypeShiftPlanned duty, Func<ShiftDetails, bool> does)
        {
            // ShowDialog blocks until a handler closes the form, so use must be set before it.
            var frm = new ShiftDetails { CurrentShift = duty, ShowReportOption = false };
            use = does;
            frm.ShowDialog();
            // A started duty ends with ShiftTakenOver. The main window is then switched to the
            // current shift, and the second test reads that from lblShift.
            if (frm.MyResult == "ShiftTakenOver")
            {
                My.MyProject.Forms.Form1.ActivateCurrentShiftView(true);
            }
            return frm;
        }

        /// <summary>
        /// Sends the duty dialog to the current action and closes any SelectPrinter form that
        /// appears. Any other form gives false.
        /// </summary>
        private static bool Answer(Form form) => form is ShiftDetails details ? use(details) : form is SelectPrinter && Close(form);

        /// <summary>
        /// Clicks the start link, then closes the dialog so that ShowDialog returns. The MyResult
        /// read afterwards is whatever the click left.
        /// </summary>
        private static bool Start(ShiftDetails duty)
        {
            Ui.Click(duty, "Dienst starten und losfahren");
            return Close(duty);
        }

        /// <summary>
        /// Returns true so that closing a form can end a handler expression.
        /// </summary>
        private static bool Close(Form form)
        {
            form.Close();
            return true;
        }

        [Fact]
        public void TheDriversPlanRunsFromTodayToTwoWeeksAhead()
        {
            string first = null;
            // Both locals start opposite to what is asserted, so the test fails if the handler
            // never ran.
            bool lastHasNoNext = false;
            Ui.Run(() => Ui.Click(Ui.Login("Fahrer", "fahrer123"), "Mein Dienstplan"), form =>
            {
                if (!(form is DriverShiftPlan)) return false;
                first = Ui.Find<Label>(form, "lblDate").Text;
                // Fourteen clicks from today must land exactly on today plus 14 days, and there
                // the next button must be hidden. The plan therefore covers 15 days.
                for (int i = 0; i < 14; i++) Ui.Find<Button>(form, "linkNext").PerformClick();
                lastHasNoNext = !Ui.Find<Button>(form, "linkNext").Visible && Ui.Find<Label>(form, "lblDate").Text.EndsWith(DateTime.Today.AddDays(14).ToString("dd. MMMM yyyy"));
                return Close(form);
            });
            // The first page is headed by Heute, three colons and the long date, with three spaces
            // on each side of the colons.
            Assert.Equal("Heute   :::   " + DateTime.Today.ToString("dddd, dd. MMMM yyyy"), first);
            Assert.True(lastHasNoNext);
        }

        [Fact]
        public void OnlyOnesOwnDutyOfTodayStartsOnceWithTheRightVehicleAndTheMainWindowShowsIt()
        {
            // Both flags start true, so the asserts fail if the dialog action never ran.
            bool othersOffered = true, comingOffered = true;
            Ui.Answer = DialogResult.Yes;
            Ui.Run(() =>
            {
                Ui.Login("Admin", "admin123");
                // Duty 3 belongs to someone else, so Admin must not see an enabled start link.
                // Starting duty 4 must end with the wrong-vehicle message.
                ShowDuty(LoadDuty("3"), d => { othersOffered = Ui.Find<LinkLabel>(d, "linkStartShift").Enabled; return Close(d); });
                ShowDuty(LoadDuty("4"), Start);
            }, Answer);
            Assert.False(othersOffered);
            Assert.StartsWith("Du fährst nicht das richtige Fahrzeug", Ui.Messages.Last());

            string result = null, shown = null;
            Ui.Answer = DialogResult.Yes;
            Ui.Run(() =>
            {
                Form1 main = Ui.Login("Fahrer", "fahrer123");
                // Duty 5 is an upcoming duty, so its start link must be disabled as well.
                ShowDuty(LoadDuty("5"), d => { comingOffered = Ui.Find<LinkLabel>(d, "linkStartShift").Enabled; return Close(d); });
                // Duty 7 is loaded once and started twice from the same object. The main label is
                // read between the two starts, after ShowDuty has switched the main window. The
                // second start must give the already-running message.
                TypeShiftPlanned duty = LoadDuty("7");
                result = ShowDuty(duty, Start).MyResult;
                shown = Ui.Find<Label>(main, "lblShift").Visible ? Ui.Find<Label>(main, "lblShift").Text : null;
                ShowDuty(duty, Start);
            }, Answer);
            Assert.False(comingOffered);
            Assert.Equal("ShiftTakenOver", result);
            Assert.Equal("Aktueller Dienst: 7", shown);
            Assert.StartsWith("Der Dienst wird bereits ausgeführt.", Ui.Messages.Last());
        }

        [Fact]
        public void TheDutyOrderIsDrawnWithTheDutysData()
        {
            // Renders one duty order onto a white 827 by 1169 page. The margin rectangle starts
            // 100 in from each side. PrintTheShift is private, so it is called through reflection,
            // with a null sender.
            Bitmap Draw(string description)
            {
                var page = new Bitmap(827, 1169);
                var printer = new SelectPrinter { ShiftToPrint = new TypeShiftPlanned { ID = "7", Description = description, MapID = "1", Line = "7", Wagennummer = "102", TimeFrom = "17:00", TimeTo = "19:00", Details = "" } };
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    var args = new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), new PageSettings());
                    typeof(SelectPrinter).GetMethod("PrintTheShift", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(printer, new object[] { null, args });
                }
                return page;
            }
            // The two pages differ only in the description, so any pixel difference must lie on
            // the description's line.
            Bitmap one = Draw("Abenddienst Linie 7"), other = Draw("Nachtdienst");
            // The description's line: 100 + 65 + 40 + 150 + 40 = 395 from the top, values from x = 220.
            bool Differs(int y) => Enumerable.Range(220, 400).Any(x => one.GetPixel(x, y) != other.GetPixel(x, y));
            // Rows 395 to 419 must differ somewhere between x 220 and 619. Rows 355 to 379, the
            // line above, must match on both pages.
            Assert.Contains(Enumerable.Range(395, 25), Differs);
            Assert.DoesNotContain(Enumerable.Range(355, 25), Differs);
        }
    }
}
