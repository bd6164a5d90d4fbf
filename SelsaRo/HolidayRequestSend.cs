/*
 * Lets a user file a holiday request for a driver. On load it fetches driver names from the server
 * and fills the driver box and a start-date list covering the next 60 days. Every change to the
 * start date, end date or reason rechecks whether the send link may be enabled. Sending posts the
 * driver ID, date range and URL-encoded reason, then reacts to the server's answer. Dates are
 * never parsed back from list text; they are recomputed from list indexes and today's date.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace SelsaRo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class HolidayRequestSend : System.Windows.Forms.Form
    {
        /// <summary>
        /// Handlers are attached and DriverList is created before InitializeComponent runs.
        /// KeyPreview, set by the designer, lets CloseByEscape see Escape pressed in any child
        /// control.
        /// </summary>
        public HolidayRequestSend()
        {
            this.KeyDown += this.CloseByEscape;
            this.Load += this.HolidayRequestSend_Load;
            DriverList = new List<TypeIDNameConnect>();
            // Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();
        }

        /// <summary>
        /// Text of the most recently chosen end date, used to try to reselect it after a new start
        /// date rebuilds the end list.
        /// </summary>
        private string LastToString;
        /// <summary>
        /// Must be set before the form loads. When non-empty, the matching driver is preselected
        /// and the driver box is locked. When null or empty, the first driver is chosen and the box
        /// stays editable.
        /// </summary>
        public string DriverID;
        /// <summary>
        /// Holds drivers in server order. cboDriver items are added in the same order, so
        /// cboDriver.SelectedIndex indexes this list when the request is sent.
        /// </summary>
        private List<TypeIDNameConnect> DriverList;

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void HolidayRequestSend_Load(object sender, EventArgs e)
        {
            // Cleared on each load so repeated loads do not duplicate drivers.
            DriverList.Clear();
            Icon = My.Resources.Resources.icon;
            // The reply read from ReturningValues[0] is parsed as XML; each child of its root must
            // have ID and Name elements.
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_drivers_get.php", "post", "namesonly=true", 0) }, true);
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            XmlElement root = xmlDoc.DocumentElement;
            foreach (XmlElement Entry in root.ChildNodes)
            {
                var Driver = new TypeIDNameConnect();
                Driver.ID = Entry["ID"].InnerText;
                Driver.Name = Entry["Name"].InnerText;
                DriverList.Add(Driver);
            }

            cboDriver.Items.Clear();
            foreach (TypeIDNameConnect Driver in DriverList)
            {
                cboDriver.Items.Add(Driver.Name);
                if ((DriverID ?? "") != "" & (Driver.ID ?? "") == (DriverID ?? ""))
                {
                    cboDriver.SelectedItem = cboDriver.Items[cboDriver.Items.Count - 1];
                }
            }

            if ((DriverID ?? "") == "")
            {
                cboDriver.SelectedItem = cboDriver.Items[0];
                cboDriver.Enabled = true;
            }
            else
                cboDriver.Enabled = false;
            cboFrom.Items.Clear();
            // Start dates run from tomorrow (Index 1) to 60 days ahead, so cboFrom index i stands
            // for Today + i + 1 days.
            for (int Index = 1; Index <= 60; Index++)
            {
                DateTime DateToAdd = DateTime.Today.AddDays(Index);
                cboFrom.Items.Add(DateToAdd.ToString("ddd, dd. MMMM yyyy"));
            }

            cboFrom.SelectedItem = null;
            cboTo.SelectedItem = null;
            txtReasons.Text = "";
            CheckEnabled();
        }

        private void cboFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The end list is emptied first, so a cleared start selection also leaves no end
            // dates.
            cboTo.Items.Clear();
            if (cboFrom.SelectedIndex > -1)
            {
                cboTo.Enabled = true;
                // The end list begins on the start day itself. With start index 2 (Today+3), end
                // index 0 is Today+3, and the last of the 61 entries is Today+63.
                int StartIndex = cboFrom.SelectedIndex + 1;
                int EndIndex = cboFrom.SelectedIndex + 1 + 60;
                for (int Index = StartIndex; Index <= EndIndex; Index++)
                {
                    DateTime DateToAdd = DateTime.Today.AddDays(Index);
                    cboTo.Items.Add(DateToAdd.ToString("ddd, dd. MMMM yyyy"));
                }
            }
            else
            {
                cboTo.Enabled = false;
            }

            // Tries to reselect the earlier end date by its text. Any exception is swallowed, so a
            // changed list cannot break the start selection.
            try
            {
                cboTo.SelectedItem = LastToString;
            }
            catch (Exception)
            {
            }

            CheckEnabled();
        }

        private void CheckEnabled()
        {
            // The link is enabled only when both dates are chosen and the reason is non-empty; the
            // non-short-circuit & evaluates all three tests.
            if (cboFrom.SelectedIndex > -1 & cboTo.SelectedIndex > -1 & (txtReasons.Text ?? "") != "")
            {
                linkSendRequest.Enabled = true;
            }
            else
            {
                linkSendRequest.Enabled = false;
            }
        }

        private void cboTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remembered so cboFrom_SelectedIndexChanged can restore this choice.
            LastToString = (string)cboTo.SelectedItem;
            CheckEnabled();
        }

        private void txtReasons_TextChanged(object sender, EventArgs e)
        {
            CheckEnabled();
        }

        private void linkSendRequest_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Möchtest du den Urlaubsantrag jetzt verbindlich absenden? Es wird nun noch eine Prüfung durchgeführt, ob der Antrag akzeptiert werden kann.", "Urlaubsantrag absenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The end date is recomputed as Today + startIndex + 1 + endIndex, matching how
                // cboTo was filled. For example, start index 0 with end index 4 sends tomorrow to
                // Today+5. Dates go as yyyyMMdd.
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_register_holiday.php", "post", "user_id=" + DriverList[cboDriver.SelectedIndex].ID + "&date_from=" + DateTime.Today.AddDays(cboFrom.SelectedIndex + 1).ToString("yyyyMMdd") + "&date_to=" + DateTime.Today.AddDays(cboFrom.SelectedIndex + 1 + cboTo.SelectedIndex).ToString("yyyyMMdd") + "&reason=" + HttpUtility.UrlEncode(txtReasons.Text), 0) }, true);
                string ServerAnswer = My.MyProject.Forms.ServerDialog.ReturningValues[0];
                // OVERLAPS: and SHIFTS: answers carry a count after the prefix (9 and 7
                // characters, cut off by Substring) and leave the form open. Any other answer
                // counts as accepted and closes the form.
                if (ServerAnswer.StartsWith("OVERLAPS:"))
                {
                    MessageBox.Show("Der gewählte Urlaubszeitraum überschneidet sich mit " + ServerAnswer.Substring(9) + " bereits eingereichten Urlaubsanträgen.\r\nBitte beachte, dass nicht mehrere Anträge parallel wirksam sein können. Dein Antrag wurde daher abgelehnt.", "Antrag abgelehnt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                if (ServerAnswer.StartsWith("SHIFTS:"))
                {
                    MessageBox.Show("Im gewählten Urlaubszeitraum wurdest du von der Verwaltung bereits für " + ServerAnswer.Substring(7) + " Fahrdienst(e) eingeplant. Bitte kontaktiere die Dienstplanungsstelle, um den Dienstplan gegebenenfalls zu korrigieren. Dein Antrag wurde vorerst abgelehnt.", "Antrag abgelehnt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                this.Close();
            }
        }
    }
}
