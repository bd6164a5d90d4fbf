/*
 * Lets the user pick an age in days (1 to 3650, default 30) and asks the server, through
 * ServerDialog, to clear protocol entries older than that. Only the reply "OK" sets DialogResult
 * and closes the form; any other reply shows an error and leaves the form open for another try.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaRo
{
    // Removes the protocol entries older than a number of days (Protocol, "Protokoll bereinigen");
    // DialogResult is OK once the server has removed them.
    internal class ClearProtocol : Form
    {
        public ClearProtocol()
        {
            //Diese Tasten abfangen, um Formular zu schließen
            this.KeyDown += CloseByEscape;
            this.Load += ClearProtocol_Load;
            InitializeComponent();
        }

        //So wird Formular geschlossen, wenn Benutzer ESC drückt
        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches this handler even while
            // numDays has focus.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void ClearProtocol_Load(object sender, EventArgs e)
        {
            this.Icon = My.Resources.Resources.icon;
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            Label2.ForeColor = BETRIEB.B_ColorLightText;
            numDays.BackColor = BETRIEB.B_ColorLighter;
            // In light mode the heading and prompt keep the black set in InitializeComponent.
            if (BETRIEB.Setting_DarkMode)
            {
                lblHead.ForeColor = BETRIEB.B_Color2;
                Label1.ForeColor = BETRIEB.B_Color2;
            }
            // Puts focus on numDays so the day count can be typed at once.
            numDays.Select();
        }

        //Alte Einträge auf dem Server löschen
        private void linkClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With the default 30 the post body becomes "action=clear&days=30".
            My.MyProject.Forms.ServerDialog.ContactServer(new[]
            {
                new ServerContactJob("client_admin_protocol.php", "post", "action=clear&days=" + Convert.ToInt32(numDays.Value), 0)
            }, true);
            // Only the first returned value is checked, and it must be exactly "OK"; on failure
            // DialogResult stays unset.
            if (My.MyProject.Forms.ServerDialog.ReturningValues[0] != "OK")
            {
                MessageBox.Show("Das Protokoll konnte nicht bereinigt werden. Bitte versuche es später erneut.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private Panel panMainMenu;
        private Label lblHead;
        private Label Label1;
        private NumericUpDown numDays;
        private Label Label2;
        private LinkLabel linkClear;

        private void InitializeComponent()
        {
            panMainMenu = new Panel();
            lblHead = new Label();
            Label1 = new Label();
            numDays = new NumericUpDown();
            Label2 = new Label();
            linkClear = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)numDays).BeginInit();
            SuspendLayout();
            //
            //panMainMenu
            //
            panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Controls.Add(Label1);
            panMainMenu.Controls.Add(numDays);
            panMainMenu.Controls.Add(Label2);
            panMainMenu.Controls.Add(linkClear);
            panMainMenu.Dock = DockStyle.Fill;
            panMainMenu.Name = "panMainMenu";
            //
            //lblHead
            //
            lblHead.AutoSize = true;
            lblHead.BackColor = Color.Transparent;
            lblHead.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHead.ForeColor = Color.Black;
            lblHead.Location = new Point(40, 40);
            lblHead.Name = "lblHead";
            lblHead.Text = "Protokoll bereinigen";
            //
            //Label1
            //
            Label1.AutoSize = true;
            Label1.BackColor = Color.Transparent;
            Label1.ForeColor = Color.Black;
            Label1.Location = new Point(41, 92);
            Label1.Name = "Label1";
            Label1.Text = "Einträge löschen, die älter sind als";
            //
            //numDays
            //
            numDays.Location = new Point(260, 90);
            numDays.Minimum = 1;
            numDays.Maximum = 3650;
            numDays.Value = 30;
            numDays.Name = "numDays";
            numDays.Size = new Size(70, 21);
            numDays.TabIndex = 0;
            //
            //Label2
            //
            Label2.AutoSize = true;
            Label2.BackColor = Color.Transparent;
            Label2.Location = new Point(336, 92);
            Label2.Name = "Label2";
            Label2.Text = "Tage";
            //
            //linkClear
            //
            linkClear.ActiveLinkColor = Color.DarkOrange;
            linkClear.AutoSize = true;
            linkClear.BackColor = Color.Transparent;
            linkClear.LinkBehavior = LinkBehavior.HoverUnderline;
            linkClear.LinkColor = Color.FromArgb(0, 119, 115);
            linkClear.Location = new Point(260, 140);
            linkClear.Name = "linkClear";
            linkClear.TabIndex = 1;
            linkClear.TabStop = true;
            linkClear.Text = "Einträge löschen";
            linkClear.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkClear.LinkClicked += linkClear_LinkClicked;
            //
            //ClearProtocol
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(420, 200);
            Controls.Add(panMainMenu);
            Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ClearProtocol";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Protokoll bereinigen";
            ((System.ComponentModel.ISupportInitialize)numDays).EndInit();
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            ResumeLayout(false);
        }
    }
}
