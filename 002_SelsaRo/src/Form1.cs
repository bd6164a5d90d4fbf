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
        public string ActiveUserID = "";
        public string ActiveUsername = "";
        // DoubleSaltSHA1 of the typed password; the client never sends it in clear.
        public string ActivePassword = "";
        public bool IsDriver;
        public bool ExtendedLicense;
        public List<TypeIDNameConnect> MapList = new List<TypeIDNameConnect>();
        public string CurrentVehicleId = "";
        public string CurrentShiftId = "";

        public Form1()
        {
            this.Load += this.Form1_Load;
            InitializeComponent();
            AddLink("Betriebs-Protokoll", () => new Protocol().ShowDialog());
            AddLink("Workshop", () => new WorkshopForm().ShowDialog());
            AddLink("Workshop-Eintrag hinzufügen", () => new WorkshopEdit { CurrentMode = WorkshopEdit.Modus.Create }.ShowDialog());
            AddLink("Meine Dienstzeiten", OpenAvailability);
            AddLink("Urlaubsantrag", () => new HolidayRequestSend { DriverID = IsDriver ? ActiveUserID : "" }.ShowDialog());
            AddLink("Passwort ändern", () => new DriverChangePW().ShowDialog());
            AddLink("Werkstatt", () => new Garage().ShowDialog());
            AddLink("Vorschaubilder", () => new VehicleImages().ShowDialog());
            AddLink("Mitarbeiter verwalten", () => new Accounts().ShowDialog());
            AddLink("Dienstpläne", () => My.MyProject.Forms.ShiftPlans.ShowDialog());
            AddLink("Mein Dienstplan", () => new DriverShiftPlan().ShowDialog());
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.Icon = My.Resources.Resources.icon;
            this.panMainMenu.BackgroundImage = (Image)BETRIEB.B_BackgroundImage;
            Color textColor = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color2 : BETRIEB.B_Color3_Dark;
            foreach (Control control in new Control[] { lblHead, lblUser, lblPassword, lblName })
            {
                control.ForeColor = textColor;
            }
            lblVehicle.ForeColor = BETRIEB.B_ColorLightText;
            lblShift.ForeColor = BETRIEB.B_ColorLightText;
            txtUsername.Select();
        }

        // Adds a link to the main window that opens a part of the program.
        private void AddLink(string Text, Action Open)
        {
            var link = new LinkLabel { AutoSize = true, Text = Text, Margin = new Padding(3, 6, 3, 6) };
            link.LinkClicked += (sender, e) => Open();
            flowLinks.Controls.Add(link);
        }

        private void linkLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ActiveUsername = txtUsername.Text.Trim();
            ActivePassword = SHA1.DoubleSaltSHA1(txtPassword.Text);
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_login.php", "post", "", 0) }, true);
            string answer = My.MyProject.Forms.ServerDialog.ReturningValues[0];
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
            ActiveUserID = user["ID"].InnerText;
            IsDriver = Convert.ToBoolean(Convert.ToInt32(user["IsDriver"].InnerText));
            ExtendedLicense = Convert.ToBoolean(Convert.ToInt32(user["ExtendedLicense"].InnerText));
            CurrentVehicleId = user["CurrentVehicleID"].InnerText;
            CurrentShiftId = user["CurrentShiftID"].InnerText;
            MapList.Clear();
            foreach (XmlElement map in user["Maps"].ChildNodes)
            {
                MapList.Add(new TypeIDNameConnect { ID = map["ID"].InnerText, Name = map["Name"].InnerText });
            }

            lblName.Text = user["Name"].InnerText;
            panLogin.Visible = false;
            panMain.Visible = true;
            UpdateVehicleView();
            ActivateCurrentShiftView(CurrentShiftId != "");

            // The password reminder, as long as it is switched on in DriverChangePW (default on).
            if (Convert.ToBoolean(Interaction.GetSetting(BETRIEB.B_RegistryKey, "Settings", "PWReminder", "True")))
            {
                new DriverChangePW().ShowDialog();
            }
        }

        // Loads the user's own record into the Availability default instance, which
        // AvailabilityTimeSelect writes back through, and opens it.
        private void OpenAvailability()
        {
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

        public void UpdateVehicleView()
        {
            lblVehicle.Text = CurrentVehicleId == "" ? "Kein Fahrzeug übernommen." : "Aktuelles Fahrzeug: " + CurrentVehicleId;
        }

        public void ActivateCurrentShiftView(bool Active)
        {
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
            SuspendLayout();

            panMainMenu.Name = "panMainMenu";
            panMainMenu.Dock = DockStyle.Fill;
            panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            panMainMenu.Controls.Add(panMain);
            panMainMenu.Controls.Add(panLogin);
            panMainMenu.Controls.Add(lblHead);

            lblHead.Name = "lblHead";
            lblHead.AutoSize = true;
            lblHead.BackColor = Color.Transparent;
            lblHead.Font = new Font("Segoe UI", 15.75F);
            lblHead.Location = new Point(12, 12);
            lblHead.Text = BETRIEB.B_Name + " Client Software";

            panLogin.Name = "panLogin";
            panLogin.BackColor = Color.Transparent;
            panLogin.Location = new Point(12, 60);
            panLogin.Size = new Size(396, 160);
            panLogin.Controls.AddRange(new Control[] { lblUser, txtUsername, lblPassword, txtPassword, linkLogin });
            lblUser.Name = "lblUser";
            lblUser.AutoSize = true;
            lblUser.Location = new Point(0, 6);
            lblUser.Text = "Benutzername:";
            txtUsername.Name = "txtUsername";
            txtUsername.Location = new Point(130, 3);
            txtUsername.Size = new Size(250, 23);
            lblPassword.Name = "lblPassword";
            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(0, 42);
            lblPassword.Text = "Passwort:";
            txtPassword.Name = "txtPassword";
            txtPassword.Location = new Point(130, 39);
            txtPassword.Size = new Size(250, 23);
            txtPassword.UseSystemPasswordChar = true;
            linkLogin.Name = "linkLogin";
            linkLogin.AutoSize = true;
            linkLogin.Location = new Point(130, 80);
            linkLogin.Text = "Anmelden";
            linkLogin.LinkClicked += linkLogin_LinkClicked;

            panMain.Name = "panMain";
            panMain.BackColor = Color.Transparent;
            panMain.Location = new Point(12, 60);
            panMain.Size = new Size(396, 480);
            panMain.Visible = false;
            panMain.Controls.AddRange(new Control[] { lblName, lblVehicle, lblShift, flowLinks });
            lblName.Name = "lblName";
            lblName.AutoSize = true;
            lblName.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblName.Location = new Point(0, 0);
            lblVehicle.Name = "lblVehicle";
            lblVehicle.AutoSize = true;
            lblVehicle.Location = new Point(0, 32);
            lblShift.Name = "lblShift";
            lblShift.AutoSize = true;
            lblShift.Location = new Point(0, 54);
            flowLinks.Name = "flowLinks";
            flowLinks.FlowDirection = FlowDirection.TopDown;
            flowLinks.Location = new Point(0, 84);
            flowLinks.Size = new Size(396, 390);

            AcceptButton = null;
            ClientSize = new Size(420, 550);
            Controls.Add(panMainMenu);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = BETRIEB.B_Name + " Client Software";
            ResumeLayout(false);
        }
    }
}
