/*
 * Starts on a login panel. A successful login stores the user name and hashed password, sends
 * client_login.php through ServerDialog and reads the XML reply into the public session fields:
 * user ID, driver and licence flags, current vehicle, current shift and map list. It then hides
 * panLogin, shows panMain and refreshes the vehicle and shift labels. Each link opens a modal
 * form; "Meine Dienstzeiten" first fetches the user's own driver record. UpdateVehicleView and
 * ActivateCurrentShiftView are public and rebuild their labels from CurrentVehicleId and
 * CurrentShiftId.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;

namespace SelsaRo
{
    // The login and, once logged in, the main window with one link per part of the program.
    public class Form1 : Form
    {
        /// <summary>
        /// Stays empty until a login succeeds; it is then taken from the ID element of the reply.
        /// </summary>
        public string ActiveUserID = "";
        public string ActiveUsername = "";
        // DoubleSaltSHA1 of the typed password; the client never sends it in clear.
        public string ActivePassword = "";
        /// <summary>
        /// Both flags are parsed as numbers and then as booleans, so any nonzero value is true and
        /// non-numeric text throws.
        /// </summary>
        public bool IsDriver;
        public bool ExtendedLicense;
        /// <summary>
        /// Cleared and refilled from the Maps children on each login.
        /// </summary>
        public List<TypeIDNameConnect> MapList = new List<TypeIDNameConnect>();
        /// <summary>
        /// An empty string means none, which UpdateVehicleView and ActivateCurrentShiftView test
        /// for.
        /// </summary>
        public string CurrentVehicleId = "";
        public string CurrentShiftId = "";

        public Form1()
        {
            this.Load += this.Form1_Load;
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.Icon = My.Resources.Resources.icon;
            this.panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            Color textColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color2 : BETRIEB.B_Color3_Dark;
            lblHead.ForeColor = textColor;
            lblUser.ForeColor = textColor;
            lblPassword.ForeColor = textColor;
            lblName.ForeColor = textColor;
            lblVehicle.ForeColor = BETRIEB.B_ColorLightText;
            lblShift.ForeColor = BETRIEB.B_ColorLightText;
            txtUsername.Select();
        }

        private void linkLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both fields are set before ContactServer, while the login job itself carries an
            // empty post body.
            ActiveUsername = txtUsername.Text.Trim();
            ActivePassword = SHA1.DoubleSaltSHA1(txtPassword.Text);
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_login.php", "post", "", 0) }, true);
            string answer = My.MyProject.Forms.ServerDialog.ReturningValues[0];
            // The non-short-circuit | evaluates both tests. A reply counts only if it starts with
            // "<?xml " including the space. On failure the password is cleared and focused, and
            // the user name is kept.
            if (answer == "DENIED" | !answer.StartsWith("<?xml "))
            {
                MessageBox.Show("Die Anmeldung ist fehlgeschlagen. Bitte Benutzername und Passwort prüfen.", "Anmeldung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPassword.Text = "";
                txtPassword.Select();
                return;
            }

            var xdoc = new XmlDocument();
            xdoc.LoadXml(answer);
            XmlElement user = xdoc.DocumentElement;
            // Each element must be present, because the XmlElement indexer returns null for a
            // missing child and reading InnerText would then throw.
            ActiveUserID = user["ID"].InnerText;
            IsDriver = Convert.ToBoolean(Convert.ToInt32(user["IsDriver"].InnerText));
            ExtendedLicense = Convert.ToBoolean(Convert.ToInt32(user["ExtendedLicense"].InnerText));
            CurrentVehicleId = user["CurrentVehicleID"].InnerText;
            CurrentShiftId = user["CurrentShiftID"].InnerText;
            MapList.Clear();
            // Each Maps child needs ID and Name; two children give two MapList entries.
            foreach (XmlElement map in user["Maps"].ChildNodes)
            {
                MapList.Add(new TypeIDNameConnect { ID = map["ID"].InnerText, Name = map["Name"].InnerText });
            }

            lblName.Text = user["Name"].InnerText;
            // Both panels sit at the same location, so hiding one and showing the other swaps the
            // view.
            panLogin.Visible = false;
            panMain.Visible = true;
            UpdateVehicleView();
            // The shift label is visible only when CurrentShiftId is non-empty.
            ActivateCurrentShiftView(CurrentShiftId != "");

            // The password reminder, as long as it is switched on in DriverChangePW (default on).
            if (Convert.ToBoolean(Interaction.GetSetting(BETRIEB.B_RegistryKey, "Settings", "PWReminder", "True")))
            {
                new DriverChangePW().ShowDialog();
            }
        }

        private void linkProtocol_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new Protocol().ShowDialog();
        }

        private void linkWorkshop_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new WorkshopForm().ShowDialog();
        }

        private void linkWorkshopAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new WorkshopEdit { CurrentMode = WorkshopEdit.Modus.Create }.ShowDialog();
        }

        // Loads the user's own record into the Availability default instance, which
        // AvailabilityTimeSelect writes back through, and opens it.
        private void linkAvailability_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Fetches the record for ActiveUserID; the first child of the reply's root element is
            // taken as the driver.
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_drivers_get.php", "post", "id=" + ActiveUserID, 0) }, true);
            string answer = My.MyProject.Forms.ServerDialog.ReturningValues[0];
            if (answer == "DENIED" | !answer.StartsWith("<?xml "))
            {
                MessageBox.Show("Abruf der Daten gescheitert.");
                return;
            }
            var xdoc = new XmlDocument();
            xdoc.LoadXml(answer);
            My.MyProject.Forms.Availability.CurrentDriver = GetDriver.CreateVBDriverFromXMLNode((XmlElement)xdoc.DocumentElement.ChildNodes[0]);
            My.MyProject.Forms.Availability.ShowDialog();
        }

        private void linkHoliday_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Drivers send their own ID, and everyone else sends an empty DriverID.
            new HolidayRequestSend { DriverID = IsDriver ? ActiveUserID : "" }.ShowDialog();
        }

        private void linkChangePW_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new DriverChangePW().ShowDialog();
        }

        private void linkGarage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new Garage().ShowDialog();
        }

        private void linkVehicleImages_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new VehicleImages().ShowDialog();
        }

        private void linkAccounts_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new Accounts().ShowDialog();
        }

        private void linkShiftPlans_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reuses the My.MyProject.Forms default instance, while most other links here create a
            // new form each time.
            My.MyProject.Forms.ShiftPlans.ShowDialog();
        }

        private void linkDriverShiftPlan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new DriverShiftPlan().ShowDialog();
        }

        public void UpdateVehicleView()
        {
            // An empty ID reads "Kein Fahrzeug übernommen."; "1234" gives "Aktuelles Fahrzeug:
            // 1234".
            lblVehicle.Text = CurrentVehicleId == "" ? "Kein Fahrzeug übernommen." : "Aktuelles Fahrzeug: " + CurrentVehicleId;
        }

        public void ActivateCurrentShiftView(bool Active)
        {
            // The text is set even when the label is hidden, so it is current once shown.
            lblShift.Text = "Aktueller Dienst: " + CurrentShiftId;
            lblShift.Visible = Active;
        }

        private Panel panMainMenu;
        private Label lblHead;
        private Panel panLogin;
        private Label lblUser;
        private TextBox txtUsername;
        private Label lblPassword;
        private TextBox txtPassword;
        private LinkLabel linkLogin;
        private Panel panMain;
        private Label lblName;
        private Label lblVehicle;
        private Label lblShift;
        private FlowLayoutPanel flowLinks;
        private LinkLabel linkProtocol;
        private LinkLabel linkWorkshop;
        private LinkLabel linkWorkshopAdd;
        private LinkLabel linkAvailability;
        private LinkLabel linkHoliday;
        private LinkLabel linkChangePW;
        private LinkLabel linkGarage;
        private LinkLabel linkVehicleImages;
        private LinkLabel linkAccounts;
        private LinkLabel linkShiftPlans;
        private LinkLabel linkDriverShiftPlan;

        /// <summary>
        /// panMain starts hidden at the same spot as panLogin, and flowLinks stacks the links
        /// top-down.
        /// </summary>
        private void InitializeComponent()
        {
            panMainMenu = new Panel();
            lblHead = new Label();
            panLogin = new Panel();
            lblUser = new Label();
            txtUsername = new TextBox();
            lblPassword = new Label();
            txtPassword = new TextBox();
            linkLogin = new LinkLabel();
            panMain = new Panel();
            lblName = new Label();
            lblVehicle = new Label();
            lblShift = new Label();
            flowLinks = new FlowLayoutPanel();
            linkProtocol = new LinkLabel();
            linkWorkshop = new LinkLabel();
            linkWorkshopAdd = new LinkLabel();
            linkAvailability = new LinkLabel();
            linkHoliday = new LinkLabel();
            linkChangePW = new LinkLabel();
            linkGarage = new LinkLabel();
            linkVehicleImages = new LinkLabel();
            linkAccounts = new LinkLabel();
            linkShiftPlans = new LinkLabel();
            linkDriverShiftPlan = new LinkLabel();
            SuspendLayout();
            //
            //panMainMenu
            //
            panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            panMainMenu.Controls.Add(panMain);
            panMainMenu.Controls.Add(panLogin);
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Dock = DockStyle.Fill;
            panMainMenu.Name = "panMainMenu";
            //
            //lblHead
            //
            lblHead.AutoSize = true;
            lblHead.BackColor = Color.Transparent;
            lblHead.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHead.Location = new Point(12, 12);
            lblHead.Name = "lblHead";
            lblHead.Text = BETRIEB.B_Name + " Client Software";
            //
            //panLogin
            //
            panLogin.BackColor = Color.Transparent;
            panLogin.Controls.Add(lblUser);
            panLogin.Controls.Add(txtUsername);
            panLogin.Controls.Add(lblPassword);
            panLogin.Controls.Add(txtPassword);
            panLogin.Controls.Add(linkLogin);
            panLogin.Location = new Point(12, 60);
            panLogin.Name = "panLogin";
            panLogin.Size = new Size(396, 160);
            //
            //lblUser
            //
            lblUser.AutoSize = true;
            lblUser.Location = new Point(0, 6);
            lblUser.Name = "lblUser";
            lblUser.Text = "Benutzername:";
            //
            //txtUsername
            //
            txtUsername.Location = new Point(130, 3);
            txtUsername.Name = "txtUsername";
            txtUsername.Size = new Size(250, 23);
            //
            //lblPassword
            //
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(0, 42);
            lblPassword.Name = "lblPassword";
            lblPassword.Text = "Passwort:";
            //
            //txtPassword
            //
            txtPassword.Location = new Point(130, 39);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new Size(250, 23);
            txtPassword.UseSystemPasswordChar = true;
            //
            //linkLogin
            //
            linkLogin.ActiveLinkColor = Color.DarkOrange;
            linkLogin.AutoSize = true;
            linkLogin.LinkBehavior = LinkBehavior.HoverUnderline;
            linkLogin.LinkColor = Color.FromArgb(0, 119, 115);
            linkLogin.Location = new Point(130, 80);
            linkLogin.Name = "linkLogin";
            linkLogin.Text = "Anmelden";
            linkLogin.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkLogin.LinkClicked += linkLogin_LinkClicked;
            //
            //panMain
            //
            panMain.BackColor = Color.Transparent;
            panMain.Controls.Add(lblName);
            panMain.Controls.Add(lblVehicle);
            panMain.Controls.Add(lblShift);
            panMain.Controls.Add(flowLinks);
            panMain.Location = new Point(12, 60);
            panMain.Name = "panMain";
            panMain.Size = new Size(396, 480);
            panMain.Visible = false;
            //
            //lblName
            //
            lblName.AutoSize = true;
            lblName.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblName.Location = new Point(0, 0);
            lblName.Name = "lblName";
            //
            //lblVehicle
            //
            lblVehicle.AutoSize = true;
            lblVehicle.Location = new Point(0, 32);
            lblVehicle.Name = "lblVehicle";
            //
            //lblShift
            //
            lblShift.AutoSize = true;
            lblShift.Location = new Point(0, 54);
            lblShift.Name = "lblShift";
            //
            //flowLinks
            //
            flowLinks.Controls.Add(linkProtocol);
            flowLinks.Controls.Add(linkWorkshop);
            flowLinks.Controls.Add(linkWorkshopAdd);
            flowLinks.Controls.Add(linkAvailability);
            flowLinks.Controls.Add(linkHoliday);
            flowLinks.Controls.Add(linkChangePW);
            flowLinks.Controls.Add(linkGarage);
            flowLinks.Controls.Add(linkVehicleImages);
            flowLinks.Controls.Add(linkAccounts);
            flowLinks.Controls.Add(linkShiftPlans);
            flowLinks.Controls.Add(linkDriverShiftPlan);
            flowLinks.FlowDirection = FlowDirection.TopDown;
            flowLinks.Location = new Point(0, 84);
            flowLinks.Name = "flowLinks";
            flowLinks.Size = new Size(396, 390);
            //
            //linkProtocol
            //
            linkProtocol.ActiveLinkColor = Color.DarkOrange;
            linkProtocol.AutoSize = true;
            linkProtocol.LinkBehavior = LinkBehavior.HoverUnderline;
            linkProtocol.LinkColor = Color.FromArgb(0, 119, 115);
            linkProtocol.Margin = new Padding(3, 6, 3, 6);
            linkProtocol.Name = "linkProtocol";
            linkProtocol.Text = "Betriebs-Protokoll";
            linkProtocol.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkProtocol.LinkClicked += linkProtocol_LinkClicked;
            //
            //linkWorkshop
            //
            linkWorkshop.ActiveLinkColor = Color.DarkOrange;
            linkWorkshop.AutoSize = true;
            linkWorkshop.LinkBehavior = LinkBehavior.HoverUnderline;
            linkWorkshop.LinkColor = Color.FromArgb(0, 119, 115);
            linkWorkshop.Margin = new Padding(3, 6, 3, 6);
            linkWorkshop.Name = "linkWorkshop";
            linkWorkshop.Text = "Workshop";
            linkWorkshop.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkWorkshop.LinkClicked += linkWorkshop_LinkClicked;
            //
            //linkWorkshopAdd
            //
            linkWorkshopAdd.ActiveLinkColor = Color.DarkOrange;
            linkWorkshopAdd.AutoSize = true;
            linkWorkshopAdd.LinkBehavior = LinkBehavior.HoverUnderline;
            linkWorkshopAdd.LinkColor = Color.FromArgb(0, 119, 115);
            linkWorkshopAdd.Margin = new Padding(3, 6, 3, 6);
            linkWorkshopAdd.Name = "linkWorkshopAdd";
            linkWorkshopAdd.Text = "Workshop-Eintrag hinzufügen";
            linkWorkshopAdd.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkWorkshopAdd.LinkClicked += linkWorkshopAdd_LinkClicked;
            //
            //linkAvailability
            //
            linkAvailability.ActiveLinkColor = Color.DarkOrange;
            linkAvailability.AutoSize = true;
            linkAvailability.LinkBehavior = LinkBehavior.HoverUnderline;
            linkAvailability.LinkColor = Color.FromArgb(0, 119, 115);
            linkAvailability.Margin = new Padding(3, 6, 3, 6);
            linkAvailability.Name = "linkAvailability";
            linkAvailability.Text = "Meine Dienstzeiten";
            linkAvailability.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkAvailability.LinkClicked += linkAvailability_LinkClicked;
            //
            //linkHoliday
            //
            linkHoliday.ActiveLinkColor = Color.DarkOrange;
            linkHoliday.AutoSize = true;
            linkHoliday.LinkBehavior = LinkBehavior.HoverUnderline;
            linkHoliday.LinkColor = Color.FromArgb(0, 119, 115);
            linkHoliday.Margin = new Padding(3, 6, 3, 6);
            linkHoliday.Name = "linkHoliday";
            linkHoliday.Text = "Urlaubsantrag";
            linkHoliday.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkHoliday.LinkClicked += linkHoliday_LinkClicked;
            //
            //linkChangePW
            //
            linkChangePW.ActiveLinkColor = Color.DarkOrange;
            linkChangePW.AutoSize = true;
            linkChangePW.LinkBehavior = LinkBehavior.HoverUnderline;
            linkChangePW.LinkColor = Color.FromArgb(0, 119, 115);
            linkChangePW.Margin = new Padding(3, 6, 3, 6);
            linkChangePW.Name = "linkChangePW";
            linkChangePW.Text = "Passwort ändern";
            linkChangePW.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkChangePW.LinkClicked += linkChangePW_LinkClicked;
            //
            //linkGarage
            //
            linkGarage.ActiveLinkColor = Color.DarkOrange;
            linkGarage.AutoSize = true;
            linkGarage.LinkBehavior = LinkBehavior.HoverUnderline;
            linkGarage.LinkColor = Color.FromArgb(0, 119, 115);
            linkGarage.Margin = new Padding(3, 6, 3, 6);
            linkGarage.Name = "linkGarage";
            linkGarage.Text = "Werkstatt";
            linkGarage.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkGarage.LinkClicked += linkGarage_LinkClicked;
            //
            //linkVehicleImages
            //
            linkVehicleImages.ActiveLinkColor = Color.DarkOrange;
            linkVehicleImages.AutoSize = true;
            linkVehicleImages.LinkBehavior = LinkBehavior.HoverUnderline;
            linkVehicleImages.LinkColor = Color.FromArgb(0, 119, 115);
            linkVehicleImages.Margin = new Padding(3, 6, 3, 6);
            linkVehicleImages.Name = "linkVehicleImages";
            linkVehicleImages.Text = "Vorschaubilder";
            linkVehicleImages.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkVehicleImages.LinkClicked += linkVehicleImages_LinkClicked;
            //
            //linkAccounts
            //
            linkAccounts.ActiveLinkColor = Color.DarkOrange;
            linkAccounts.AutoSize = true;
            linkAccounts.LinkBehavior = LinkBehavior.HoverUnderline;
            linkAccounts.LinkColor = Color.FromArgb(0, 119, 115);
            linkAccounts.Margin = new Padding(3, 6, 3, 6);
            linkAccounts.Name = "linkAccounts";
            linkAccounts.Text = "Mitarbeiter verwalten";
            linkAccounts.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkAccounts.LinkClicked += linkAccounts_LinkClicked;
            //
            //linkShiftPlans
            //
            linkShiftPlans.ActiveLinkColor = Color.DarkOrange;
            linkShiftPlans.AutoSize = true;
            linkShiftPlans.LinkBehavior = LinkBehavior.HoverUnderline;
            linkShiftPlans.LinkColor = Color.FromArgb(0, 119, 115);
            linkShiftPlans.Margin = new Padding(3, 6, 3, 6);
            linkShiftPlans.Name = "linkShiftPlans";
            linkShiftPlans.Text = "Dienstpläne";
            linkShiftPlans.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkShiftPlans.LinkClicked += linkShiftPlans_LinkClicked;
            //
            //linkDriverShiftPlan
            //
            linkDriverShiftPlan.ActiveLinkColor = Color.DarkOrange;
            linkDriverShiftPlan.AutoSize = true;
            linkDriverShiftPlan.LinkBehavior = LinkBehavior.HoverUnderline;
            linkDriverShiftPlan.LinkColor = Color.FromArgb(0, 119, 115);
            linkDriverShiftPlan.Margin = new Padding(3, 6, 3, 6);
            linkDriverShiftPlan.Name = "linkDriverShiftPlan";
            linkDriverShiftPlan.Text = "Mein Dienstplan";
            linkDriverShiftPlan.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkDriverShiftPlan.LinkClicked += linkDriverShiftPlan_LinkClicked;
            //
            //Form1
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(420, 550);
            Controls.Add(panMainMenu);
            Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = BETRIEB.B_Name + " Client Software";
            ResumeLayout(false);
        }
    }
}
