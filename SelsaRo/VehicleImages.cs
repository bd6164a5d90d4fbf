/*
 * Loads the names of the vehicle thumbnails stored on the server, shows each one in panImages with
 * its downloaded picture, its name, a browser preview link and a delete link, and lets the user
 * pick a local JPG file to upload. Load applies the theme colours and then calls UpdateList.
 * Deleting and uploading each send a request to the server and then call UpdateList again, which
 * rebuilds ThumbnailList and every row. The text of lblFile serves as selection state: the
 * placeholder text starts with "<" and keeps the upload link disabled, while a chosen path enables
 * it.
 */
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
            Load += new EventHandler(VehicleImages_Load);
            this.KeyDown += new KeyEventHandler(CloseByEscape);
            ThumbnailList = new List<string>();
            // InitializeComponent assigns the placeholder text to lblFile after linkUpload exists,
            // so TextChanged fires through the property setter and the upload link starts out
            // disabled.
            InitializeComponent();
        }
        
        /// <summary>
        /// Holds the thumbnail file names from the last UpdateList call. The upload handler checks
        /// this list for a file of the same name.
        /// </summary>
        private System.Collections.Generic.List<string> ThumbnailList;

        /// <summary>
        /// The designer sets KeyPreview, so Escape reaches the form even while a child control has
        /// focus.
        /// </summary>
        private void CloseByEscape(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Escape) {
                Close();
            }
        }
        
        /// <summary>
        /// In dark mode the panel takes the dark colour and the text labels take B_Color1, so text
        /// and background always use opposite colours of the pair.
        /// </summary>
        private void VehicleImages_Load(object sender, EventArgs e) {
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

        /// <summary>
        /// Keeps the form disabled with a wait cursor while the list and every image are fetched
        /// one after another. On a failed fetch the form closes and returns without re-enabling
        /// itself.
        /// </summary>
        private void UpdateList() {
            this.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            string URL = INISettings.GetConfiguration("ServerURL", "");
            ofdImageSelection.FileName = "";
            ofdImageSelection.InitialDirectory = MyProject.Computer.FileSystem.SpecialDirectories.MyPictures;
            lblFile.Text = "<Keine Datei ausgewählt>";
            // Calls the handler directly so the upload link is disabled whether or not the
            // assignment above raised TextChanged.
            lblFile_TextChanged(null, null);
            ThumbnailList.Clear();
            MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_thumbnail.php", "post", "action=get") }, true);
            // Treats the response as failed if the first returned value is "DENIED" or does not
            // begin with an XML declaration. The non-short-circuit | evaluates both tests.
            if(Operators.CompareString(MyProject.Forms.ServerDialog.ReturningValues[0], "DENIED", false) == 0 | !MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml ")) {
                Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly);
                Close();
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(MyProject.Forms.ServerDialog.ReturningValues[0]);
            XmlElement root = doc.DocumentElement;
            // Each child element of the root contributes its inner text as one file name, in
            // document order.
            foreach(XmlElement node in root.ChildNodes) {
                ThumbnailList.Add(node.InnerText);
            }
            panImages.Controls.Clear();
            // Each row is 90 px tall. Inside a row, the picture and name sit at rowTop, the
            // preview link at +35, the delete link at +52 and the separator at +80. For example,
            // the third row starts at 10 + 2 × 90 = 190.
            int rowTop = 10;
            foreach(string thumb in ThumbnailList) {
                PictureBox thumbnailBox = new PictureBox();
                try {
                    // If the download or decoding fails, the row is still shown, but with an empty
                    // picture box.
                    using(var webClient = new System.Net.WebClient()) {
                        thumbnailBox.Image = new Bitmap(new MemoryStream(webClient.DownloadData(URL + "vehicle_images/" + thumb)));
                    }
                }
                catch (Exception ex) {
                    thumbnailBox.Image = null;
                }
                thumbnailBox.Size = new Size(105, 70);
                thumbnailBox.SizeMode = PictureBoxSizeMode.StretchImage;
                thumbnailBox.Location = new Point(10, rowTop);
                panImages.Controls.Add(thumbnailBox);
                var nameLabel = new Label();
                nameLabel.Font = new Font("Microsoft Sans Serif", 11);
                if(BETRIEB.Setting_DarkMode) {
                    nameLabel.ForeColor = BETRIEB.B_Color1;
                }
                else {
                    nameLabel.ForeColor = BETRIEB.B_Color1_Dark;
                }
                nameLabel.Text = thumb;
                nameLabel.Location = new Point(125, rowTop);
                nameLabel.AutoSize = false;
                nameLabel.Size = new Size(260, 20);
                panImages.Controls.Add(nameLabel);
                var previewLink = new LinkLabel();
                previewLink.LinkColor = Color.FromArgb(255, 63, 167, 57);
                previewLink.VisitedLinkColor = Color.FromArgb(255, 63, 167, 57);
                previewLink.ActiveLinkColor = Color.DarkOrange;
                previewLink.Text = "Vorschau im Browser";
                // The Tag carries the file name, so the shared click handlers know which thumbnail
                // the link belongs to.
                previewLink.Tag = thumb;
                previewLink.Location = new Point(125, rowTop + 35);
                previewLink.AutoSize = false;
                previewLink.Size = new Size(150, 20);
                previewLink.LinkBehavior = LinkBehavior.HoverUnderline;
                previewLink.LinkClicked += new LinkLabelLinkClickedEventHandler(OpenBrowserPreview);
                panImages.Controls.Add(previewLink);
                var deleteLink = new LinkLabel();
                deleteLink.LinkColor = Color.Maroon;
                deleteLink.VisitedLinkColor = Color.Maroon;
                deleteLink.ActiveLinkColor = Color.DarkOrange;
                deleteLink.Text = "Löschen";
                deleteLink.Tag = thumb;
                deleteLink.Location = new Point(125, rowTop + 52);
                deleteLink.AutoSize = false;
                deleteLink.Size = new Size(150, 20);
                deleteLink.LinkBehavior = LinkBehavior.HoverUnderline;
                deleteLink.LinkClicked += new LinkLabelLinkClickedEventHandler(DeleteLinkClicked);
                panImages.Controls.Add(deleteLink);
                var separator = new Label();
                separator.AutoSize = false;
                separator.Size = new Size(380, 1);
                separator.BackColor = BETRIEB.B_ColorLighter2;
                separator.Location = new Point(10, rowTop + 80);
                panImages.Controls.Add(separator);
                rowTop = rowTop + 90;
            }
            this.Enabled = true;
            this.Cursor = Cursors.Default;
            panImages.Select();
            panImages.Focus();
        }

        /// <summary>
        /// After a Yes answer, sends a delete request with the URL-encoded name and then reports
        /// success. The reload resets the file selection along with the list.
        /// </summary>
        private void DeleteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            string thumbName = Conversions.ToString(((LinkLabel)sender).Tag);
            DialogResult r = MessageBox.Show("Möchtest du das Vorschaubild \"" + thumbName + "\" vom Server löschen? Falls dieses bereits Fahrzeugen zugeordnet wurde, haben diese Fahrzeuge ab sofort kein Vorschaubild mehr.", "Vorschaubild löschen", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(r == DialogResult.Yes) {
                MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_thumbnail.php", "post", "action=delete&file=" + System.Web.HttpUtility.UrlEncode(thumbName)) }, true);
                MessageBox.Show("Das Vorschaubild wurde gelöscht.", "Vorschaubild gelöscht", MessageBoxButtons.OK, MessageBoxIcon.Information);
                UpdateList();
            }
        }

        /// <summary>
        /// Opens the image address with the system's default handler. EscapeDataString turns a
        /// space into %20, and any exception is caught without a message.
        /// </summary>
        private void OpenBrowserPreview(object sender, LinkLabelLinkClickedEventArgs e) {
            try {
                string thumbName = Conversions.ToString(((LinkLabel)sender).Tag);
                Process.Start(INISettings.GetConfiguration("ServerURL", "") + "vehicle_images/" + Uri.EscapeDataString(thumbName));
            }
            catch(Exception ex) {
            }
        }

        /// <summary>
        /// Only an OK result writes the path into lblFile, which enables the upload link through
        /// TextChanged.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            var d = ofdImageSelection.ShowDialog();
            if(d == DialogResult.OK) {
                lblFile.Text = ofdImageSelection.FileName;
            }
        }

        /// <summary>
        /// Enables upload exactly when the text does not start with "&lt;". A path such as
        /// C:\Bilder\bus.jpg enables it, and either placeholder disables it.
        /// </summary>
        private void lblFile_TextChanged(object sender, EventArgs e) {
            linkUpload.Enabled = !lblFile.Text.StartsWith("<");
        }

        /// <summary>
        /// Compares only the file-name part of the chosen path against the server list,
        /// case-sensitively. For example, "C:\Pics\bus.jpg" matches "bus.jpg" but not "Bus.jpg".
        /// </summary>
        private void linkUpload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            bool exists = false;
            foreach(string file in ThumbnailList) {
                if(Operators.CompareString(file, Path.GetFileName(lblFile.Text), false) == 0) {
                    exists = true;
                }
            }
            // Uploads when there is no match or when the user answers anything but No. The active
            // username and password travel URL-encoded in the query string, and the list is
            // reloaded afterwards.
            if(exists == false || MessageBox.Show("Eine gleichnamige Datei ist bereits auf dem Server gespeichert.\r\nMöchtest du die neue Datei dennoch hochladen und die vorhandene Datei damit ersetzen?", "Datei vorhanden", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.No) {
                MyProject.Computer.Network.UploadFile(lblFile.Text, INISettings.GetConfiguration("ServerURL", "") + "client_admin_thumbnail.php" + "?action=upload&username=" + System.Web.HttpUtility.UrlEncode(MyProject.Forms.Form1.ActiveUsername) + "&password=" + System.Web.HttpUtility.UrlEncode(MyProject.Forms.Form1.ActivePassword));
                UpdateList();
            }

        }
    }
}
