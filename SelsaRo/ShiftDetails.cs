/*
 * Shows one planned duty in a modal window and lets the user open the vehicle, print the duty,
 * open its trip report or start it. The caller sets CurrentShift and ShowReportOption, shows the
 * form, and reads MyResult afterwards. On each load the form sets which links are visible, then
 * blocks on a server request for the driver list so it can turn the duty's driver ID into a name.
 * It then fills the labels from CurrentShift and decides whether the start link is enabled.
 * Starting sends the duty to the server and reads its reply code; only a "DONE" reply writes the
 * shift ID into Form1, sets MyResult and closes the form. Theme colours from BETRIEB are applied
 * once in the constructor, after the designer layout is built.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace SelsaRo
{
/// <summary>
/// Works like a dialog: the caller fills the public fields, shows the form, and reads MyResult once
/// the form has closed.
/// </summary>
public class ShiftDetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Must be set before the form is shown, because Load reads it without a null check.
        /// </summary>
        public TypeShiftPlanned CurrentShift;

        /// <summary>
        /// Holds ID and name pairs parsed from the server reply in Load. The shown code uses it
        /// only to find the name for CurrentShift.DriverID.
        /// </summary>
        private List<TypeIDNameConnect> DriverList;

        /// <summary>
        /// Must be set before the form is shown, because Load reads it to choose between the report
        /// link and the start link.
        /// </summary>
        public bool ShowReportOption;

        /// <summary>
        /// Empty after every load. It becomes "ShiftTakenOver" only when the server answers "DONE"
        /// to a start request, so any other way of closing leaves it empty.
        /// </summary>
        public string MyResult;

        /// <summary>
        /// Disposed in Dispose only when it has been set.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Must run after InitializeComponent, because it recolours controls created there. In dark
        /// mode the second block overrides the light colours.
        /// </summary>
        private void CustomizeComponent()
        {
            // Because this runs after InitializeComponent, this icon replaces the one loaded from
            // the form's resources there.
            this.Icon = My.Resources.Resources.icon;
            // Each designer colour is only a default. The BETRIEB theme values assigned here
            // overwrite it.
            this.panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            this.panReport.BackColor = BETRIEB.B_ColorLighter;
            this.Label1.ForeColor = BETRIEB.B_ColorLightText;
            this.Label2.ForeColor = BETRIEB.B_ColorLightText;
            this.Label3.ForeColor = BETRIEB.B_ColorLightText;
            this.Label4.ForeColor = BETRIEB.B_ColorLightText;
            this.Label5.ForeColor = BETRIEB.B_ColorLightText;
            this.Label7.ForeColor = BETRIEB.B_ColorLightText;
            this.Label8.ForeColor = BETRIEB.B_ColorLightText;
            this.Label10.ForeColor = BETRIEB.B_ColorLightText;
            this.Label13.ForeColor = BETRIEB.B_ColorLightText;
            this.Label15.ForeColor = BETRIEB.B_ColorLightText;
            this.Label17.ForeColor = BETRIEB.B_ColorLightText;
            this.txtDetails.BackColor = BETRIEB.B_Color1;
            this.lblID.BackColor = BETRIEB.B_ColorLighter;
            if (BETRIEB.Setting_DarkMode )
            {
                this.panReport.BackColor = BETRIEB.B_Color2;
                this.lblID.BackColor = BETRIEB.B_Color3;
                this.txtDetails.BackColor = BETRIEB.B_Color3;
                this.GroupBox1.ForeColor = BETRIEB.B_Color1;
                this.GroupBox2.ForeColor = BETRIEB.B_Color1;
                this.GroupBox3.ForeColor = BETRIEB.B_Color1;
                this.lblHead.ForeColor = BETRIEB.B_Color1;
                this.lblDriver.ForeColor = BETRIEB.B_Color2;
                this.lblMap.ForeColor = BETRIEB.B_Color2;
                this.lblLine.ForeColor = BETRIEB.B_Color2;
                this.lblDescription.ForeColor = BETRIEB.B_Color2;
                this.lblDate.ForeColor = BETRIEB.B_Color2;
                this.lblTimeFrom.ForeColor = BETRIEB.B_Color2;
                this.lblTimeTo.ForeColor = BETRIEB.B_Color2;
            }
        }

        /// <summary>
        /// Order matters here. The list is created before any load so that Load can call Clear on
        /// it, and CustomizeComponent must follow InitializeComponent because it changes controls
        /// that InitializeComponent creates.
        /// </summary>
        public ShiftDetails()

        {
            this.Load += new System.EventHandler(ShiftDetails_Load);
            // Escape closes the form even while a child control has focus, because KeyPreview is
            // set in InitializeComponent.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(CloseByEscape);
            this.DriverList = new List<TypeIDNameConnect>();
            this.InitializeComponent();
            this.CustomizeComponent();
        }

        /// <summary>
        /// Other keys are ignored. Closing this way leaves MyResult as Load set it, which is empty.
        /// </summary>
        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Runs on each showing in a fixed order: link visibility, a blocking server request for
        /// drivers, the labels, and then whether the start link is enabled. For example, with
        /// ShowReportOption true and ReportReceived 1, the report panel is shown and the start link
        /// is hidden. With ShowReportOption false, the report panel is hidden and the start link is
        /// visible, enabled or not.
        /// </summary>
        private void ShiftDetails_Load(object sender, EventArgs e)
        {
            // Reset on every load so the caller never reads a "ShiftTakenOver" left over from an
            // earlier showing.
            this.MyResult = "";
            // The trip report link appears only for completed duties, and only when the caller
            // asked for the report option.
            if (this.ShowReportOption && this.CurrentShift.ReportReceived == 1)
            {
                this.panReport.Visible = true;
            }
            else
            {
                this.panReport.Visible = false;
            }
            // With the report option the start link is hidden entirely. Otherwise it stays
            // visible, and whether it is enabled is decided further down.
            if (this.ShowReportOption)
            {
                this.linkStartShift.Visible = false;
            }
            else
            {
                this.linkStartShift.Visible = true;
            }
            // Laid-off drivers are requested too, so the name of a former driver can still be
            // resolved.
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_drivers_get.php", "post", "namesonly=true&mode=full_and_laidoff_list", 0) }, true);
            // The reply fails if it is exactly "DENIED" or if it does not begin with an XML
            // declaration. Because `|` does not short-circuit, both tests are always evaluated.
            if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "DENIED", false) == 0 | !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
            {
                Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
                this.Close();
                return;
            }
            // The root element's name is not checked. Each of its children is treated as one
            // driver entry.
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            XmlElement documentElement = xmlDocument.DocumentElement;
            // Cleared so that loading the form again does not append duplicates.
            this.DriverList.Clear();
            // Every child node must be an element, because the foreach casts each one to
            // XmlElement.
            foreach (XmlElement driverNode in documentElement.ChildNodes)
            {
                TypeIDNameConnect driver = new TypeIDNameConnect();
                // Every child element must contain both ID and Name elements, or this line throws.
                driver.ID = driverNode["ID"].InnerText;
                driver.Name = driverNode["Name"].InnerText;
                this.DriverList.Add(driver);
            }
            // The ID, date and status come only from CurrentShift and not from the server reply.
            this.lblID.Text = this.CurrentShift.ID;
            // Day and month are shown without leading zeros, and the year has two digits at most.
            this.lblDate.Text = this.CurrentShift.PlannedDate.ToString("d.M.y");
            // ReportReceived encodes the status: 0 means not yet run, 1 means completed, and any
            // other value is shown as currently being driven.
            if (this.CurrentShift.ReportReceived == 0)
            {
                this.lblStatus.Text = "Noch nicht ausgeführt.";
                this.lblStatus.BackColor = Color.Yellow;
                this.lblStatus.ForeColor = Color.Black;
            }
            else if (this.CurrentShift.ReportReceived == 1)
            {
                this.lblStatus.Text = "Abgeschlossen.";
                this.lblStatus.BackColor = Color.Chartreuse;
                this.lblStatus.ForeColor = Color.Black;
            }
            else
            {
                this.lblStatus.Text = "Wird gerade gefahren...";
                this.lblStatus.ForeColor = Color.FromArgb(116, 198, 234);
                this.lblStatus.BackColor = Color.Transparent;
            }
            // The vehicle number is shown here and is also the value that linkVehicle_LinkClicked
            // sends to the server.
            this.linkVehicle.Text = this.CurrentShift.Wagennummer;
            // "ANY" marks a duty that has not been given to a particular driver.
            if (Operators.CompareString(this.CurrentShift.DriverID, "ANY", false) != 0)
            {
                foreach (TypeIDNameConnect driver in this.DriverList)
                {
                    // The loop has no break, so if IDs repeat, the last match wins. With no match,
                    // the label keeps its designer text.
                    if (Operators.CompareString(driver.ID, this.CurrentShift.DriverID, false) == 0)
                    {
                        // The leading spaces leave room for the icon aligned left in the label.
                        this.lblDriver.Text = "       " + driver.Name;
                    }
                }
                // The start link is enabled only when four conditions hold: the duty is assigned
                // to the logged-in user, that user is a driver, no report has been received (0),
                // and the planned date is today. All four operands are always evaluated because
                // `&` does not short-circuit.
                if (Operators.CompareString(this.CurrentShift.DriverID, My.MyProject.Forms.Form1.ActiveUserID, false) == 0 & My.MyProject.Forms.Form1.IsDriver & this.CurrentShift.ReportReceived == 0 & DateTime.Compare(this.CurrentShift.PlannedDate.Date, DateAndTime.Today.Date) == 0)
                {
                    this.linkStartShift.Enabled = true;
                }
                else
                {
                    this.linkStartShift.Enabled = false;
                }
            }
            else
            {
                this.lblDriver.Text = "       Frei zu vergeben";
                // A duty marked "ANY" can be started by any driver, but only with the extended
                // license. The other three conditions still apply.
                if (My.MyProject.Forms.Form1.ExtendedLicense & My.MyProject.Forms.Form1.IsDriver & this.CurrentShift.ReportReceived == 0 & DateTime.Compare(this.CurrentShift.PlannedDate.Date, DateAndTime.Today.Date) == 0)
                {
                    this.linkStartShift.Enabled = true;
                }
                else
                {
                    this.linkStartShift.Enabled = false;
                }
            }
            // These fields are copied as given, except that the map ID is turned into a display
            // name through GetMapName.
            this.lblDescription.Text = this.CurrentShift.Description;
            // The label shows whatever text GetMapName returns for this ID.
            this.lblMap.Text = GetMapName.GetMapNameString(this.CurrentShift.MapID);
            this.lblLine.Text = this.CurrentShift.Line;
            this.lblTimeFrom.Text = this.CurrentShift.TimeFrom;
            this.lblTimeTo.Text = this.CurrentShift.TimeTo;
            this.txtDetails.Text = this.CurrentShift.Details;
        }

        /// <summary>
        /// Asks the server for the vehicle with this number and builds a TypeVehicle from the
        /// reply. It then shows that vehicle in a new VehicleDetails window.
        /// </summary>
        private void linkVehicle_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // For example, a vehicle number of 12 gives the body "action=get&wagennummer=12".
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_vehicle.php", "post", "action=get&wagennummer=" + this.CurrentShift.Wagennummer, 0) }, true);
            // The reply must be XML and not "DENIED". On failure the whole duty form closes, not
            // just the vehicle lookup.
            if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "DENIED", false) == 0 | !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
            {
                Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
                this.Close();
                return;
            }
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            // Only the first child of the root element is used as the vehicle.
            TypeVehicle currentVehicle = GetVehicle.CreateVBVehicleFromXMLNode((XmlElement)xmlDocument.DocumentElement.ChildNodes[0]);
            VehicleDetails vehicleDetails = new VehicleDetails();
            vehicleDetails.CurrentVehicle = currentVehicle;
            vehicleDetails.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            vehicleDetails.Dispose();
        }

        /// <summary>
        /// Asks the user to confirm, sends one start request, and then handles the reply codes in
        /// order. Answering No returns before the server is contacted.
        /// </summary>
        private void linkStartShift_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Möchtest du diesen Dienst jetzt starten und abfahren?", "Dienst starten", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            // The body joins three values as they are. For example, vehicle 12, user 7 and duty A3
            // give "current_wagennummer=12&user_id=7&shift_id=A3". The vehicle comes from
            // Form1.CurrentVehicleId, not from the duty's own Wagennummer.
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_start_shift.php", "post", string.Concat(new string[]
            {
                "current_wagennummer=",
                My.MyProject.Forms.Form1.CurrentVehicleId,
                "&user_id=",
                My.MyProject.Forms.Form1.ActiveUserID,
                "&shift_id=",
                this.CurrentShift.ID
            }), 0) }, true);
            // The server decides whether the duty may start and answers with a code. Each known
            // code shows its own message and leaves the form open.
            if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "REALTIME_TOOLATE", false) == 0)
            {
                // A "REALTIME_TOOLATE" reply only shows a message. Nothing in Form1 or MyResult
                // changes.
                MessageBox.Show("Upps, du hast den Dienstbeginn leider verpasst!\r\n\r\nDu hast angegeben, dass du deine Dienste in Echtzeit fährst. In diesem Modus hast du eine Zeitspanne von 15 Minuten ab dem eigentlichen Dienstbeginn, um den Dienst zu starten. Bist du mehr als eine Viertelstunde verspätet, wird der Dienst als nicht ausgeführt vermerkt.\r\nBitte stelle ggf. den Wagen zurück auf seine Parkposition.", "Dienstbeginn verpasst", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "REALTIME_TOOEARLY", false) == 0)
            {
                MessageBox.Show("Du bist zu früh!\r\n\r\nDu hast angegeben, dass du deine Dienste in Echtzeit fährst. In diesem Modus kannst du den Dienst erst ab dem eigentlichen Dienstbeginn starten. Bitte gedulde dich noch ein wenig.", "Zu früh", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "VEHICLEFAIL", false) == 0)
            {
                MessageBox.Show("Du fährst nicht das richtige Fahrzeug für diesen Dienst.\r\nHole dir das richtige Fahrzeug vom Betriebshof ab und versuche es erneut.", "Falsches Fahrzeug", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "SHIFTFAIL", false) == 0)
            {
                MessageBox.Show("Der Dienst wird bereits ausgeführt.\r\nMöglicherweise hat ein anderer Fahrer vor dir bereits diesen Dienst übernommen.", "Dienst wird bereits ausgeführt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "DONE", false) == 0)
            {
                if (MessageBox.Show("Der Dienst wurde gestartet, du kannst jetzt losfahren.\r\nMöchtest du dir den Dienstauftrag ausdrucken lassen?", "Dienst gestartet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Printing is optional. It happens before the shift ID is recorded and before
                    // the form closes.
                    PrintFunctions.PrintService(this.CurrentShift);
                }
                // The active shift is recorded in the main form before closing, and MyResult tells
                // the caller that the duty was taken over.
                My.MyProject.Forms.Form1.CurrentShiftId = this.CurrentShift.ID;
                this.MyResult = "ShiftTakenOver";
                base.Close();
                return;
            }
            // Any reply other than the listed codes ends up here.
            MessageBox.Show("Es ist ein unerwarteter Fehler aufgetreten. Der Dienst konnte nicht gestartet werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// This link sits inside panReport, so it can be clicked only after Load has made that
        /// panel visible, which needs ShowReportOption and ReportReceived equal to 1.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The shared ShiftReport instance is given this duty before it is shown modally.
            My.MyProject.Forms.ShiftReport.CurrentShift = this.CurrentShift;
            // This is the shared form instance from My.MyProject.Forms, not a new window, and it
            // is shown modally over this one.
            My.MyProject.Forms.ShiftReport.ShowDialog();
        }

        /// <summary>
        /// Prints straight away, without asking the user or contacting the server, whatever the
        /// duty's status.
        /// </summary>
        private void lblPrintShift_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            PrintFunctions.PrintService(this.CurrentShift);
        }

        /// <summary>
        /// Designer components are disposed only when disposing is true. Controls are left to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. panMainMenu fills the client area and holds the heading, the icon,
        /// three group boxes and panReport. Layout is suspended while children are added and
        /// resumed at the end. Texts such as "DIENSTNR" or "FAHRER" are placeholders that Load
        /// overwrites.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShiftDetails));
            panMainMenu = new Panel();
            panReport = new Panel();
            LinkLabel1 = new LinkLabel();
            PictureBox1 = new PictureBox();
            GroupBox3 = new GroupBox();
            lblPrintShift = new LinkLabel();
            Label17 = new Label();
            txtDetails = new TextBox();
            Label13 = new Label();
            lblTimeTo = new Label();
            Label15 = new Label();
            lblTimeFrom = new Label();
            Label10 = new Label();
            lblDescription = new Label();
            Label7 = new Label();
            lblLine = new Label();
            Label8 = new Label();
            lblMap = new Label();
            GroupBox2 = new GroupBox();
            Label2 = new Label();
            Label3 = new Label();
            Label5 = new Label();
            lblStatus = new Label();
            lblID = new Label();
            lblDate = new Label();
            GroupBox1 = new GroupBox();
            lblDriver = new Label();
            linkStartShift = new LinkLabel();
            Label4 = new Label();
            Label1 = new Label();
            linkVehicle = new LinkLabel();
            lblHead = new Label();
            panMainMenu.SuspendLayout();
            panReport.SuspendLayout();
            ((ISupportInitialize)PictureBox1).BeginInit();
            GroupBox3.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox1.SuspendLayout();
            SuspendLayout();
            panMainMenu.BackColor = Color.Transparent;
            panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            panMainMenu.Controls.Add(panReport);
            panMainMenu.Controls.Add(PictureBox1);
            panMainMenu.Controls.Add(GroupBox3);
            panMainMenu.Controls.Add(GroupBox2);
            panMainMenu.Controls.Add(GroupBox1);
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Dock = DockStyle.Fill;
            panMainMenu.Location = new Point(0, 0);
            panMainMenu.Name = "panMainMenu";
            panMainMenu.Size = new Size(638, 645);
            panMainMenu.TabIndex = 12;
            panReport.BackColor = Color.Transparent;
            panReport.Controls.Add(LinkLabel1);
            panReport.Location = new Point(416, 57);
            panReport.Name = "panReport";
            panReport.Size = new Size(154, 29);
            panReport.TabIndex = 60;
            panReport.Visible = false;
            LinkLabel1.ActiveLinkColor = Color.DarkOrange;
            LinkLabel1.AutoSize = true;
            LinkLabel1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            LinkLabel1.Image = (Image)resources.GetObject("LinkLabel1.Image");
            LinkLabel1.ImageAlign = ContentAlignment.MiddleLeft;
            LinkLabel1.LinkBehavior = LinkBehavior.HoverUnderline;
            LinkLabel1.LinkColor = Color.FromArgb(0, 119, 115);
            LinkLabel1.Location = new Point(11, 7);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Padding = new Padding(22, 0, 0, 0);
            LinkLabel1.Size = new Size(131, 15);
            LinkLabel1.TabIndex = 38;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "Fahrtbericht öffnen";
            LinkLabel1.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            LinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new Point(64, 54);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(32, 32);
            PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 14;
            PictureBox1.TabStop = false;
            GroupBox3.Controls.Add(lblPrintShift);
            GroupBox3.Controls.Add(Label17);
            GroupBox3.Controls.Add(txtDetails);
            GroupBox3.Controls.Add(Label13);
            GroupBox3.Controls.Add(lblTimeTo);
            GroupBox3.Controls.Add(Label15);
            GroupBox3.Controls.Add(lblTimeFrom);
            GroupBox3.Controls.Add(Label10);
            GroupBox3.Controls.Add(lblDescription);
            GroupBox3.Controls.Add(Label7);
            GroupBox3.Controls.Add(lblLine);
            GroupBox3.Controls.Add(Label8);
            GroupBox3.Controls.Add(lblMap);
            GroupBox3.ForeColor = Color.Black;
            GroupBox3.Location = new Point(64, 287);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(506, 304);
            GroupBox3.TabIndex = 37;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "Details zum vorliegenden Dienst  ---                            ";
            lblPrintShift.ActiveLinkColor = Color.DarkOrange;
            lblPrintShift.AutoSize = true;
            lblPrintShift.BackColor = Color.Transparent;
            lblPrintShift.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblPrintShift.Image = (Image)resources.GetObject("lblPrintShift.Image");
            lblPrintShift.ImageAlign = ContentAlignment.MiddleLeft;
            lblPrintShift.LinkBehavior = LinkBehavior.HoverUnderline;
            lblPrintShift.LinkColor = Color.FromArgb(0, 119, 115);
            lblPrintShift.Location = new Point(211, 0);
            lblPrintShift.Name = "lblPrintShift";
            lblPrintShift.Padding = new Padding(22, 0, 0, 0);
            lblPrintShift.Size = new Size(75, 15);
            lblPrintShift.TabIndex = 51;
            lblPrintShift.TabStop = true;
            lblPrintShift.Text = "Drucken";
            lblPrintShift.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            lblPrintShift.LinkClicked += new LinkLabelLinkClickedEventHandler(lblPrintShift_LinkClicked);
            Label17.AutoSize = true;
            Label17.ForeColor = Color.FromArgb(116, 198, 234);
            Label17.Location = new Point(22, 131);
            Label17.Name = "Label17";
            Label17.Size = new Size(176, 15);
            Label17.TabIndex = 39;
            Label17.Text = "Dienstablauf und Instruktionen:";
            txtDetails.BackColor = Color.FromArgb(54, 132, 156);
            txtDetails.BorderStyle = BorderStyle.None;
            txtDetails.ForeColor = Color.Black;
            txtDetails.Location = new Point(25, 154);
            txtDetails.Multiline = true;
            txtDetails.Name = "txtDetails";
            txtDetails.ReadOnly = true;
            txtDetails.ScrollBars = ScrollBars.Vertical;
            txtDetails.Size = new Size(460, 128);
            txtDetails.TabIndex = 38;
            Label13.AutoSize = true;
            Label13.ForeColor = Color.FromArgb(116, 198, 234);
            Label13.Location = new Point(286, 91);
            Label13.Name = "Label13";
            Label13.Size = new Size(39, 15);
            Label13.TabIndex = 26;
            Label13.Text = "Ende:";
            lblTimeTo.AutoSize = true;
            lblTimeTo.ForeColor = Color.Black;
            lblTimeTo.Location = new Point(341, 91);
            lblTimeTo.Name = "lblTimeTo";
            lblTimeTo.Size = new Size(52, 15);
            lblTimeTo.TabIndex = 27;
            lblTimeTo.Text = "TIMETO";
            Label15.AutoSize = true;
            Label15.ForeColor = Color.FromArgb(116, 198, 234);
            Label15.Location = new Point(286, 66);
            Label15.Name = "Label15";
            Label15.Size = new Size(49, 15);
            Label15.TabIndex = 24;
            Label15.Text = "Beginn:";
            lblTimeFrom.AutoSize = true;
            lblTimeFrom.ForeColor = Color.Black;
            lblTimeFrom.Location = new Point(341, 66);
            lblTimeFrom.Name = "lblTimeFrom";
            lblTimeFrom.Size = new Size(72, 15);
            lblTimeFrom.TabIndex = 25;
            lblTimeFrom.Text = "TIMEFROM";
            Label10.AutoSize = true;
            Label10.ForeColor = Color.FromArgb(116, 198, 234);
            Label10.Location = new Point(22, 41);
            Label10.Name = "Label10";
            Label10.Size = new Size(120, 15);
            Label10.TabIndex = 22;
            Label10.Text = "Dienstbeschreibung:";
            lblDescription.AutoSize = true;
            lblDescription.ForeColor = Color.Black;
            lblDescription.Location = new Point(148, 41);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(88, 15);
            lblDescription.TabIndex = 23;
            lblDescription.Text = "DESCRIPTION";
            Label7.AutoSize = true;
            Label7.ForeColor = Color.FromArgb(116, 198, 234);
            Label7.Location = new Point(22, 91);
            Label7.Name = "Label7";
            Label7.Size = new Size(37, 15);
            Label7.TabIndex = 20;
            Label7.Text = "Linie:";
            lblLine.AutoSize = true;
            lblLine.ForeColor = Color.Black;
            lblLine.Location = new Point(65, 91);
            lblLine.Name = "lblLine";
            lblLine.Size = new Size(34, 15);
            lblLine.TabIndex = 21;
            lblLine.Text = "LINE";
            Label8.AutoSize = true;
            Label8.ForeColor = Color.FromArgb(116, 198, 234);
            Label8.Location = new Point(22, 66);
            Label8.Name = "Label8";
            Label8.Size = new Size(35, 15);
            Label8.TabIndex = 15;
            Label8.Text = "Map:";
            lblMap.AutoSize = true;
            lblMap.ForeColor = Color.Black;
            lblMap.Location = new Point(65, 66);
            lblMap.Name = "lblMap";
            lblMap.Size = new Size(33, 15);
            lblMap.TabIndex = 19;
            lblMap.Text = "MAP";
            GroupBox2.Controls.Add(Label2);
            GroupBox2.Controls.Add(Label3);
            GroupBox2.Controls.Add(Label5);
            GroupBox2.Controls.Add(lblStatus);
            GroupBox2.Controls.Add(lblID);
            GroupBox2.Controls.Add(lblDate);
            GroupBox2.ForeColor = Color.Black;
            GroupBox2.Location = new Point(64, 117);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(250, 150);
            GroupBox2.TabIndex = 36;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Allgemeine Informationen";
            Label2.AutoSize = true;
            Label2.ForeColor = Color.FromArgb(116, 198, 234);
            Label2.Location = new Point(22, 41);
            Label2.Name = "Label2";
            Label2.Size = new Size(62, 15);
            Label2.TabIndex = 14;
            Label2.Text = "Dienst-Nr.";
            Label3.AutoSize = true;
            Label3.ForeColor = Color.FromArgb(116, 198, 234);
            Label3.Location = new Point(22, 78);
            Label3.Name = "Label3";
            Label3.Size = new Size(44, 15);
            Label3.TabIndex = 15;
            Label3.Text = "Datum";
            Label5.AutoSize = true;
            Label5.ForeColor = Color.FromArgb(116, 198, 234);
            Label5.Location = new Point(22, 115);
            Label5.Name = "Label5";
            Label5.Size = new Size(41, 15);
            Label5.TabIndex = 17;
            Label5.Text = "Status";
            lblStatus.AutoSize = true;
            lblStatus.BackColor = Color.Transparent;
            lblStatus.ForeColor = Color.Black;
            lblStatus.Location = new Point(94, 111);
            lblStatus.Name = "lblStatus";
            lblStatus.Padding = new Padding(4);
            lblStatus.Size = new Size(61, 23);
            lblStatus.TabIndex = 21;
            lblStatus.Text = "STATUS";
            lblID.AutoSize = true;
            lblID.BackColor = Color.FromArgb(92, 149, 165);
            lblID.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblID.ForeColor = Color.Black;
            lblID.Location = new Point(94, 32);
            lblID.Name = "lblID";
            lblID.Padding = new Padding(3);
            lblID.Size = new Size(111, 30);
            lblID.TabIndex = 18;
            lblID.Text = "DIENSTNR";
            lblDate.AutoSize = true;
            lblDate.ForeColor = Color.Black;
            lblDate.Location = new Point(94, 78);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(50, 15);
            lblDate.TabIndex = 19;
            lblDate.Text = "DATUM";
            GroupBox1.Controls.Add(lblDriver);
            GroupBox1.Controls.Add(linkStartShift);
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(Label1);
            GroupBox1.Controls.Add(linkVehicle);
            GroupBox1.ForeColor = Color.Black;
            GroupBox1.Location = new Point(320, 117);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(250, 150);
            GroupBox1.TabIndex = 22;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Zugewiesener Wagen und Fahrer:";
            lblDriver.AutoSize = true;
            lblDriver.ForeColor = Color.Black;
            lblDriver.Image = (Image)resources.GetObject("lblDriver.Image");
            lblDriver.ImageAlign = ContentAlignment.MiddleLeft;
            lblDriver.Location = new Point(86, 78);
            lblDriver.Name = "lblDriver";
            lblDriver.Size = new Size(77, 15);
            lblDriver.TabIndex = 36;
            lblDriver.Text = "       FAHRER";
            linkStartShift.ActiveLinkColor = Color.DarkOrange;
            linkStartShift.AutoSize = true;
            linkStartShift.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkStartShift.Image = (Image)resources.GetObject("linkStartShift.Image");
            linkStartShift.ImageAlign = ContentAlignment.MiddleLeft;
            linkStartShift.LinkBehavior = LinkBehavior.HoverUnderline;
            linkStartShift.LinkColor = Color.FromArgb(0, 119, 115);
            linkStartShift.Location = new Point(47, 115);
            linkStartShift.Name = "linkStartShift";
            linkStartShift.Padding = new Padding(22, 0, 0, 0);
            linkStartShift.Size = new Size(182, 15);
            linkStartShift.TabIndex = 35;
            linkStartShift.TabStop = true;
            linkStartShift.Text = "Dienst starten und losfahren";
            linkStartShift.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkStartShift.LinkClicked += new LinkLabelLinkClickedEventHandler(linkStartShift_LinkClicked);
            Label4.AutoSize = true;
            Label4.ForeColor = Color.FromArgb(116, 198, 234);
            Label4.Location = new Point(30, 78);
            Label4.Name = "Label4";
            Label4.Size = new Size(46, 15);
            Label4.TabIndex = 35;
            Label4.Text = "Fahrer:";
            Label1.AutoSize = true;
            Label1.ForeColor = Color.FromArgb(116, 198, 234);
            Label1.Location = new Point(30, 41);
            Label1.Name = "Label1";
            Label1.Size = new Size(49, 15);
            Label1.TabIndex = 23;
            Label1.Text = "Wagen:";
            linkVehicle.ActiveLinkColor = Color.DarkOrange;
            linkVehicle.AutoSize = true;
            linkVehicle.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkVehicle.ImageAlign = ContentAlignment.MiddleLeft;
            linkVehicle.LinkBehavior = LinkBehavior.HoverUnderline;
            linkVehicle.LinkColor = Color.FromArgb(0, 119, 115);
            linkVehicle.Location = new Point(85, 41);
            linkVehicle.Name = "linkVehicle";
            linkVehicle.Padding = new Padding(22, 0, 0, 0);
            linkVehicle.Size = new Size(73, 15);
            linkVehicle.TabIndex = 34;
            linkVehicle.TabStop = true;
            linkVehicle.Text = "WAGEN";
            linkVehicle.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkVehicle.LinkClicked += new LinkLabelLinkClickedEventHandler(linkVehicle_LinkClicked);
            lblHead.AutoSize = true;
            lblHead.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHead.ForeColor = Color.Black;
            lblHead.Location = new Point(104, 60);
            lblHead.Name = "lblHead";
            lblHead.Size = new Size(152, 20);
            lblHead.TabIndex = 8;
            lblHead.Text = "Dienstinformationen";
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(638, 645);
            Controls.Add(panMainMenu);
            Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShiftDetails";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Dienstinformationen";
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            panReport.ResumeLayout(false);
            panReport.PerformLayout();
            ((ISupportInitialize)PictureBox1).EndInit();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);

        }

        /// <summary>
        /// All of these are created in InitializeComponent. The numbered labels are fixed captions
        /// that are only recoloured, while the named labels and links get their text in Load.
        /// </summary>
        private Panel panMainMenu;

        private Label lblStatus;

        private Label lblDate;

        private Label lblID;

        private Label Label5;

        private Label Label3;

        private Label Label2;

        private GroupBox GroupBox1;

        private Label Label1;

        /// <summary>
        /// Visible is set from ShowReportOption, and Enabled from the server-independent checks in
        /// Load. Both are worked out again on every load.
        /// </summary>
        private LinkLabel linkStartShift;

        /// <summary>
        /// Its text is the vehicle number. A click starts a server lookup that can close this form
        /// if it fails.
        /// </summary>
        private LinkLabel linkVehicle;

        private GroupBox GroupBox2;

        /// <summary>
        /// Its text always starts with spaces so it does not overlap the image aligned left in the
        /// label.
        /// </summary>
        private Label lblDriver;

        private Label Label4;

        private Label lblHead;

        private GroupBox GroupBox3;

        private Label Label7;

        private Label lblLine;

        private Label Label8;

        private Label lblMap;

        private Label Label13;

        private Label lblTimeTo;

        private Label Label15;

        private Label lblTimeFrom;

        private Label Label10;

        private Label lblDescription;

        private Label Label17;

        private TextBox txtDetails;

        private PictureBox PictureBox1;

        private LinkLabel LinkLabel1;

        private LinkLabel lblPrintShift;

        /// <summary>
        /// Hidden by the designer and shown by Load only for completed duties when the report
        /// option is set. In dark mode it gets the second theme colour.
        /// </summary>
        private Panel panReport;
}
}
