/*
 * Fills a read-only view of one vehicle when the form loads. It picks text and list colours for
 * dark or light mode, copies CurrentVehicle's fields into the labels, downloads the vehicle image
 * and lists the vehicle's damages and duties. CurrentVehicle is read in Load, so it must be set
 * before the form is shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SelsaRo
{
    // Read-only view of one vehicle: its data, status, image, damages and duties.
    public partial class VehicleDetails : Form
    {
        /// <summary>
        /// Set by the caller before ShowDialog.
        /// </summary>
        public TypeVehicle CurrentVehicle;

        public VehicleDetails()
        {
            // KeyPreview is set, so Escape closes the form from any control.
            this.KeyDown += this.CloseByEscape;
            this.Load += VehicleDetails_Load;
            InitializeComponent();
        }

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void VehicleDetails_Load(object sender, EventArgs e)
        {
            Icon = My.Resources.Resources.icon;
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;

            // The two colours swap roles: dark mode draws text in B_Color1 on B_Color1_Dark lists,
            // and light mode does the reverse.
            Color textColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color1 : BETRIEB.B_Color1_Dark;
            Color listColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color1_Dark : BETRIEB.B_Color1;
            lblHead.ForeColor = textColor;
            Label1.ForeColor = textColor;
            lblTyp.ForeColor = textColor;
            Label2.ForeColor = textColor;
            lblVehType.ForeColor = textColor;
            Label3.ForeColor = textColor;
            lblWerbung.ForeColor = textColor;
            Label4.ForeColor = textColor;
            lblRegistered.ForeColor = textColor;
            Label5.ForeColor = textColor;
            lblStatus.ForeColor = textColor;
            Label6.ForeColor = textColor;
            txtDetails.ForeColor = textColor;
            Label7.ForeColor = textColor;
            listDamages.ForeColor = textColor;
            Label8.ForeColor = textColor;
            listShifts.ForeColor = textColor;
            listDamages.BackColor = listColor;
            listShifts.BackColor = listColor;
            txtDetails.BackColor = listColor;

            lblHead.Text = "Wagen " + CurrentVehicle.Wagennummer;
            lblTyp.Text = CurrentVehicle.Typ;
            lblVehType.Text = CurrentVehicle.VehType;
            lblWerbung.Text = CurrentVehicle.Werbung;
            // With DaysSinceRegistered 12, this shows RegisterDate followed by " (seit 12 Tagen)".
            lblRegistered.Text = CurrentVehicle.RegisterDate + " (seit " + CurrentVehicle.DaysSinceRegistered + " Tagen)";
            lblStatus.Text = CurrentVehicle.StatusString;
            txtDetails.Text = CurrentVehicle.Details;

            // The image is loaded as VehicleImages loads its thumbnails; without one the box stays empty.
            try
            {
                // The address is the ServerURL setting (empty if unset), plus "vehicle_images/",
                // plus ImageFilename. The download runs synchronously, so Load waits for it, and
                // any failure in downloading or decoding ends in the catch.
                picVehicle.Image = new Bitmap(new MemoryStream(new System.Net.WebClient().DownloadData(INISettings.GetConfiguration("ServerURL", "") + "vehicle_images/" + CurrentVehicle.ImageFilename)));
            }
            catch (Exception)
            {
                picVehicle.Image = null;
            }

            foreach (VehicleDamage damage in CurrentVehicle.Damages)
            {
                // Columns follow the designer headers: date, description, and "behoben" for a
                // fixed damage or "offen" otherwise.
                listDamages.Items.Add(new ListViewItem(new[] { damage.DateString, damage.DamageDescription, damage.Fixed ? "behoben" : "offen" }));
            }
            foreach (TypeShiftPlanned shift in CurrentVehicle.Shifts)
            {
                // One row per duty in header order: the date as dd.MM.yyyy, "from - to", the map
                // name looked up from MapID, the line and the description.
                listShifts.Items.Add(new ListViewItem(new[] { shift.PlannedDate.ToString("dd.MM.yyyy"), shift.TimeFrom + " - " + shift.TimeTo, GetMapName.GetMapNameString(shift.MapID), shift.Line, shift.Description }));
            }
        }
    }
}
