/*
 * Shows one driver's settings: two check boxes and seven day rows, each with a Yes/No radio pair
 * and a time link. The user can change the rows, open a time dialog for one day, or open a map
 * dialog, and these edits go straight into CurrentDriver. Saving turns CurrentDriver into a query
 * string and posts it to the server. Day rows are linked to Availability indices only by the digit
 * in each control's name, so names like "rad3Yes" and "time3" must stay in step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SelsaRo.My;
using SelsaRo.My.Resources;
using Microsoft.VisualBasic;

namespace SelsaRo
{
	public partial class Availability
	{
		/// <summary>
		/// Must be assigned before the form is shown, because Load dereferences it at once.
		/// </summary>
		public TypeDriver CurrentDriver;

		private void CloseByEscape(object sender, KeyEventArgs e)
		{
			// Escape pressed inside a child control also gets here, because the designer sets
			// KeyPreview on the form.
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void Availability_Load(object sender, EventArgs e)
		{
            Icon = Resources.icon;
			chkRealTime.Checked = CurrentDriver.RealTime;
			chkShiftCars.Checked = CurrentDriver.GearShift;
			UpdateView();
		}

        /// <summary>
        /// Looks up each row's controls by built names with a recursive search, since they sit
        /// inside panels. A missing name makes [0] throw. Checking a Yes radio raises
        /// DaySelectionChanged, which enables the matching time link. Hours are not padded: 9:05 to
        /// 17:15 shows as "Von 9:05 bis 17:15".
        /// </summary>
        public void UpdateView()
        {
            int i = 0;
            do
            {
                ((RadioButton)Controls.Find("rad" + Convert.ToString(i) + "Yes", true)[0]).Checked = CurrentDriver.Availability[i].IsSet;
                ((RadioButton)Controls.Find("rad" + Convert.ToString(i) + "No", true)[0]).Checked = !CurrentDriver.Availability[i].IsSet;
                string s = "Von " + Convert.ToString(CurrentDriver.Availability[i].FromHour) + ":" + AddLeadingZero(CurrentDriver.Availability[i].FromMinute);
                s = s + " bis " + Convert.ToString(CurrentDriver.Availability[i].ToHour) + ":" + AddLeadingZero(CurrentDriver.Availability[i].ToMinute);
                ((LinkLabel)Controls.Find("time" + Convert.ToString(i), true)[0]).Text = s;
                i += 1;
            }
            while (i <= 6);
        }

        /// <summary>
        /// Pads only one-character results: 5 becomes "05", while 12 stays "12".
        /// </summary>
        private string AddLeadingZero(int Value)
        {
            string ret = Value.ToString();
            if (ret.Length < 2)
            {
                ret = "0" + ret;
            }
            return ret;
        }

		/// <summary>
		/// Only the Yes radios are wired to this handler. Picking No unchecks Yes, which raises
		/// this handler with Checked false and clears the day. The day digit is the single
		/// character at position 3, so "rad4Yes" updates "time4" and Availability[4]. This only
		/// works for indices 0 to 9.
		/// </summary>
		private void DaySelectionChanged(object sender, EventArgs e)
		{
			((LinkLabel)Controls.Find("time" + ((RadioButton)sender).Name.Substring(3, 1), true)[0]).Enabled = ((RadioButton)sender).Checked;
            CurrentDriver.Availability[Convert.ToInt32(((RadioButton)sender).Name.Substring(3, 1))].IsSet = ((RadioButton)sender).Checked;
		}

		private void time0_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Passes the day entry and its index to the shared time dialog, then shows it modally.
            My.MyProject.Forms.AvailabilityTimeSelect.CurrentDay = CurrentDriver.Availability[0];
            My.MyProject.Forms.AvailabilityTimeSelect.DayIndex = 0;
            My.MyProject.Forms.AvailabilityTimeSelect.ShowDialog();
		}

		private void time1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            SelsaRo.My.MyProject.Forms.AvailabilityTimeSelect.CurrentDay = CurrentDriver.Availability[1];
            SelsaRo.My.MyProject.Forms.AvailabilityTimeSelect.DayIndex = 1;
            SelsaRo.My.MyProject.Forms.AvailabilityTimeSelect.ShowDialog();
		}

		private void time2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            My.MyProject.Forms.AvailabilityTimeSelect.CurrentDay = CurrentDriver.Availability[2];
            My.MyProject.Forms.AvailabilityTimeSelect.DayIndex = 2;
            My.MyProject.Forms.AvailabilityTimeSelect.ShowDialog();
		}

		private void time3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            My.MyProject.Forms.AvailabilityTimeSelect.CurrentDay = CurrentDriver.Availability[3];
            My.MyProject.Forms.AvailabilityTimeSelect.DayIndex = 3;
            My.MyProject.Forms.AvailabilityTimeSelect.ShowDialog();
		}

		private void time4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            My.MyProject.Forms.AvailabilityTimeSelect.CurrentDay = CurrentDriver.Availability[4];
            My.MyProject.Forms.AvailabilityTimeSelect.DayIndex = 4;
            My.MyProject.Forms.AvailabilityTimeSelect.ShowDialog();
		}

		private void time5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            My.MyProject.Forms.AvailabilityTimeSelect.CurrentDay = CurrentDriver.Availability[5];
            My.MyProject.Forms.AvailabilityTimeSelect.DayIndex = 5;
            My.MyProject.Forms.AvailabilityTimeSelect.ShowDialog();
		}

		private void time6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            My.MyProject.Forms.AvailabilityTimeSelect.CurrentDay = CurrentDriver.Availability[6];
            My.MyProject.Forms.AvailabilityTimeSelect.DayIndex = 6;
            My.MyProject.Forms.AvailabilityTimeSelect.ShowDialog();
		}

		private void LinkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// The bools are sent as 0 or 1 through Convert.ToInt32.
			string QueryString = "user_id=" + My.MyProject.Forms.Form1.ActiveUserID + "&realtime=" + Convert.ToString(Convert.ToInt32(chkRealTime.Checked)) + "&gearshift=" + Convert.ToString(Convert.ToInt32(chkShiftCars.Checked)) + "&map_exclusions=";

            foreach (int MapIndex in CurrentDriver.ExcludedMaps)
            {
                QueryString += Convert.ToString(MapIndex) + "-";
            }

			// Trims the trailing separator only if at least one map was added: maps 2 and 5 give
			// "2-5-", which becomes "2-5".
			if (CurrentDriver.ExcludedMaps.Count > 0)
			{
				QueryString = QueryString.Substring(0, QueryString.Length - 1);
			}

			QueryString += "&av=";

			int i = 0;
			// Each of the seven days adds "HHMM-HHMM;", for example "0900-1715;", or "-;" when the
			// day is unset.
			do
			{
				if (!CurrentDriver.Availability[i].IsSet)
				{
					QueryString += "-;";
				}
				else
				{
					QueryString += AddLeadingZero(CurrentDriver.Availability[i].FromHour) + AddLeadingZero(CurrentDriver.Availability[i].FromMinute) + "-" + AddLeadingZero(CurrentDriver.Availability[i].ToHour) + AddLeadingZero(CurrentDriver.Availability[i].ToMinute) + ";";
				}
				i += 1;
			}
			while (i <= 6);

			// Drops the ';' after the seventh day, which is always present.
			QueryString = QueryString.Substring(0, QueryString.Length - 1);

            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[1] { new ServerContactJob("client_store_availability.php", "post", QueryString, 0) }, true);

            // Any reply other than "DONE" leaves the form open, with no message from this method.
            if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DONE")
			{
				MessageBox.Show("Ihre neuen Angaben wurden erfasst." + Constants.vbCrLf + "Bitte beachten Sie jedoch, dass Ihre Änderungswünsche erst für zukünftig erstellte Dienstpläne berücksichtigt werden können.", "Dienstzeiten erfasst", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				Close();
			}
		}

		private void mapsSelect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            My.MyProject.Forms.AvailabilityMapSelect.Driver = CurrentDriver;
            // Resets the result so that the check below reflects only this showing of the dialog.
            My.MyProject.Forms.AvailabilityMapSelect.DialogResult = DialogResult.None;
            My.MyProject.Forms.AvailabilityMapSelect.ShowDialog();

            if (My.MyProject.Forms.AvailabilityMapSelect.DialogResult != DialogResult.OK)
            {
                return;
            }

            // On OK, the exclusion list is replaced entirely by the dialog's RESULT. Any other
            // result leaves it unchanged.
            CurrentDriver.ExcludedMaps.Clear();

            foreach (int MapIndex in My.MyProject.Forms.AvailabilityMapSelect.RESULT)
            {
                CurrentDriver.ExcludedMaps.Add(MapIndex);
            }
        }
	}
}
