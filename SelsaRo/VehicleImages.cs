using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Strings;
using SelsaRo.My;
using SelsaRo.My.Resources;

namespace SelsaRo {
    [DesignerGenerated()]
    public partial class VehicleImages : Form {
        public VehicleImages() {
            Load += new EventHandler(ShiftSelectionVehicle_Load);
            this.KeyDown += new KeyEventHandler(CloseByEscape);
            ThumbnailList = new List<string>();
            InitializeComponent();
        }
        
        private System.Collections.Generic.List<string> ThumbnailList;

        private void CloseByEscape(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Escape) {
                Close();
            }
        }
        
        private void ShiftSelectionVehicle_Load(object sender, EventArgs e) {
            Icon = Resources.icon;
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            if(BETRIEB.Setting_DarkMode) {
                panImages.BackColor = BETRIEB.B_Color1_Dark;
            }
            else {
                panImages.BackColor = BETRIEB.B_Color1;
            }
            Label2.ForeColor = BETRIEB.B_ColorLightText;
            UpdateList();
        }

        private void UpdateList() {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            string URL = INISettings.GetConfiguration("ServerURL", "");
            ofdImageSelection.FileName = "";
            ofdImageSelection.InitialDirectory = MyProject.Computer.FileSystem.SpecialDirectories.MyPictures;
            lblFile.Text = "<Keine Datei ausgewählt>";
            lblFile_TextChanged(null, null);
            ThumbnailList.Clear();
            MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_thumbnail.php", "post", "action=get") }, true);
            if(Operators.CompareString(MyProject.Forms.ServerDialog.ReturningValues[0], "DENIED", false) == 0 | !MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml ")) {
                Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly);
                Close();
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(MyProject.Forms.ServerDialog.ReturningValues[0]);
            XmlElement root = doc.DocumentElement;
            foreach(XmlElement node in root.ChildNodes) {
                ThumbnailList.Add(node.InnerText);
            }
            panImages.Controls.Clear();
            int locstatus = 10;
            foreach(string thumb in ThumbnailList) {
                PictureBox thumb_image = new PictureBox();
                try {
                    using(var webClient = new System.Net.WebClient()) {
                        thumb_image.Image = new Bitmap(new MemoryStream(webClient.DownloadData(URL + "vehicle_images/" + thumb)));
                    }
                }
                catch (Exception ex) {
                    thumb_image.Image = null;
                }
                thumb_image.Size = new Size(105, 70);
                thumb_image.SizeMode = PictureBoxSizeMode.StretchImage;
                thumb_image.Location = new Point(10, locstatus);
                panImages.Controls.Add(thumb_image);
                var t = new Label();
                t.Font = new Font("Microsoft Sans Serif", 11);
                if(BETRIEB.Setting_DarkMode) {
                    t.ForeColor = BETRIEB.B_Color1;
                }
                else {
                    t.ForeColor = BETRIEB.B_Color1_Dark;
                }
                t.Text = thumb;
                t.Location = new Point(125, locstatus);
                t.AutoSize = false;
                t.Size = new Size(260, 20);
                panImages.Controls.Add(t);
                var t2 = new LinkLabel();
                t2.LinkColor = Color.FromArgb(255, 63, 167, 57);
                t2.VisitedLinkColor = Color.FromArgb(255, 63, 167, 57);
                t2.ActiveLinkColor = Color.DarkOrange;
                t2.Text = "Vorschau im Browser";
                t2.Tag = thumb;
                t2.Location = new Point(125, locstatus + 35);
                t2.AutoSize = false;
                t2.Size = new Size(150, 20);
                t2.LinkBehavior = LinkBehavior.HoverUnderline;
                t2.LinkClicked += new LinkLabelLinkClickedEventHandler(OpenBrowserPreview);
                panImages.Controls.Add(t2);
                var t3 = new LinkLabel();
                t3.LinkColor = Color.Maroon;
                t3.VisitedLinkColor = Color.Maroon;
                t3.ActiveLinkColor = Color.DarkOrange;
                t3.Text = "Löschen";
                t3.Tag = thumb;
                t3.Location = new Point(125, locstatus + 52);
                t3.AutoSize = false;
                t3.Size = new Size(150, 20);
                t3.LinkBehavior = LinkBehavior.HoverUnderline;
                t3.LinkClicked += new LinkLabelLinkClickedEventHandler(DeleteLinkClicked);
                panImages.Controls.Add(t3);
                var t4 = new Label();
                t4.AutoSize = false;
                t4.Size = new Size(380, 1);
                t4.BackColor = BETRIEB.B_ColorLighter2;
                t4.Location = new Point(10, locstatus + 80);
                panImages.Controls.Add(t4);
                locstatus = locstatus + 90;
            }
            this.Enabled = true;
            this.Cursor = Cursors.Default;
            panImages.Select();
            panImages.Focus();
        }

        private void DeleteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string thumbName = Conversions.ToString(((LinkLabel)sender).Tag);
            DialogResult r = MessageBox.Show("Möchtest du das Vorschaubild \"" + thumbName + "\" vom Server löschen? Falls dieses bereits Fahrzeugen zugeordnet wurde, haben diese Fahrzeuge ab sofort kein Vorschaubild mehr.", "Vorschaubild löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(r == DialogResult.Yes) {
                MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_thumbnail.php", "post", "action=delete&file=" + System.Web.HttpUtility.UrlEncode(thumbName)) }, true);
                MessageBox.Show("Das Vorschaubild wurde gelöscht.", "Vorschaubild gelöscht", MessageBoxButtons.OK, MessageBoxIcon.Information);
                UpdateList();
            }
        }

        private void OpenBrowserPreview(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                string thumbName = Conversions.ToString(((LinkLabel)sender).Tag);
                NewLateBinding.LateCall(null, typeof(Process), "Start", new object[] { INISettings.GetConfiguration("ServerURL", "") + "vehicle_images/" + Uri.EscapeDataString(thumbName) }, null, null, null, true);
            }
            catch(Exception ex) {
            }
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            var d = ofdImageSelection.ShowDialog();
            if(d == DialogResult.OK) {
                lblFile.Text = ofdImageSelection.FileName;
            }
        }

        private void lblFile_TextChanged(object sender, EventArgs e) {
            linkUpload.Enabled = !lblFile.Text.StartsWith("<");
        }

        private void linkUpload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            bool ex = false;
            foreach(string filen in ThumbnailList) {
                if(Operators.CompareString(filen, Path.GetFileName(lblFile.Text), false) == 0) {
                    ex = true;
                }
            }
            if(ex == false || MessageBox.Show("Eine gleichnamige Datei ist bereits auf dem Server gespeichert.\r\nMöchtest du die neue Datei dennoch hochladen und die vorhandene Datei damit ersetzen?", "Datei vorhanden", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.No) {
                MyProject.Computer.Network.UploadFile(lblFile.Text, INISettings.GetConfiguration("ServerURL", "") + "client_admin_thumbnail.php" + "?action=upload&username=" + System.Web.HttpUtility.UrlEncode(MyProject.Forms.Form1.ActiveUsername) + "&password=" + System.Web.HttpUtility.UrlEncode(MyProject.Forms.Form1.ActivePassword));
                UpdateList();
            }

        }
    }
}
