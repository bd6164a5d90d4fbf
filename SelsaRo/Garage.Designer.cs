using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace SelsaRo {

    public partial class Garage : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panMainMenu;
        private System.Windows.Forms.LinkLabel lblPullinCar;
        private System.Windows.Forms.PictureBox PictureBox2;
        private System.Windows.Forms.GroupBox GroupBox1;
        private System.Windows.Forms.LinkLabel linkAddDamage;
        private System.Windows.Forms.LinkLabel linkDmgRepair;
        private System.Windows.Forms.LinkLabel linkDmgDetails;
        private System.Windows.Forms.ListView listDamages;
        private System.Windows.Forms.ColumnHeader ColumnHeader1;
        private System.Windows.Forms.ColumnHeader ColumnHeader2;
        private System.Windows.Forms.ColumnHeader ColumnHeader3;
        private System.Windows.Forms.ColumnHeader ColumnHeader5;
        private System.Windows.Forms.ColumnHeader ColumnHeader7;
        private System.Windows.Forms.LinkLabel linkLeaveGarage;
        private System.Windows.Forms.LinkLabel linkDetails;
        private System.Windows.Forms.ListView listVehicles;
        private System.Windows.Forms.Label lblHead;

        private void CustomizeComponent(){
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Garage));

            this.panMainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMainMenu.BackgroundImage")));
            this.lblPullinCar.Image = ((System.Drawing.Image)(resources.GetObject("lblPullinCar.Image")));
            this.PictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
            this.linkAddDamage.Image = ((System.Drawing.Image)(resources.GetObject("linkAddDamage.Image")));
            this.linkDmgRepair.Image = ((System.Drawing.Image)(resources.GetObject("linkDmgRepair.Image")));
            this.linkDmgDetails.Image = ((System.Drawing.Image)(resources.GetObject("linkDmgDetails.Image")));
            this.linkLeaveGarage.Image = ((System.Drawing.Image)(resources.GetObject("linkLeaveGarage.Image")));
            this.linkDetails.Image = ((System.Drawing.Image)(resources.GetObject("linkDetails.Image")));


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panMainMenu = new System.Windows.Forms.Panel();
            this.lblPullinCar = new System.Windows.Forms.LinkLabel();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.linkAddDamage = new System.Windows.Forms.LinkLabel();
            this.linkDmgRepair = new System.Windows.Forms.LinkLabel();
            this.linkDmgDetails = new System.Windows.Forms.LinkLabel();
            this.listDamages = new System.Windows.Forms.ListView();
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.linkLeaveGarage = new System.Windows.Forms.LinkLabel();
            this.linkDetails = new System.Windows.Forms.LinkLabel();
            this.listVehicles = new System.Windows.Forms.ListView();
            this.lblHead = new System.Windows.Forms.Label();
            this.panMainMenu.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panMainMenu.Controls.Add(this.lblPullinCar);
            this.panMainMenu.Controls.Add(this.PictureBox2);
            this.panMainMenu.Controls.Add(this.GroupBox1);
            this.panMainMenu.Controls.Add(this.linkLeaveGarage);
            this.panMainMenu.Controls.Add(this.linkDetails);
            this.panMainMenu.Controls.Add(this.listVehicles);
            this.panMainMenu.Controls.Add(this.lblHead);
            this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new System.Drawing.Size(912, 614);
            this.panMainMenu.TabIndex = 12;
            // 
            // lblPullinCar
            // 
            this.lblPullinCar.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.lblPullinCar.AutoSize = true;
            this.lblPullinCar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPullinCar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblPullinCar.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblPullinCar.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.lblPullinCar.Location = new System.Drawing.Point(234, 63);
            this.lblPullinCar.Name = "lblPullinCar";
            this.lblPullinCar.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.lblPullinCar.Size = new System.Drawing.Size(124, 15);
            this.lblPullinCar.TabIndex = 41;
            this.lblPullinCar.TabStop = true;
            this.lblPullinCar.Text = "Wagen anfordern";
            this.lblPullinCar.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.lblPullinCar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblPullinCar_LinkClicked);
            // 
            // PictureBox2
            // 
            this.PictureBox2.Location = new System.Drawing.Point(64, 54);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(32, 32);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox2.TabIndex = 15;
            this.PictureBox2.TabStop = false;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.linkAddDamage);
            this.GroupBox1.Controls.Add(this.linkDmgRepair);
            this.GroupBox1.Controls.Add(this.linkDmgDetails);
            this.GroupBox1.Controls.Add(this.listDamages);
            this.GroupBox1.Location = new System.Drawing.Point(380, 104);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(460, 421);
            this.GroupBox1.TabIndex = 30;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Schäden am markierten Fahrzeug";
            // 
            // linkAddDamage
            // 
            this.linkAddDamage.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkAddDamage.AutoSize = true;
            this.linkAddDamage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAddDamage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkAddDamage.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkAddDamage.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkAddDamage.Location = new System.Drawing.Point(226, 39);
            this.linkAddDamage.Name = "linkAddDamage";
            this.linkAddDamage.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkAddDamage.Size = new System.Drawing.Size(197, 15);
            this.linkAddDamage.TabIndex = 33;
            this.linkAddDamage.TabStop = true;
            this.linkAddDamage.Text = "Schadensmeldung hinzufügen";
            this.linkAddDamage.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkAddDamage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAddDamage_LinkClicked);
            // 
            // linkDmgRepair
            // 
            this.linkDmgRepair.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkDmgRepair.AutoSize = true;
            this.linkDmgRepair.Enabled = false;
            this.linkDmgRepair.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDmgRepair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDmgRepair.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkDmgRepair.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkDmgRepair.Location = new System.Drawing.Point(293, 385);
            this.linkDmgRepair.Name = "linkDmgRepair";
            this.linkDmgRepair.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkDmgRepair.Size = new System.Drawing.Size(130, 15);
            this.linkDmgRepair.TabIndex = 32;
            this.linkDmgRepair.TabStop = true;
            this.linkDmgRepair.Text = "Schaden beheben";
            this.linkDmgRepair.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkDmgRepair.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDmgRepair_LinkClicked);
            // 
            // linkDmgDetails
            // 
            this.linkDmgDetails.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkDmgDetails.AutoSize = true;
            this.linkDmgDetails.Enabled = false;
            this.linkDmgDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDmgDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDmgDetails.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkDmgDetails.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkDmgDetails.Location = new System.Drawing.Point(32, 385);
            this.linkDmgDetails.Name = "linkDmgDetails";
            this.linkDmgDetails.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkDmgDetails.Size = new System.Drawing.Size(146, 15);
            this.linkDmgDetails.TabIndex = 31;
            this.linkDmgDetails.TabStop = true;
            this.linkDmgDetails.Text = "Details zum Schaden";
            this.linkDmgDetails.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkDmgDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDmgDetails_LinkClicked);
            // 
            // listDamages
            // 
            this.listDamages.BackColor = System.Drawing.Color.FromArgb(67, 132, 150);
            this.listDamages.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listDamages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader3,
            this.ColumnHeader7});
            this.listDamages.ForeColor = System.Drawing.Color.Black;
            this.listDamages.FullRowSelect = true;
            this.listDamages.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listDamages.HideSelection = false;
            this.listDamages.Location = new System.Drawing.Point(35, 65);
            this.listDamages.MultiSelect = false;
            this.listDamages.Name = "listDamages";
            this.listDamages.Size = new System.Drawing.Size(388, 303);
            this.listDamages.TabIndex = 30;
            this.listDamages.UseCompatibleStateImageBehavior = false;
            this.listDamages.View = System.Windows.Forms.View.Details;
            this.listDamages.SelectedIndexChanged += new System.EventHandler(this.listDamages_SelectedIndexChanged);
            this.listDamages.DoubleClick += new System.EventHandler(this.listDamages_DoubleClick);
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Text = "Wagen";
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "Typ";
            this.ColumnHeader2.Width = 100;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = "Datum";
            this.ColumnHeader3.Width = 70;
            // 
            // ColumnHeader5
            // 
            this.ColumnHeader5.Text = "Zustand";
            this.ColumnHeader5.Width = 100;
            // 
            // ColumnHeader7
            // 
            this.ColumnHeader7.Text = "Schilderung des Schadens";
            this.ColumnHeader7.Width = 310;
            // 
            // linkLeaveGarage
            // 
            this.linkLeaveGarage.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkLeaveGarage.AutoSize = true;
            this.linkLeaveGarage.Enabled = false;
            this.linkLeaveGarage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLeaveGarage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLeaveGarage.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLeaveGarage.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkLeaveGarage.Location = new System.Drawing.Point(197, 540);
            this.linkLeaveGarage.Name = "linkLeaveGarage";
            this.linkLeaveGarage.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkLeaveGarage.Size = new System.Drawing.Size(161, 15);
            this.linkLeaveGarage.TabIndex = 29;
            this.linkLeaveGarage.TabStop = true;
            this.linkLeaveGarage.Text = "Aus der Werkstatt fahren";
            this.linkLeaveGarage.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkLeaveGarage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLeaveGarage_LinkClicked);
            // 
            // linkDetails
            // 
            this.linkDetails.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkDetails.AutoSize = true;
            this.linkDetails.Enabled = false;
            this.linkDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDetails.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkDetails.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkDetails.Location = new System.Drawing.Point(61, 540);
            this.linkDetails.Name = "linkDetails";
            this.linkDetails.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkDetails.Size = new System.Drawing.Size(123, 15);
            this.linkDetails.TabIndex = 28;
            this.linkDetails.TabStop = true;
            this.linkDetails.Text = "Fahrzeug-Details";
            this.linkDetails.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDetails_LinkClicked);
            // 
            // listVehicles
            // 
            this.listVehicles.BackColor = System.Drawing.Color.FromArgb(74, 135, 154);
            this.listVehicles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listVehicles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader1,
            this.ColumnHeader2,
            this.ColumnHeader5});
            this.listVehicles.ForeColor = System.Drawing.Color.Black;
            this.listVehicles.FullRowSelect = true;
            this.listVehicles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listVehicles.HideSelection = false;
            this.listVehicles.Location = new System.Drawing.Point(64, 104);
            this.listVehicles.MultiSelect = false;
            this.listVehicles.Name = "listVehicles";
            this.listVehicles.Size = new System.Drawing.Size(294, 421);
            this.listVehicles.TabIndex = 9;
            this.listVehicles.UseCompatibleStateImageBehavior = false;
            this.listVehicles.View = System.Windows.Forms.View.Details;
            this.listVehicles.SelectedIndexChanged += new System.EventHandler(this.listVehicles_SelectedIndexChanged);
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead.Location = new System.Drawing.Point(104, 60);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(78, 20);
            this.lblHead.TabIndex = 8;
            this.lblHead.Text = "Werkstatt";
            // 
            // Garage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(912, 614);
            this.Controls.Add(this.panMainMenu);
            this.DoubleBuffered = false;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Garage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Werkstatt";
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            this.ResumeLayout(false);
        }
        
    } // End Partial Class

} // End Namespace
