using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelsaRo
{
    // The driver file: a read-only view of CurrentDriver (set by the caller before showing). A
    // double-click on a holiday shows it in HolidayRequestShow.
    public class DriverDetails : Form
    {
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
            Color textColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color2 : BETRIEB.B_Color3_Dark;
            foreach (Control control in new Control[] { lblHead, lblName, lblEMail, lblPercentage, lblMaps })
            {
                control.ForeColor = textColor;
            }
            foreach (ListView list in tabFile.TabPages.Cast<TabPage>().Select(p => p.Controls[0]))
            {
                list.BackColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color1_Dark : BETRIEB.B_Color1;
                list.ForeColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color2 : Color.Black;
            }

            lblName.Text = CurrentDriver.Name;
            lblEMail.Text = CurrentDriver.EMail;
            lblPercentage.Text = "Absolvierungsrate: " + (CurrentDriver.ShiftsPercentStr == "" ? "-" : CurrentDriver.ShiftsPercentStr + " %");
            var maps = CurrentDriver.ExcludedMaps.Select(map => GetMapName.GetMapNameString(map.ToString())).ToList();
            lblMaps.Text = "Gesperrte Karten: " + (maps.Count == 0 ? "keine" : string.Join(", ", maps));

            string[] days = { "Montag", "Dienstag", "Mittwoch", "Donnerstag", "Freitag", "Samstag", "Sonntag" };
            for (int i = 0; i <= 6; i++)
            {
                TypeAvailableTimecouple day = CurrentDriver.Availability[i];
                AddRow(lvAvailability, days[i], day.IsSet ? $"Von {day.FromHour}:{day.FromMinute:00} bis {day.ToHour}:{day.ToMinute:00}" : "Nicht verfügbar");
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
                string state = shift.ReportReceived == 1 ? "Absolviert" : shift.ReportReceived == 2 ? "Wird gefahren" : "Offen";
                AddRow(lvShifts, shift.PlannedDate.ToString("dd.MM.yyyy"), shift.TimeFrom + " - " + shift.TimeTo, GetMapName.GetMapNameString(shift.MapID), shift.Line, shift.Description, shift.Wagennummer, state);
            }
            lvAccidents.Parent.Text += " (" + CurrentDriver.AccidentAmount + ")";
            lvDamages.Parent.Text += " (" + CurrentDriver.DamageAmount + ")";
            lvDelays.Parent.Text += " (" + CurrentDriver.DelayAmount + ")";
        }

        private static void AddRow(ListView list, params string[] cells)
        {
            list.Items.Add(new ListViewItem(cells));
        }

        private void lvHolidays_DoubleClick(object sender, EventArgs e)
        {
            if (lvHolidays.SelectedIndices.Count > 0)
            {
                // The rows are in the order of CurrentDriver.Holidays.
                TypeHoliday holiday = CurrentDriver.Holidays[lvHolidays.SelectedIndices[0]];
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
        private ListView lvAvailability;
        private ListView lvHolidays;
        private ListView lvAccidents;
        private ListView lvDamages;
        private ListView lvDelays;
        private ListView lvShifts;

        // One tab of the file: a list with these columns (header, width).
        private ListView AddTab(string name, string text, params (string Header, int Width)[] columns)
        {
            var list = new ListView { Name = name, Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            foreach (var column in columns)
            {
                list.Columns.Add(column.Header, column.Width);
            }
            var page = new TabPage(text);
            page.Controls.Add(list);
            tabFile.TabPages.Add(page);
            return list;
        }

        private void InitializeComponent()
        {
            panMainMenu = new Panel();
            lblHead = new Label();
            lblName = new Label();
            lblEMail = new Label();
            lblPercentage = new Label();
            lblMaps = new Label();
            tabFile = new TabControl();
            SuspendLayout();

            panMainMenu.Name = "panMainMenu";
            panMainMenu.Dock = DockStyle.Fill;
            panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            panMainMenu.Controls.AddRange(new Control[] { lblHead, lblName, lblEMail, lblPercentage, lblMaps, tabFile });
            lblHead.Name = "lblHead";
            lblHead.AutoSize = true;
            lblHead.BackColor = Color.Transparent;
            lblHead.Font = new Font("Microsoft Sans Serif", 12F);
            lblHead.Location = new Point(24, 20);
            lblHead.Text = "Fahrerakte";
            int top = 56;
            foreach (Label label in new[] { lblName, lblEMail, lblPercentage, lblMaps })
            {
                label.AutoSize = true;
                label.BackColor = Color.Transparent;
                label.Location = new Point(24, top);
                top += 22;
            }
            lblName.Name = "lblName";
            lblName.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            lblEMail.Name = "lblEMail";
            lblPercentage.Name = "lblPercentage";
            lblMaps.Name = "lblMaps";
            tabFile.Name = "tabFile";
            tabFile.Location = new Point(24, 150);
            tabFile.Size = new Size(652, 380);
            lvAvailability = AddTab("lvAvailability", "Dienstzeiten", ("Tag", 120), ("Verfügbar", 200));
            lvHolidays = AddTab("lvHolidays", "Urlaub", ("Von", 90), ("Bis", 90), ("Grund", 420));
            lvHolidays.DoubleClick += lvHolidays_DoubleClick;
            lvAccidents = AddTab("lvAccidents", "Unfälle", ("Zeitpunkt", 130), ("Beschreibung", 470));
            lvDamages = AddTab("lvDamages", "Schäden", ("Datum", 90), ("Wagen", 60), ("Beschreibung", 260), ("Behoben", 190));
            lvDelays = AddTab("lvDelays", "Verspätungen", ("Datum", 90), ("Dienst", 200), ("Beschreibung", 310));
            lvShifts = AddTab("lvShifts", "Dienste", ("Datum", 80), ("Zeit", 90), ("Karte", 90), ("Linie", 45), ("Beschreibung", 160), ("Wagen", 55), ("Stand", 100));

            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(700, 555);
            Controls.Add(panMainMenu);
            Font = new Font("Microsoft Sans Serif", 9F);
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
