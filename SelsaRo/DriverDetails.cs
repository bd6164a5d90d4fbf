/*
 * Shows a read-only driver record built from CurrentDriver when the form loads. Labels get the
 * name, e-mail, completion rate and excluded maps, and six list views on their own tabs get
 * availability, holidays, accidents, damages, delays and shifts. Colours come from BETRIEB and
 * switch on the dark-mode setting. A double-click on a holiday row maps the row back to
 * CurrentDriver.Holidays by index and opens HolidayRequestShow. Escape closes the form through
 * KeyPreview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaRo
{
    // The driver file: a read-only view of CurrentDriver (set by the caller before showing). A
    // double-click on a holiday shows it in HolidayRequestShow.
    public class DriverDetails : Form
    {
        /// <summary>
        /// Read in Load and in the holiday double-click with no null check, so it must be set
        /// before the form is shown.
        /// </summary>
        public TypeDriver CurrentDriver;
        // Set by both callers; nothing says what it changes in this view.
        public bool AdminMode;

        public DriverDetails()
        {
            this.KeyDown += CloseByEscape;
            this.Load += this.DriverDetails_Load;
            InitializeComponent();
        }

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void DriverDetails_Load(object sender, EventArgs e)
        {
            this.Icon = My.Resources.Resources.icon;
            this.panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            // Dark mode uses B_Color2 text on B_Color1_Dark lists; light mode uses B_Color3_Dark
            // labels and black text on B_Color1 lists.
            Color textColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color2 : BETRIEB.B_Color3_Dark;
            Color listColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color1_Dark : BETRIEB.B_Color1;
            Color listTextColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color2 : Color.Black;
            lblHead.ForeColor = textColor;
            lblName.ForeColor = textColor;
            lblEMail.ForeColor = textColor;
            lblPercentage.ForeColor = textColor;
            lblMaps.ForeColor = textColor;
            lvAvailability.BackColor = listColor;
            lvAvailability.ForeColor = listTextColor;
            lvHolidays.BackColor = listColor;
            lvHolidays.ForeColor = listTextColor;
            lvAccidents.BackColor = listColor;
            lvAccidents.ForeColor = listTextColor;
            lvDamages.BackColor = listColor;
            lvDamages.ForeColor = listTextColor;
            lvDelays.BackColor = listColor;
            lvDelays.ForeColor = listTextColor;
            lvShifts.BackColor = listColor;
            lvShifts.ForeColor = listTextColor;

            lblName.Text = CurrentDriver.Name;
            lblEMail.Text = CurrentDriver.EMail;
            // An empty ShiftsPercentStr shows "-"; "85" shows "Absolvierungsrate: 85 %".
            lblPercentage.Text = "Absolvierungsrate: " + (CurrentDriver.ShiftsPercentStr == "" ? "-" : CurrentDriver.ShiftsPercentStr + " %");
            string maps = "";
            foreach (int map in CurrentDriver.ExcludedMaps)
            {
                maps += ", " + GetMapName.GetMapNameString(map.ToString());
            }
            // Each name was prefixed with ", ", so the first two characters are cut: maps named A
            // and B give ", A, B", shown as "A, B". With no excluded map the label reads "keine".
            lblMaps.Text = "Gesperrte Karten: " + (maps == "" ? "keine" : maps.Substring(2));

            // Availability index 0 is Monday and 6 is Sunday, so Availability needs at least seven
            // entries.
            string[] days = { "Montag", "Dienstag", "Mittwoch", "Donnerstag", "Freitag", "Samstag", "Sonntag" };
            for (int i = 0; i <= 6; i++)
            {
                TypeAvailableTimecouple day = CurrentDriver.Availability[i];
                // Only minutes are padded: 8:05 to 16:30 is shown as "Von 8:05 bis 16:30".
                AddRow(lvAvailability, days[i], day.IsSet ? "Von " + day.FromHour + ":" + day.FromMinute.ToString("00") + " bis " + day.ToHour + ":" + day.ToMinute.ToString("00") : "Nicht verfügbar");
            }
            foreach (TypeHoliday holiday in CurrentDriver.Holidays)
            {
                AddRow(lvHolidays, holiday.DateFrom.ToString("dd.MM.yyyy"), holiday.DateTo.ToString("dd.MM.yyyy"), holiday.Reason);
            }
            foreach (TypeCrash crash in CurrentDriver.Accidents)
            {
                AddRow(lvAccidents, crash.DateString, crash.Description);
            }
            foreach (VehicleDamage damage in CurrentDriver.Damages)
            {
                AddRow(lvDamages, damage.DateString, damage.VehicleID, damage.DamageDescription, damage.Fixed ? "Ja: " + damage.FixedComment : "Nein");
            }
            foreach (TypeDelay delay in CurrentDriver.Delays)
            {
                AddRow(lvDelays, delay.DateString, delay.ShiftDescription, delay.Description);
            }
            foreach (TypeShiftPlanned shift in CurrentDriver.Shifts)
            {
                // ReportReceived 1 is "Absolviert", 2 is "Wird gefahren", and any other value is
                // "Offen".
                string state = shift.ReportReceived == 1 ? "Absolviert" : shift.ReportReceived == 2 ? "Wird gefahren" : "Offen";
                AddRow(lvShifts, shift.PlannedDate.ToString("dd.MM.yyyy"), shift.TimeFrom + " - " + shift.TimeTo, GetMapName.GetMapNameString(shift.MapID), shift.Line, shift.Description, shift.Wagennummer, state);
            }
            // The tab counts come from the Amount fields, not from the list lengths; 3 accidents
            // show "Unfälle (3)".
            tabAccidents.Text += " (" + CurrentDriver.AccidentAmount + ")";
            tabDamages.Text += " (" + CurrentDriver.DamageAmount + ")";
            tabDelays.Text += " (" + CurrentDriver.DelayAmount + ")";
        }

        /// <summary>
        /// The first cell becomes the item text and the rest become sub-items in order, so each
        /// call must list its cells in the order of that list's column headers.
        /// </summary>
        private static void AddRow(ListView list, params string[] cells)
        {
            list.Items.Add(new ListViewItem(cells));
        }

        private void lvHolidays_DoubleClick(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one row is selected; with none nothing happens.
            if (lvHolidays.SelectedIndices.Count > 0)
            {
                // The rows are in the order of CurrentDriver.Holidays.
                TypeHoliday holiday = CurrentDriver.Holidays[lvHolidays.SelectedIndices[0]];
                // The dates are passed as dd.MM.yyyy strings, and the dialog result is not used.
                new HolidayRequestShow
                {
                    DateFrom = holiday.DateFrom.ToString("dd.MM.yyyy"),
                    DateTo = holiday.DateTo.ToString("dd.MM.yyyy"),
                    Reason = holiday.Reason,
                    DriverID = holiday.DriverID
                }.ShowDialog();
            }
        }

        private Panel panMainMenu;
        private Label lblHead;
        private Label lblName;
        private Label lblEMail;
        private Label lblPercentage;
        private Label lblMaps;
        private TabControl tabFile;
        private TabPage tabAvailability;
        private ListView lvAvailability;
        private ColumnHeader ColumnHeader1;
        private ColumnHeader ColumnHeader2;
        private TabPage tabHolidays;
        private ListView lvHolidays;
        private ColumnHeader ColumnHeader3;
        private ColumnHeader ColumnHeader4;
        private ColumnHeader ColumnHeader5;
        private TabPage tabAccidents;
        private ListView lvAccidents;
        private ColumnHeader ColumnHeader6;
        private ColumnHeader ColumnHeader7;
        private TabPage tabDamages;
        private ListView lvDamages;
        private ColumnHeader ColumnHeader8;
        private ColumnHeader ColumnHeader9;
        private ColumnHeader ColumnHeader10;
        private ColumnHeader ColumnHeader11;
        private TabPage tabDelays;
        private ListView lvDelays;
        private ColumnHeader ColumnHeader12;
        private ColumnHeader ColumnHeader13;
        private ColumnHeader ColumnHeader14;
        private TabPage tabShifts;
        private ListView lvShifts;
        private ColumnHeader ColumnHeader15;
        private ColumnHeader ColumnHeader16;
        private ColumnHeader ColumnHeader17;
        private ColumnHeader ColumnHeader18;
        private ColumnHeader ColumnHeader19;
        private ColumnHeader ColumnHeader20;
        private ColumnHeader ColumnHeader21;

        /// <summary>
        /// Places the labels above a TabControl with six tabs. Each tab holds a docked details
        /// ListView with non-clickable headers and single full-row selection. The only list event
        /// wired is the DoubleClick on lvHolidays.
        /// </summary>
        private void InitializeComponent()
        {
            panMainMenu = new Panel();
            lblHead = new Label();
            lblName = new Label();
            lblEMail = new Label();
            lblPercentage = new Label();
            lblMaps = new Label();
            tabFile = new TabControl();
            tabAvailability = new TabPage();
            lvAvailability = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            tabHolidays = new TabPage();
            lvHolidays = new ListView();
            ColumnHeader3 = new ColumnHeader();
            ColumnHeader4 = new ColumnHeader();
            ColumnHeader5 = new ColumnHeader();
            tabAccidents = new TabPage();
            lvAccidents = new ListView();
            ColumnHeader6 = new ColumnHeader();
            ColumnHeader7 = new ColumnHeader();
            tabDamages = new TabPage();
            lvDamages = new ListView();
            ColumnHeader8 = new ColumnHeader();
            ColumnHeader9 = new ColumnHeader();
            ColumnHeader10 = new ColumnHeader();
            ColumnHeader11 = new ColumnHeader();
            tabDelays = new TabPage();
            lvDelays = new ListView();
            ColumnHeader12 = new ColumnHeader();
            ColumnHeader13 = new ColumnHeader();
            ColumnHeader14 = new ColumnHeader();
            tabShifts = new TabPage();
            lvShifts = new ListView();
            ColumnHeader15 = new ColumnHeader();
            ColumnHeader16 = new ColumnHeader();
            ColumnHeader17 = new ColumnHeader();
            ColumnHeader18 = new ColumnHeader();
            ColumnHeader19 = new ColumnHeader();
            ColumnHeader20 = new ColumnHeader();
            ColumnHeader21 = new ColumnHeader();
            SuspendLayout();
            //
            //panMainMenu
            //
            panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Controls.Add(lblName);
            panMainMenu.Controls.Add(lblEMail);
            panMainMenu.Controls.Add(lblPercentage);
            panMainMenu.Controls.Add(lblMaps);
            panMainMenu.Controls.Add(tabFile);
            panMainMenu.Dock = DockStyle.Fill;
            panMainMenu.Name = "panMainMenu";
            //
            //lblHead
            //
            lblHead.AutoSize = true;
            lblHead.BackColor = Color.Transparent;
            lblHead.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHead.Location = new Point(24, 20);
            lblHead.Name = "lblHead";
            lblHead.Text = "Fahrerakte";
            //
            //lblName
            //
            lblName.AutoSize = true;
            lblName.BackColor = Color.Transparent;
            lblName.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblName.Location = new Point(24, 56);
            lblName.Name = "lblName";
            //
            //lblEMail
            //
            lblEMail.AutoSize = true;
            lblEMail.BackColor = Color.Transparent;
            lblEMail.Location = new Point(24, 78);
            lblEMail.Name = "lblEMail";
            //
            //lblPercentage
            //
            lblPercentage.AutoSize = true;
            lblPercentage.BackColor = Color.Transparent;
            lblPercentage.Location = new Point(24, 100);
            lblPercentage.Name = "lblPercentage";
            //
            //lblMaps
            //
            lblMaps.AutoSize = true;
            lblMaps.BackColor = Color.Transparent;
            lblMaps.Location = new Point(24, 122);
            lblMaps.Name = "lblMaps";
            //
            //tabFile
            //
            tabFile.Controls.Add(tabAvailability);
            tabFile.Controls.Add(tabHolidays);
            tabFile.Controls.Add(tabAccidents);
            tabFile.Controls.Add(tabDamages);
            tabFile.Controls.Add(tabDelays);
            tabFile.Controls.Add(tabShifts);
            tabFile.Location = new Point(24, 150);
            tabFile.Name = "tabFile";
            tabFile.Size = new Size(652, 380);
            //
            //tabAvailability
            //
            tabAvailability.Controls.Add(lvAvailability);
            tabAvailability.Name = "tabAvailability";
            tabAvailability.Text = "Dienstzeiten";
            //
            //lvAvailability
            //
            lvAvailability.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2 });
            lvAvailability.Dock = DockStyle.Fill;
            lvAvailability.FullRowSelect = true;
            lvAvailability.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvAvailability.HideSelection = false;
            lvAvailability.MultiSelect = false;
            lvAvailability.Name = "lvAvailability";
            lvAvailability.View = View.Details;
            //
            //ColumnHeader1
            //
            ColumnHeader1.Text = "Tag";
            ColumnHeader1.Width = 120;
            //
            //ColumnHeader2
            //
            ColumnHeader2.Text = "Verfügbar";
            ColumnHeader2.Width = 200;
            //
            //tabHolidays
            //
            tabHolidays.Controls.Add(lvHolidays);
            tabHolidays.Name = "tabHolidays";
            tabHolidays.Text = "Urlaub";
            //
            //lvHolidays
            //
            lvHolidays.Columns.AddRange(new ColumnHeader[] { ColumnHeader3, ColumnHeader4, ColumnHeader5 });
            lvHolidays.Dock = DockStyle.Fill;
            lvHolidays.FullRowSelect = true;
            lvHolidays.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvHolidays.HideSelection = false;
            lvHolidays.MultiSelect = false;
            lvHolidays.Name = "lvHolidays";
            lvHolidays.View = View.Details;
            lvHolidays.DoubleClick += lvHolidays_DoubleClick;
            //
            //ColumnHeader3
            //
            ColumnHeader3.Text = "Von";
            ColumnHeader3.Width = 90;
            //
            //ColumnHeader4
            //
            ColumnHeader4.Text = "Bis";
            ColumnHeader4.Width = 90;
            //
            //ColumnHeader5
            //
            ColumnHeader5.Text = "Grund";
            ColumnHeader5.Width = 420;
            //
            //tabAccidents
            //
            tabAccidents.Controls.Add(lvAccidents);
            tabAccidents.Name = "tabAccidents";
            tabAccidents.Text = "Unfälle";
            //
            //lvAccidents
            //
            lvAccidents.Columns.AddRange(new ColumnHeader[] { ColumnHeader6, ColumnHeader7 });
            lvAccidents.Dock = DockStyle.Fill;
            lvAccidents.FullRowSelect = true;
            lvAccidents.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvAccidents.HideSelection = false;
            lvAccidents.MultiSelect = false;
            lvAccidents.Name = "lvAccidents";
            lvAccidents.View = View.Details;
            //
            //ColumnHeader6
            //
            ColumnHeader6.Text = "Zeitpunkt";
            ColumnHeader6.Width = 130;
            //
            //ColumnHeader7
            //
            ColumnHeader7.Text = "Beschreibung";
            ColumnHeader7.Width = 470;
            //
            //tabDamages
            //
            tabDamages.Controls.Add(lvDamages);
            tabDamages.Name = "tabDamages";
            tabDamages.Text = "Schäden";
            //
            //lvDamages
            //
            lvDamages.Columns.AddRange(new ColumnHeader[] { ColumnHeader8, ColumnHeader9, ColumnHeader10, ColumnHeader11 });
            lvDamages.Dock = DockStyle.Fill;
            lvDamages.FullRowSelect = true;
            lvDamages.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvDamages.HideSelection = false;
            lvDamages.MultiSelect = false;
            lvDamages.Name = "lvDamages";
            lvDamages.View = View.Details;
            //
            //ColumnHeader8
            //
            ColumnHeader8.Text = "Datum";
            ColumnHeader8.Width = 90;
            //
            //ColumnHeader9
            //
            ColumnHeader9.Text = "Wagen";
            ColumnHeader9.Width = 60;
            //
            //ColumnHeader10
            //
            ColumnHeader10.Text = "Beschreibung";
            ColumnHeader10.Width = 260;
            //
            //ColumnHeader11
            //
            ColumnHeader11.Text = "Behoben";
            ColumnHeader11.Width = 190;
            //
            //tabDelays
            //
            tabDelays.Controls.Add(lvDelays);
            tabDelays.Name = "tabDelays";
            tabDelays.Text = "Verspätungen";
            //
            //lvDelays
            //
            lvDelays.Columns.AddRange(new ColumnHeader[] { ColumnHeader12, ColumnHeader13, ColumnHeader14 });
            lvDelays.Dock = DockStyle.Fill;
            lvDelays.FullRowSelect = true;
            lvDelays.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvDelays.HideSelection = false;
            lvDelays.MultiSelect = false;
            lvDelays.Name = "lvDelays";
            lvDelays.View = View.Details;
            //
            //ColumnHeader12
            //
            ColumnHeader12.Text = "Datum";
            ColumnHeader12.Width = 90;
            //
            //ColumnHeader13
            //
            ColumnHeader13.Text = "Dienst";
            ColumnHeader13.Width = 200;
            //
            //ColumnHeader14
            //
            ColumnHeader14.Text = "Beschreibung";
            ColumnHeader14.Width = 310;
            //
            //tabShifts
            //
            tabShifts.Controls.Add(lvShifts);
            tabShifts.Name = "tabShifts";
            tabShifts.Text = "Dienste";
            //
            //lvShifts
            //
            lvShifts.Columns.AddRange(new ColumnHeader[] { ColumnHeader15, ColumnHeader16, ColumnHeader17, ColumnHeader18, ColumnHeader19, ColumnHeader20, ColumnHeader21 });
            lvShifts.Dock = DockStyle.Fill;
            lvShifts.FullRowSelect = true;
            lvShifts.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            lvShifts.HideSelection = false;
            lvShifts.MultiSelect = false;
            lvShifts.Name = "lvShifts";
            lvShifts.View = View.Details;
            //
            //ColumnHeader15
            //
            ColumnHeader15.Text = "Datum";
            ColumnHeader15.Width = 80;
            //
            //ColumnHeader16
            //
            ColumnHeader16.Text = "Zeit";
            ColumnHeader16.Width = 90;
            //
            //ColumnHeader17
            //
            ColumnHeader17.Text = "Karte";
            ColumnHeader17.Width = 90;
            //
            //ColumnHeader18
            //
            ColumnHeader18.Text = "Linie";
            ColumnHeader18.Width = 45;
            //
            //ColumnHeader19
            //
            ColumnHeader19.Text = "Beschreibung";
            ColumnHeader19.Width = 160;
            //
            //ColumnHeader20
            //
            ColumnHeader20.Text = "Wagen";
            ColumnHeader20.Width = 55;
            //
            //ColumnHeader21
            //
            ColumnHeader21.Text = "Stand";
            ColumnHeader21.Width = 100;
            //
            //DriverDetails
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(700, 555);
            Controls.Add(panMainMenu);
            Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Fahrerakte";
            ResumeLayout(false);
        }
    }
}
