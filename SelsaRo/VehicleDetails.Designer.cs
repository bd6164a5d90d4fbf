using System.Drawing;
using System.Windows.Forms;

namespace SelsaRo
{
    public partial class VehicleDetails : Form
    {
        private Panel panMainMenu;
        private Label lblHead;
        private PictureBox picVehicle;
        private Label Label1;
        private Label lblTyp;
        private Label Label2;
        private Label lblVehType;
        private Label Label3;
        private Label lblWerbung;
        private Label Label4;
        private Label lblRegistered;
        private Label Label5;
        private Label lblStatus;
        private Label Label6;
        private TextBox txtDetails;
        private Label Label7;
        private ListView listDamages;
        private Label Label8;
        private ListView listShifts;
        private ColumnHeader ColumnHeader1;
        private ColumnHeader ColumnHeader2;
        private ColumnHeader ColumnHeader3;
        private ColumnHeader ColumnHeader4;
        private ColumnHeader ColumnHeader5;
        private ColumnHeader ColumnHeader6;
        private ColumnHeader ColumnHeader7;
        private ColumnHeader ColumnHeader8;

        private void InitializeComponent()
        {
            this.panMainMenu = new Panel();
            this.lblHead = new Label();
            this.picVehicle = new PictureBox();
            this.Label1 = new Label();
            this.lblTyp = new Label();
            this.Label2 = new Label();
            this.lblVehType = new Label();
            this.Label3 = new Label();
            this.lblWerbung = new Label();
            this.Label4 = new Label();
            this.lblRegistered = new Label();
            this.Label5 = new Label();
            this.lblStatus = new Label();
            this.Label6 = new Label();
            this.txtDetails = new TextBox();
            this.Label7 = new Label();
            this.listDamages = new ListView();
            this.Label8 = new Label();
            this.listShifts = new ListView();
            this.ColumnHeader1 = new ColumnHeader();
            this.ColumnHeader2 = new ColumnHeader();
            this.ColumnHeader3 = new ColumnHeader();
            this.ColumnHeader4 = new ColumnHeader();
            this.ColumnHeader5 = new ColumnHeader();
            this.ColumnHeader6 = new ColumnHeader();
            this.ColumnHeader7 = new ColumnHeader();
            this.ColumnHeader8 = new ColumnHeader();
            this.panMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackColor = Color.Transparent;
            this.panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            this.panMainMenu.Controls.Add(this.lblHead);
            this.panMainMenu.Controls.Add(this.picVehicle);
            this.panMainMenu.Controls.Add(this.Label1);
            this.panMainMenu.Controls.Add(this.lblTyp);
            this.panMainMenu.Controls.Add(this.Label2);
            this.panMainMenu.Controls.Add(this.lblVehType);
            this.panMainMenu.Controls.Add(this.Label3);
            this.panMainMenu.Controls.Add(this.lblWerbung);
            this.panMainMenu.Controls.Add(this.Label4);
            this.panMainMenu.Controls.Add(this.lblRegistered);
            this.panMainMenu.Controls.Add(this.Label5);
            this.panMainMenu.Controls.Add(this.lblStatus);
            this.panMainMenu.Controls.Add(this.Label6);
            this.panMainMenu.Controls.Add(this.txtDetails);
            this.panMainMenu.Controls.Add(this.Label7);
            this.panMainMenu.Controls.Add(this.listDamages);
            this.panMainMenu.Controls.Add(this.Label8);
            this.panMainMenu.Controls.Add(this.listShifts);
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
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(310, 70);
            this.Label1.Name = "Label1";
            this.Label1.Text = "Typ:";
            // 
            // lblTyp
            // 
            this.lblTyp.Location = new Point(420, 70);
            this.lblTyp.Name = "lblTyp";
            this.lblTyp.Size = new Size(340, 18);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(310, 95);
            this.Label2.Name = "Label2";
            this.Label2.Text = "Fahrzeugtyp:";
            // 
            // lblVehType
            // 
            this.lblVehType.Location = new Point(420, 95);
            this.lblVehType.Name = "lblVehType";
            this.lblVehType.Size = new Size(340, 18);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(310, 120);
            this.Label3.Name = "Label3";
            this.Label3.Text = "Werbung:";
            // 
            // lblWerbung
            // 
            this.lblWerbung.Location = new Point(420, 120);
            this.lblWerbung.Name = "lblWerbung";
            this.lblWerbung.Size = new Size(340, 18);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new Point(310, 145);
            this.Label4.Name = "Label4";
            this.Label4.Text = "Zugelassen am:";
            // 
            // lblRegistered
            // 
            this.lblRegistered.Location = new Point(420, 145);
            this.lblRegistered.Name = "lblRegistered";
            this.lblRegistered.Size = new Size(340, 18);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(310, 170);
            this.Label5.Name = "Label5";
            this.Label5.Text = "Status:";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new Point(420, 170);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(340, 18);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new Point(310, 195);
            this.Label6.Name = "Label6";
            this.Label6.Text = "Details:";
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
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new Point(37, 257);
            this.Label7.Name = "Label7";
            this.Label7.Text = "Schäden";
            // 
            // listDamages
            // 
            this.listDamages.BorderStyle = BorderStyle.None;
            this.listDamages.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader1, this.ColumnHeader2, this.ColumnHeader3 });
            this.listDamages.FullRowSelect = true;
            this.listDamages.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listDamages.Location = new Point(40, 280);
            this.listDamages.MultiSelect = false;
            this.listDamages.Name = "listDamages";
            this.listDamages.Size = new Size(340, 280);
            this.listDamages.View = View.Details;
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Text = "Datum";
            this.ColumnHeader1.Width = 75;
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "Schilderung des Schadens";
            this.ColumnHeader2.Width = 195;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = "Zustand";
            this.ColumnHeader3.Width = 65;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(397, 257);
            this.Label8.Name = "Label8";
            this.Label8.Text = "Dienste";
            // 
            // listShifts
            // 
            this.listShifts.BorderStyle = BorderStyle.None;
            this.listShifts.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader4, this.ColumnHeader5, this.ColumnHeader6, this.ColumnHeader7, this.ColumnHeader8 });
            this.listShifts.FullRowSelect = true;
            this.listShifts.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listShifts.Location = new Point(400, 280);
            this.listShifts.MultiSelect = false;
            this.listShifts.Name = "listShifts";
            this.listShifts.Size = new Size(400, 280);
            this.listShifts.View = View.Details;
            // 
            // ColumnHeader4
            // 
            this.ColumnHeader4.Text = "Datum";
            this.ColumnHeader4.Width = 75;
            // 
            // ColumnHeader5
            // 
            this.ColumnHeader5.Text = "Zeit";
            this.ColumnHeader5.Width = 95;
            // 
            // ColumnHeader6
            // 
            this.ColumnHeader6.Text = "Karte";
            this.ColumnHeader6.Width = 80;
            // 
            // ColumnHeader7
            // 
            this.ColumnHeader7.Text = "Linie";
            this.ColumnHeader7.Width = 40;
            // 
            // ColumnHeader8
            // 
            this.ColumnHeader8.Text = "Dienst";
            this.ColumnHeader8.Width = 105;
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
