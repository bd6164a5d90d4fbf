using System.Drawing;
using System.Windows.Forms;

namespace SelsaRo
{
    public partial class VehicleDetails : Form
    {
        private System.ComponentModel.IContainer components;
        private Panel panMainMenu;
        private Label lblHead;
        private PictureBox picVehicle;
        private Label lblTyp;
        private Label lblVehType;
        private Label lblWerbung;
        private Label lblRegistered;
        private Label lblStatus;
        private TextBox txtDetails;
        private ListView listDamages;
        private ListView listShifts;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // A caption in front of a value, or above a list.
        private Label Caption(string text, int x, int y)
        {
            return new Label { AutoSize = true, Location = new Point(x, y), Text = text };
        }

        private Label Value(string name, int y)
        {
            return new Label { AutoSize = false, Location = new Point(420, y), Name = name, Size = new Size(340, 18) };
        }

        private ListView List(string name, int x, int width, string[] columns, int[] widths)
        {
            var list = new ListView { BorderStyle = BorderStyle.None, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable, Location = new Point(x, 280), MultiSelect = false, Name = name, Size = new Size(width, 280), View = View.Details };
            for (int i = 0; i < columns.Length; i++)
            {
                list.Columns.Add(columns[i], widths[i]);
            }
            return list;
        }

        private void InitializeComponent()
        {
            this.panMainMenu = new Panel();
            this.lblHead = new Label();
            this.picVehicle = new PictureBox();
            this.lblTyp = Value("lblTyp", 70);
            this.lblVehType = Value("lblVehType", 95);
            this.lblWerbung = Value("lblWerbung", 120);
            this.lblRegistered = Value("lblRegistered", 145);
            this.lblStatus = Value("lblStatus", 170);
            this.txtDetails = new TextBox();
            this.listDamages = List("listDamages", 40, 340, new[] { "Datum", "Schilderung des Schadens", "Zustand" }, new[] { 75, 195, 65 });
            this.listShifts = List("listShifts", 400, 400, new[] { "Datum", "Zeit", "Karte", "Linie", "Dienst" }, new[] { 75, 95, 80, 40, 105 });
            this.panMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackColor = Color.Transparent;
            this.panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            this.panMainMenu.Controls.AddRange(new Control[] {
                this.lblHead, this.picVehicle,
                Caption("Typ:", 310, 70), this.lblTyp,
                Caption("Fahrzeugtyp:", 310, 95), this.lblVehType,
                Caption("Werbung:", 310, 120), this.lblWerbung,
                Caption("Zugelassen am:", 310, 145), this.lblRegistered,
                Caption("Status:", 310, 170), this.lblStatus,
                Caption("Details:", 310, 195), this.txtDetails,
                Caption("Schäden", 37, 257), this.listDamages,
                Caption("Dienste", 397, 257), this.listShifts });
            this.panMainMenu.Dock = DockStyle.Fill;
            this.panMainMenu.Name = "panMainMenu";
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHead.Location = new Point(36, 30);
            this.lblHead.Name = "lblHead";
            this.lblHead.Text = "Fahrzeug-Details";
            // 
            // picVehicle
            // 
            this.picVehicle.BorderStyle = BorderStyle.FixedSingle;
            this.picVehicle.Location = new Point(40, 70);
            this.picVehicle.Name = "picVehicle";
            this.picVehicle.Size = new Size(240, 160);
            this.picVehicle.SizeMode = PictureBoxSizeMode.Zoom;
            // 
            // txtDetails
            // 
            this.txtDetails.BorderStyle = BorderStyle.None;
            this.txtDetails.Location = new Point(420, 195);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ReadOnly = true;
            this.txtDetails.ScrollBars = ScrollBars.Vertical;
            this.txtDetails.TabStop = false;
            this.txtDetails.Size = new Size(340, 40);
            // 
            // VehicleDetails
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(840, 600);
            this.Controls.Add(this.panMainMenu);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VehicleDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fahrzeug-Details";
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
