/*
 * Edits one weekday's availability window for CurrentDriver in the Availability form. The caller
 * sets CurrentDay and DayIndex before showing it. On load both combo boxes are filled with times
 * in 10-minute steps and preselected from CurrentDay. Every later selection change writes back
 * into CurrentDay and rechecks that the window spans at least 30 minutes. The save link copies
 * CurrentDay into the driver's Availability entry, refreshes that form and closes with OK, while
 * Escape closes without copying.
 */
using System;
using SelsaRo.My;

namespace SelsaRo
{
    public partial class AvailabilityTimeSelect
    {
        public TypeAvailableTimecouple CurrentDay;

        /// <summary>
        /// Indexes both the seven-entry day-name array and the driver's Availability list, so it
        /// must be 0 (Montag) to 6.
        /// </summary>
        public int DayIndex;

        public AvailabilityTimeSelect()
        {
            KeyDown += CloseByEscape;
            Load += AvailabilityTimeSelect_Load;
            InitializeComponent();
        }

        private void CloseByEscape(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                Close();
            }
        }

        private void AvailabilityTimeSelect_Load(object sender, EventArgs e)
        {
            Icon = My.Resources.Resources.icon;
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            if (BETRIEB.Setting_DarkMode)
            {
                lblHead.ForeColor = BETRIEB.B_Color1;
                Label1.ForeColor = BETRIEB.B_Color2;
                Label2.ForeColor = BETRIEB.B_Color2;
                Label3.ForeColor = BETRIEB.B_Color2;
                lblDayOfWeek.ForeColor = BETRIEB.B_Color2;
            }

            string[] DayNames = new[] { "Montag", "Dienstag", "Mittwoch", "Donnerstag", "Freitag", "Samstag", "Sonntag" };
            lblDayOfWeek.Text = DayNames[DayIndex];
            // Filling cboFrom first fires its SelectedIndexChanged, so CheckTimeSpan runs once
            // against CurrentDay's incoming To time before cboTo is filled and triggers the check
            // again.
            FillComboBox(cboFrom, 0, 0, 23, 50, 0);
            FillComboBox(cboTo, 0, 0, 23, 50, 1);
        }

        /// <summary>
        /// Builds 24 × 6 = 144 "H:MM" entries and remembers the index matching CurrentDay's From
        /// time (FromOrTo 0) or To time (FromOrTo 1). With these arguments an entry's index is h*6
        /// + m/10, so 8:30 is index 51. A time off the 10-minute grid matches nothing and leaves
        /// index 0, which selects 0:00.
        /// </summary>
        private void FillComboBox(System.Windows.Forms.ComboBox cbo, int StartHour, int StartMinute, int MaxHour, int MaxMinute, int FromOrTo)
        {
            cbo.Items.Clear();
            int i = 0;
            int CurrentIndex = 0;
            for (int h = StartHour; h <= MaxHour; h++)
            {
                for (int m = StartMinute; m <= MaxMinute; m = m + 10)
                {
                    cbo.Items.Add(System.Convert.ToString(h) + ":" + AddLeadingZero(m));
                    // & binds tighter than | here, so this reads as (From and time matches) or (To
                    // and time matches).
                    if (FromOrTo == 0 & h == CurrentDay.FromHour & m == CurrentDay.FromMinute | FromOrTo == 1 & h == CurrentDay.ToHour & m == CurrentDay.ToMinute)
                        CurrentIndex = i;
                    i++;
                }
            }

            // Setting the selection raises SelectedIndexChanged, which overwrites CurrentDay with
            // the parsed entry.
            cbo.SelectedItem = cbo.Items[CurrentIndex];
        }

        /// <summary>
        /// Pads single digits, so 0 becomes 00 and 10 stays 10; minutes passed here never exceed
        /// 50.
        /// </summary>
        private string AddLeadingZero(int Value)
        {
            string Result = Value.ToString();
            if (Result.Length < 2)
            {
                Result = "0" + Result;
            }

            return Result;
        }

        private void cboFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Splits the "H:MM" text built by FillComboBox back into hour and minute.
            CurrentDay.FromHour = System.Convert.ToInt32(cboFrom.SelectedItem.ToString().Split(':')[0]);
            CurrentDay.FromMinute = System.Convert.ToInt32(cboFrom.SelectedItem.ToString().Split(':')[1]);
            CheckTimeSpan();
        }

        private void cboTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CurrentDay.ToHour = System.Convert.ToInt32(cboTo.SelectedItem.ToString().Split(':')[0]);
            CurrentDay.ToMinute = System.Convert.ToInt32(cboTo.SelectedItem.ToString().Split(':')[1]);
            CheckTimeSpan();
        }

        private void CheckTimeSpan()
        {
            // Both times share the same dummy date, so only the time of day counts, and a To
            // earlier than From, including one past midnight, always fails.
            var FromValue = System.DateTime.Parse("01-01-01 " + System.Convert.ToString(CurrentDay.FromHour) + ":" + System.Convert.ToString(CurrentDay.FromMinute) + ":0");
            var ToValue = System.DateTime.Parse("01-01-01 " + System.Convert.ToString(CurrentDay.ToHour) + ":" + System.Convert.ToString(CurrentDay.ToMinute) + ":0");
            // Requires To to be at least 30 minutes after From: 8:00 to 8:30 passes, while 8:00 to
            // 8:20 disables saving and shows the warning label.
            if (FromValue.AddMinutes(30d).CompareTo(ToValue) <= 0)
            {
                linkSave.Enabled = true;
                lblTooShort.Visible = false;
            }
            else
            {
                linkSave.Enabled = false;
                lblTooShort.Visible = true;
            }
        }

        private void linkSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            MyProject.Forms.Availability.CurrentDriver.Availability[DayIndex].FromHour = CurrentDay.FromHour;
            MyProject.Forms.Availability.CurrentDriver.Availability[DayIndex].FromMinute = CurrentDay.FromMinute;
            MyProject.Forms.Availability.CurrentDriver.Availability[DayIndex].ToHour = CurrentDay.ToHour;
            MyProject.Forms.Availability.CurrentDriver.Availability[DayIndex].ToMinute = CurrentDay.ToMinute;
            // The driver's entry is fully written before the Availability form redraws from it.
            MyProject.Forms.Availability.UpdateView();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
