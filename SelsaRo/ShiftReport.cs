using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;

namespace SelsaRo
{
    /// <summary>
    /// Shows one shift's report: general data, delays, damages and accidents. All of it is loaded
    /// from the server when the form loads. CurrentShift must be set before the form is shown.
    /// </summary>
    [DesignerGenerated()]
    public class ShiftReport : Form
    {
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Designer layout. Colours and background images set here are replaced in
        /// ShiftReport_Load.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShiftReport));
            this.panMainMenu = new Panel();
            this.lblDate = new Label();
            this.PictureBox1 = new PictureBox();
            this.TabControl1 = new TabControl();
            this.tabGeneral = new TabPage();
            this.lblVehicleID = new Label();
            this.Label2 = new Label();
            this.txtRemarks = new TextBox();
            this.Label7 = new Label();
            this.lblShiftID = new Label();
            this.Label11 = new Label();
            this.lblDriver = new Label();
            this.Label4 = new Label();
            this.TabDelays = new TabPage();
            this.Label9 = new Label();
            this.listDelays = new ListView();
            this.ColumnHeader1 = new ColumnHeader();
            this.tabDamages = new TabPage();
            this.lblMarkedItem = new Label();
            this.listDamages = new ListView();
            this.ColumnHeader7 = new ColumnHeader();
            this.tabAccidents = new TabPage();
            this.Label6 = new Label();
            this.listAccidents = new ListView();
            this.ColumnHeader2 = new ColumnHeader();
            this.lblHead = new Label();
            this.panMainMenu.SuspendLayout();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            this.TabControl1.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.TabDelays.SuspendLayout();
            this.tabDamages.SuspendLayout();
            this.tabAccidents.SuspendLayout();
            base.SuspendLayout();
            this.panMainMenu.BackColor = Color.FromArgb(59, 127, 148);
            this.panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            this.panMainMenu.Controls.Add(this.lblDate);
            this.panMainMenu.Controls.Add(this.PictureBox1);
            this.panMainMenu.Controls.Add(this.TabControl1);
            this.panMainMenu.Controls.Add(this.lblHead);
            this.panMainMenu.Dock = DockStyle.Fill;
            this.panMainMenu.Location = new Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new Size(600, 537);
            this.panMainMenu.TabIndex = 12;
            this.lblDate.AutoSize = true;
            this.lblDate.ForeColor = Color.FromArgb(116, 198, 234);
            this.lblDate.Image = (Image)resources.GetObject("lblDate.Image");
            this.lblDate.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblDate.Location = new Point(296, 63);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(229, 15);
            this.lblDate.TabIndex = 27;
            this.lblDate.Text = "       Eingegangen am DD.MM.JJ um HH:mm";
            this.PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new Point(64, 54);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(32, 32);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 13;
            this.PictureBox1.TabStop = false;
            this.TabControl1.Controls.Add(this.tabGeneral);
            this.TabControl1.Controls.Add(this.TabDelays);
            this.TabControl1.Controls.Add(this.tabDamages);
            this.TabControl1.Controls.Add(this.tabAccidents);
            this.TabControl1.Location = new Point(64, 116);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.Padding = new Point(10, 5);
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new Size(461, 357);
            this.TabControl1.TabIndex = 10;
            this.tabGeneral.BackColor = Color.FromArgb(59, 127, 148);
            this.tabGeneral.BackgroundImage = (Image)resources.GetObject("tabGeneral.BackgroundImage");
            this.tabGeneral.BackgroundImageLayout = ImageLayout.Stretch;
            this.tabGeneral.Controls.Add(this.lblVehicleID);
            this.tabGeneral.Controls.Add(this.Label2);
            this.tabGeneral.Controls.Add(this.txtRemarks);
            this.tabGeneral.Controls.Add(this.Label7);
            this.tabGeneral.Controls.Add(this.lblShiftID);
            this.tabGeneral.Controls.Add(this.Label11);
            this.tabGeneral.Controls.Add(this.lblDriver);
            this.tabGeneral.Controls.Add(this.Label4);
            this.tabGeneral.Location = new Point(4, 28);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new Padding(3);
            this.tabGeneral.Size = new Size(453, 325);
            this.tabGeneral.TabIndex = 3;
            this.tabGeneral.Text = "Allgemeines";
            this.lblVehicleID.AutoSize = true;
            this.lblVehicleID.BackColor = Color.Transparent;
            this.lblVehicleID.ForeColor = Color.Black;
            this.lblVehicleID.Image = (Image)resources.GetObject("lblVehicleID.Image");
            this.lblVehicleID.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblVehicleID.Location = new Point(105, 90);
            this.lblVehicleID.Name = "lblVehicleID";
            this.lblVehicleID.Size = new Size(78, 15);
            this.lblVehicleID.TabIndex = 26;
            this.lblVehicleID.Text = "       VEHICLE";
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.ForeColor = Color.FromArgb(116, 198, 234);
            this.Label2.Location = new Point(30, 90);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(69, 15);
            this.Label2.TabIndex = 25;
            this.Label2.Text = "Wagen-Nr.:";
            this.txtRemarks.BackColor = Color.FromArgb(92, 149, 165);
            this.txtRemarks.BorderStyle = BorderStyle.None;
            this.txtRemarks.ForeColor = Color.Black;
            this.txtRemarks.Location = new Point(33, 172);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.ReadOnly = true;
            this.txtRemarks.ScrollBars = ScrollBars.Vertical;
            this.txtRemarks.Size = new Size(381, 117);
            this.txtRemarks.TabIndex = 24;
            this.Label7.AutoSize = true;
            this.Label7.BackColor = Color.Transparent;
            this.Label7.ForeColor = Color.FromArgb(116, 198, 234);
            this.Label7.Location = new Point(30, 149);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(204, 15);
            this.Label7.TabIndex = 23;
            this.Label7.Text = "Allgemeine Bemerkungen zur Fahrt:";
            this.lblShiftID.AutoSize = true;
            this.lblShiftID.BackColor = Color.Transparent;
            this.lblShiftID.ForeColor = Color.Black;
            this.lblShiftID.Image = (Image)resources.GetObject("lblShiftID.Image");
            this.lblShiftID.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblShiftID.Location = new Point(105, 30);
            this.lblShiftID.Name = "lblShiftID";
            this.lblShiftID.Size = new Size(81, 15);
            this.lblShiftID.TabIndex = 22;
            this.lblShiftID.Text = "       SHIFT_ID";
            this.Label11.AutoSize = true;
            this.Label11.BackColor = Color.Transparent;
            this.Label11.ForeColor = Color.FromArgb(116, 198, 234);
            this.Label11.Location = new Point(30, 30);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(65, 15);
            this.Label11.TabIndex = 21;
            this.Label11.Text = "Dienst-Nr.:";
            this.lblDriver.AutoSize = true;
            this.lblDriver.BackColor = Color.Transparent;
            this.lblDriver.ForeColor = Color.Black;
            this.lblDriver.Image = (Image)resources.GetObject("lblDriver.Image");
            this.lblDriver.ImageAlign = ContentAlignment.MiddleLeft;
            this.lblDriver.Location = new Point(105, 60);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new Size(73, 15);
            this.lblDriver.TabIndex = 20;
            this.lblDriver.Text = "       DRIVER";
            this.Label4.AutoSize = true;
            this.Label4.BackColor = Color.Transparent;
            this.Label4.ForeColor = Color.FromArgb(116, 198, 234);
            this.Label4.Location = new Point(30, 60);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(46, 15);
            this.Label4.TabIndex = 16;
            this.Label4.Text = "Fahrer:";
            this.TabDelays.BackColor = Color.FromArgb(59, 127, 148);
            this.TabDelays.BackgroundImage = (Image)resources.GetObject("TabDelays.BackgroundImage");
            this.TabDelays.BackgroundImageLayout = ImageLayout.Stretch;
            this.TabDelays.Controls.Add(this.Label9);
            this.TabDelays.Controls.Add(this.listDelays);
            this.TabDelays.Location = new Point(4, 28);
            this.TabDelays.Name = "TabDelays";
            this.TabDelays.Size = new Size(453, 325);
            this.TabDelays.TabIndex = 5;
            this.TabDelays.Text = "Verspätungen";
            this.Label9.AutoSize = true;
            this.Label9.BackColor = Color.Transparent;
            this.Label9.ForeColor = Color.FromArgb(116, 198, 234);
            this.Label9.Location = new Point(21, 20);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(395, 15);
            this.Label9.TabIndex = 26;
            this.Label9.Text = "Doppelklick auf eine Verspätungsmeldung zeigt den gesamten Text an.";
            this.listDelays.BackColor = Color.FromArgb(71, 134, 152);
            this.listDelays.BorderStyle = BorderStyle.None;
            this.listDelays.Columns.AddRange(new ColumnHeader[]
            {
                this.ColumnHeader1
            });
            this.listDelays.ForeColor = Color.Black;
            this.listDelays.FullRowSelect = true;
            this.listDelays.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listDelays.HideSelection = false;
            this.listDelays.Location = new Point(24, 48);
            this.listDelays.MultiSelect = false;
            this.listDelays.Name = "listDelays";
            this.listDelays.Size = new Size(408, 255);
            this.listDelays.TabIndex = 25;
            this.listDelays.UseCompatibleStateImageBehavior = false;
            this.listDelays.View = View.Details;
            this.ColumnHeader1.Text = "Verspätungsbeschreibung";
            this.ColumnHeader1.Width = 370;
            this.tabDamages.BackColor = Color.FromArgb(59, 127, 148);
            this.tabDamages.BackgroundImage = (Image)resources.GetObject("tabDamages.BackgroundImage");
            this.tabDamages.BackgroundImageLayout = ImageLayout.Stretch;
            this.tabDamages.Controls.Add(this.lblMarkedItem);
            this.tabDamages.Controls.Add(this.listDamages);
            this.tabDamages.Location = new Point(4, 28);
            this.tabDamages.Name = "tabDamages";
            this.tabDamages.Padding = new Padding(3);
            this.tabDamages.Size = new Size(453, 325);
            this.tabDamages.TabIndex = 0;
            this.tabDamages.Text = "Schadensmeldungen";
            this.lblMarkedItem.AutoSize = true;
            this.lblMarkedItem.BackColor = Color.Transparent;
            this.lblMarkedItem.ForeColor = Color.FromArgb(116, 198, 234);
            this.lblMarkedItem.Location = new Point(21, 20);
            this.lblMarkedItem.Name = "lblMarkedItem";
            this.lblMarkedItem.Size = new Size(377, 15);
            this.lblMarkedItem.TabIndex = 11;
            this.lblMarkedItem.Text = "Doppelklick auf eine Schadensmeldung zeigt gesamte Meldung an.";
            this.listDamages.BackColor = Color.FromArgb(71, 134, 152);
            this.listDamages.BorderStyle = BorderStyle.None;
            this.listDamages.Columns.AddRange(new ColumnHeader[]
            {
                this.ColumnHeader7
            });
            this.listDamages.ForeColor = Color.Black;
            this.listDamages.FullRowSelect = true;
            this.listDamages.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listDamages.HideSelection = false;
            this.listDamages.Location = new Point(24, 48);
            this.listDamages.MultiSelect = false;
            this.listDamages.Name = "listDamages";
            this.listDamages.Size = new Size(408, 255);
            this.listDamages.TabIndex = 10;
            this.listDamages.UseCompatibleStateImageBehavior = false;
            this.listDamages.View = View.Details;
            this.ColumnHeader7.Text = "Schilderung des Schadens";
            this.ColumnHeader7.Width = 370;
            this.tabAccidents.BackColor = Color.FromArgb(59, 127, 148);
            this.tabAccidents.BackgroundImage = (Image)resources.GetObject("tabAccidents.BackgroundImage");
            this.tabAccidents.BackgroundImageLayout = ImageLayout.Stretch;
            this.tabAccidents.Controls.Add(this.Label6);
            this.tabAccidents.Controls.Add(this.listAccidents);
            this.tabAccidents.Location = new Point(4, 28);
            this.tabAccidents.Name = "tabAccidents";
            this.tabAccidents.Size = new Size(453, 325);
            this.tabAccidents.TabIndex = 4;
            this.tabAccidents.Text = "Unfälle";
            this.Label6.AutoSize = true;
            this.Label6.BackColor = Color.Transparent;
            this.Label6.ForeColor = Color.FromArgb(116, 198, 234);
            this.Label6.Location = new Point(21, 20);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(335, 15);
            this.Label6.TabIndex = 26;
            this.Label6.Text = "Doppelklick auf eine Unfallmeldung zeigt gesamten Text an.";
            this.listAccidents.BackColor = Color.FromArgb(71, 134, 152);
            this.listAccidents.BorderStyle = BorderStyle.None;
            this.listAccidents.Columns.AddRange(new ColumnHeader[]
            {
                this.ColumnHeader2
            });
            this.listAccidents.ForeColor = Color.Black;
            this.listAccidents.FullRowSelect = true;
            this.listAccidents.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listAccidents.HideSelection = false;
            this.listAccidents.Location = new Point(24, 48);
            this.listAccidents.MultiSelect = false;
            this.listAccidents.Name = "listAccidents";
            this.listAccidents.Size = new Size(408, 255);
            this.listAccidents.TabIndex = 25;
            this.listAccidents.UseCompatibleStateImageBehavior = false;
            this.listAccidents.View = View.Details;
            this.ColumnHeader2.Text = "Schilderung des Unfallhergangs";
            this.ColumnHeader2.Width = 370;
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblHead.ForeColor = Color.Black;
            this.lblHead.Location = new Point(104, 60);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new Size(95, 20);
            this.lblHead.TabIndex = 8;
            this.lblHead.Text = "Fahrtbericht";
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            base.ClientSize = new Size(600, 537);
            base.Controls.Add(this.panMainMenu);
            this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ShiftReport";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fahrtbericht";
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            ((ISupportInitialize)this.PictureBox1).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.TabDelays.ResumeLayout(false);
            this.TabDelays.PerformLayout();
            this.tabDamages.ResumeLayout(false);
            this.tabDamages.PerformLayout();
            this.tabAccidents.ResumeLayout(false);
            this.tabAccidents.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Each control sits behind a property whose setter is Synchronized, so assignment happens
        /// under a lock on this instance.
        /// </summary>
        internal virtual Panel panMainMenu
        {
            get
            {
                return this._panMainMenu;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._panMainMenu = value;
            }
        }

        internal virtual TabControl TabControl1
        {
            get
            {
                return this._TabControl1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TabControl1 = value;
            }
        }

        internal virtual TabPage tabDamages
        {
            get
            {
                return this._tabDamages;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tabDamages = value;
            }
        }

        internal virtual ListView listDamages
        {
            get
            {
                return this._listDamages;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate to the same method and target counts as equal, so -= detaches
                // the handler from the old list. Reassigning the property therefore moves
                // DoubleClick to the new list instead of adding it twice.
                EventHandler handler = new EventHandler(this.listDamages_DoubleClick);
                if (this._listDamages != null)
                {
                    this._listDamages.DoubleClick -= handler;
                }
                this._listDamages = value;
                if (this._listDamages != null)
                {
                    this._listDamages.DoubleClick += handler;
                }
            }
        }

        internal virtual Label lblDriver
        {
            get
            {
                return this._lblDriver;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblDriver = value;
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return this._Label4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label4 = value;
            }
        }

        internal virtual Label lblMarkedItem
        {
            get
            {
                return this._lblMarkedItem;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblMarkedItem = value;
            }
        }

        internal virtual ColumnHeader ColumnHeader7
        {
            get
            {
                return this._ColumnHeader7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ColumnHeader7 = value;
            }
        }

        internal virtual TabPage tabGeneral
        {
            get
            {
                return this._tabGeneral;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tabGeneral = value;
            }
        }

        internal virtual TextBox txtRemarks
        {
            get
            {
                return this._txtRemarks;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._txtRemarks = value;
            }
        }

        internal virtual Label Label7
        {
            get
            {
                return this._Label7;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label7 = value;
            }
        }

        internal virtual Label lblShiftID
        {
            get
            {
                return this._lblShiftID;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblShiftID = value;
            }
        }

        internal virtual Label Label11
        {
            get
            {
                return this._Label11;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label11 = value;
            }
        }

        internal virtual TabPage tabAccidents
        {
            get
            {
                return this._tabAccidents;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._tabAccidents = value;
            }
        }

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return this._PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._PictureBox1 = value;
            }
        }

        internal virtual TabPage TabDelays
        {
            get
            {
                return this._TabDelays;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TabDelays = value;
            }
        }

        internal virtual Label lblHead
        {
            get
            {
                return this._lblHead;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblHead = value;
            }
        }

        internal virtual Label lblVehicleID
        {
            get
            {
                return this._lblVehicleID;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblVehicleID = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return this._Label2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label2 = value;
            }
        }

        internal virtual Label Label9
        {
            get
            {
                return this._Label9;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label9 = value;
            }
        }

        internal virtual ListView listDelays
        {
            get
            {
                return this._listDelays;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.listDelays_DoubleClick);
                if (this._listDelays != null)
                {
                    this._listDelays.DoubleClick -= handler;
                }
                this._listDelays = value;
                if (this._listDelays != null)
                {
                    this._listDelays.DoubleClick += handler;
                }
            }
        }

        internal virtual ColumnHeader ColumnHeader1
        {
            get
            {
                return this._ColumnHeader1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ColumnHeader1 = value;
            }
        }

        internal virtual Label Label6
        {
            get
            {
                return this._Label6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Label6 = value;
            }
        }

        internal virtual ListView listAccidents
        {
            get
            {
                return this._listAccidents;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(this.listAccidents_DoubleClick);
                if (this._listAccidents != null)
                {
                    this._listAccidents.DoubleClick -= handler;
                }
                this._listAccidents = value;
                if (this._listAccidents != null)
                {
                    this._listAccidents.DoubleClick += handler;
                }
            }
        }

        internal virtual ColumnHeader ColumnHeader2
        {
            get
            {
                return this._ColumnHeader2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._ColumnHeader2 = value;
            }
        }

        internal virtual Label lblDate
        {
            get
            {
                return this._lblDate;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._lblDate = value;
            }
        }

        public ShiftReport()
        {
            // Escape closes the form from any tab because KeyPreview is true.
            base.KeyDown += new KeyEventHandler(this.CloseByEscape);
            base.Load += new EventHandler(this.ShiftReport_Load);
            // The lists must exist before Load, which fills them and indexes into them from the
            // double-click handlers.
            this.DelayList = new List<string>();
            this.DamageList = new List<VehicleDamage>();
            this.AccidentList = new List<string>();
            this.DriverList = new List<TypeIDNameConnect>();
            this.InitializeComponent();
        }

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void ShiftReport_Load(object sender, EventArgs e)
        {
            this.Icon = SelsaRo.My.Resources.Resources.icon;
            // Base theme first. The dark-mode block below then overrides only some of these
            // colours, so this order matters.
            this.panMainMenu.BackColor = BETRIEB.B_Color1;
            this.lblDate.ForeColor = BETRIEB.B_ColorLightText;
            this.tabGeneral.BackgroundImage = BETRIEB.B_BackgroundImage;
            this.tabDamages.BackgroundImage = BETRIEB.B_BackgroundImage;
            this.TabDelays.BackgroundImage = BETRIEB.B_BackgroundImage;
            this.tabAccidents.BackgroundImage = BETRIEB.B_BackgroundImage;
            this.Label11.ForeColor = BETRIEB.B_ColorLightText;
            this.Label4.ForeColor = BETRIEB.B_ColorLightText;
            this.Label2.ForeColor = BETRIEB.B_ColorLightText;
            this.Label7.ForeColor = BETRIEB.B_ColorLightText;
            this.txtRemarks.BackColor = BETRIEB.B_Color1;
            this.Label9.ForeColor = BETRIEB.B_ColorLightText;
            this.listDelays.BackColor = BETRIEB.B_Color1;
            this.lblMarkedItem.ForeColor = BETRIEB.B_ColorLightText;
            this.listDamages.BackColor = BETRIEB.B_Color1;
            this.Label6.ForeColor = BETRIEB.B_ColorLightText;
            this.listAccidents.BackColor = BETRIEB.B_Color1;
            if (BETRIEB.Setting_DarkMode)
            {
                this.panMainMenu.BackColor = BETRIEB.B_Color1_Dark;
                this.lblHead.ForeColor = BETRIEB.B_Color1;
                this.lblDate.ForeColor = BETRIEB.B_Color3;
                this.lblShiftID.ForeColor = BETRIEB.B_Color2;
                this.lblDriver.ForeColor = BETRIEB.B_Color2;
                this.lblVehicleID.ForeColor = BETRIEB.B_Color2;
                this.txtRemarks.BackColor = BETRIEB.B_Color3;
                this.listDelays.BackColor = BETRIEB.B_Color1_Dark;
                this.listDelays.ForeColor = BETRIEB.B_Color1;
                this.listDamages.BackColor = BETRIEB.B_Color1_Dark;
                this.listDamages.ForeColor = BETRIEB.B_Color1;
                this.listAccidents.BackColor = BETRIEB.B_Color1_Dark;
                this.listAccidents.ForeColor = BETRIEB.B_Color1;
            }
            this.DelayList.Clear();
            this.DamageList.Clear();
            this.AccidentList.Clear();
            // One ContactServer call runs all four jobs. ReturningValues follows this job order: 0
            // delays, 1 damages, 2 accidents, 3 drivers. Reordering the jobs breaks every LoadXml
            // below.
            ServerContactJob[] jobs = new ServerContactJob[]
            {
                new ServerContactJob("client_admin_get_delays.php", "post", "shift_id=" + this.CurrentShift.ID, 0),
                new ServerContactJob("client_admin_get_damages.php", "post", "shift_id=" + this.CurrentShift.ID, 0),
                new ServerContactJob("client_admin_get_accidents.php", "post", "shift_id=" + this.CurrentShift.ID, 0),
                new ServerContactJob("client_admin_drivers_get.php", "post", "namesonly=true", 0)
            };
            SelsaRo.My.MyProject.Forms.ServerDialog.ContactServer(jobs, true);
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, DTDs and external resources named in the reply are not fetched.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(SelsaRo.My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            XmlElement documentElement = xmlDocument.DocumentElement;
            if (documentElement.HasChildNodes)
            {
                // Each child of the root is cast to XmlElement, so a text or comment node there
                // throws InvalidCastException. Every child must be an element.
                foreach (XmlElement delay in documentElement.ChildNodes)
                {
                    this.DelayList.Add(delay.InnerText);
                }
            }
            // LoadXml replaces the previous content, so the one document is reused for every
            // reply.
            xmlDocument.LoadXml(SelsaRo.My.MyProject.Forms.ServerDialog.ReturningValues[1]);
            documentElement = xmlDocument.DocumentElement;
            if (documentElement.HasChildNodes)
            {
                foreach (XmlElement damage in documentElement.ChildNodes)
                {
                    // Each damage needs Description, Fixed and FixedComment children; a missing
                    // one makes the indexer return null and the access throw. Fixed is integer
                    // text: "0" gives false, "1" or any other integer gives true, and non-numeric
                    // text throws FormatException.
                    this.DamageList.Add(new VehicleDamage
                    {
                        DamageDescription = damage["Description"].InnerText,
                        Fixed = Convert.ToBoolean(Convert.ToInt32(damage["Fixed"].InnerText)),
                        FixedComment = damage["FixedComment"].InnerText
                    });
                }
            }
            xmlDocument.LoadXml(SelsaRo.My.MyProject.Forms.ServerDialog.ReturningValues[2]);
            documentElement = xmlDocument.DocumentElement;
            if (documentElement.HasChildNodes)
            {
                foreach (XmlElement accident in documentElement.ChildNodes)
                {
                    this.AccidentList.Add(accident.InnerText);
                }
            }
            xmlDocument.LoadXml(SelsaRo.My.MyProject.Forms.ServerDialog.ReturningValues[3]);
            documentElement = xmlDocument.DocumentElement;
            // An empty root needs no guard here, as the loop simply runs zero times.
            foreach (XmlElement driverNode in documentElement.ChildNodes)
            {
                this.DriverList.Add(new TypeIDNameConnect
                {
                    ID = driverNode["ID"].InnerText,
                    Name = driverNode["Name"].InnerText
                });
            }
            if (this.DelayList.Count > 0)
            {
                // The tab title carries the count only when there are entries: three delays give
                // "Verspätungen (3)", none gives "Verspätungen".
                this.TabDelays.Text = "Verspätungen (" + Conversions.ToString(this.DelayList.Count) + ")";
            }
            else
            {
                this.TabDelays.Text = "Verspätungen";
            }
            if (this.DamageList.Count > 0)
            {
                this.tabDamages.Text = "Schadensmeldungen (" + Conversions.ToString(this.DamageList.Count) + ")";
            }
            else
            {
                this.tabDamages.Text = "Schadensmeldungen";
            }
            if (this.AccidentList.Count > 0)
            {
                this.tabAccidents.Text = "Unfälle (" + Conversions.ToString(this.AccidentList.Count) + ")";
            }
            else
            {
                this.tabAccidents.Text = "Unfälle";
            }
            // The form always opens on the general tab, whichever tab was last selected in the
            // designer.
            this.TabControl1.SelectedTab = this.tabGeneral;
            // The seven leading spaces keep the text clear of the label's left-aligned image,
            // matching the padding of the designer texts.
            this.lblShiftID.Text = "       " + this.CurrentShift.ID;
            this.lblVehicleID.Text = "       " + this.CurrentShift.Wagennummer;
            // Two-digit year and 24-hour time, for example "Eingegangen am dd.MM.yy um HH:mm"
            // filled with the report's values.
            this.lblDate.Text = "       Eingegangen am " + this.CurrentShift.ReportDate.ToString("dd.MM.yy") + " um " + this.CurrentShift.ReportDate.ToString("HH:mm");
            string driver = "";
            // Binary, case-sensitive ID match. With several matches the last one wins; with none
            // the driver label shows only the padding.
            foreach (TypeIDNameConnect typeIDNameConnect in this.DriverList)
            {
                if (Operators.CompareString(typeIDNameConnect.ID, this.CurrentShift.DriverID, false) == 0)
                {
                    driver = typeIDNameConnect.Name;
                }
            }
            this.lblDriver.Text = "       " + driver;
            this.txtRemarks.Text = this.CurrentShift.ReportText;
            this.UpdateDelays();
            this.UpdateDamages();
            this.UpdateAccidents();
        }

        /// <summary>
        /// Rows are added in DelayList order, so a row index is a DelayList index;
        /// listDelays_DoubleClick relies on this.
        /// </summary>
        private void UpdateDelays()
        {
            this.listDelays.Items.Clear();
            foreach (string delay in this.DelayList)
            {
                this.listDelays.Items.Add(new ListViewItem(delay));
            }
        }

        /// <summary>
        /// Same order rule as UpdateDelays: a row index is a DamageList index for
        /// listDamages_DoubleClick.
        /// </summary>
        private void UpdateDamages()
        {
            this.listDamages.Items.Clear();
            foreach (VehicleDamage vehicleDamage in this.DamageList)
            {
                ListViewItem listViewItem = new ListViewItem(vehicleDamage.DamageDescription);
                // The row colours apply to the whole row: fixed damages show green, open ones
                // yellow.
                listViewItem.UseItemStyleForSubItems = true;
                if (vehicleDamage.Fixed)
                {
                    listViewItem.BackColor = Color.Chartreuse;
                    listViewItem.ForeColor = Color.Black;
                }
                else
                {
                    listViewItem.BackColor = Color.Yellow;
                    listViewItem.ForeColor = Color.Black;
                }
                this.listDamages.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// Same order rule: a row index is an AccidentList index.
        /// </summary>
        private void UpdateAccidents()
        {
            this.listAccidents.Items.Clear();
            foreach (string accident in this.AccidentList)
            {
                this.listAccidents.Items.Add(new ListViewItem(accident));
            }
        }

        private void listDelays_DoubleClick(object sender, EventArgs e)
        {
            if (this.listDelays.SelectedIndices.Count > 0 && this.listDelays.SelectedIndices[0] > -1)
            {
                MessageBox.Show("Verspätungsmeldung:\r\n\r\n" + this.DelayList[this.listDelays.SelectedIndices[0]], "Details zur Verspätungsmeldung", MessageBoxButtons.OK);
            }
        }

        private void listAccidents_DoubleClick(object sender, EventArgs e)
        {
            if (this.listAccidents.SelectedIndices.Count > 0 && this.listAccidents.SelectedIndices[0] > -1)
            {
                MessageBox.Show("Unfallmeldung:\r\n\r\n" + this.AccidentList[this.listAccidents.SelectedIndices[0]], "Details zur Unfallmeldung", MessageBoxButtons.OK);
            }
        }

        private void listDamages_DoubleClick(object sender, EventArgs e)
        {
            if (this.listDamages.SelectedIndices.Count > 0 && this.listDamages.SelectedIndices[0] > -1)
            {
                // All four fields of the shared DamageRepair form are set from this damage before
                // it is shown, with RepairMode false.
                VehicleDamage vehicleDamage = this.DamageList[this.listDamages.SelectedIndices[0]];
                SelsaRo.My.MyProject.Forms.DamageRepair.DamageString = vehicleDamage.DamageDescription;
                SelsaRo.My.MyProject.Forms.DamageRepair.Fixed = vehicleDamage.Fixed;
                SelsaRo.My.MyProject.Forms.DamageRepair.ReparationString = vehicleDamage.FixedComment;
                SelsaRo.My.MyProject.Forms.DamageRepair.RepairMode = false;
                SelsaRo.My.MyProject.Forms.DamageRepair.ShowDialog();
            }
        }

        private IContainer components;

        /// <summary>
        /// Load reads ID, Wagennummer, ReportDate, DriverID and ReportText from this, so it must be
        /// assigned before Show or ShowDialog.
        /// </summary>
        public TypeShiftPlanned CurrentShift;

        private List<string> DelayList;

        private List<VehicleDamage> DamageList;

        private List<string> AccidentList;

        /// <summary>
        /// ID and name pairs from the drivers request, used only to turn CurrentShift.DriverID into
        /// a name.
        /// </summary>
        public List<TypeIDNameConnect> DriverList;

        /// <summary>
        /// AccessedThroughProperty names the property that wraps each field, so code should assign
        /// through that property and keep the event wiring in its setter.
        /// </summary>
        [AccessedThroughProperty("panMainMenu")]
        private Panel _panMainMenu;

        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;

        [AccessedThroughProperty("tabDamages")]
        private TabPage _tabDamages;

        [AccessedThroughProperty("listDamages")]
        private ListView _listDamages;

        [AccessedThroughProperty("lblDriver")]
        private Label _lblDriver;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        [AccessedThroughProperty("lblMarkedItem")]
        private Label _lblMarkedItem;

        [AccessedThroughProperty("ColumnHeader7")]
        private ColumnHeader _ColumnHeader7;

        [AccessedThroughProperty("tabGeneral")]
        private TabPage _tabGeneral;

        [AccessedThroughProperty("txtRemarks")]
        private TextBox _txtRemarks;

        [AccessedThroughProperty("Label7")]
        private Label _Label7;

        [AccessedThroughProperty("lblShiftID")]
        private Label _lblShiftID;

        [AccessedThroughProperty("Label11")]
        private Label _Label11;

        [AccessedThroughProperty("tabAccidents")]
        private TabPage _tabAccidents;

        [AccessedThroughProperty("PictureBox1")]
        private PictureBox _PictureBox1;

        [AccessedThroughProperty("TabDelays")]
        private TabPage _TabDelays;

        [AccessedThroughProperty("lblHead")]
        private Label _lblHead;

        [AccessedThroughProperty("lblVehicleID")]
        private Label _lblVehicleID;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        [AccessedThroughProperty("Label9")]
        private Label _Label9;

        [AccessedThroughProperty("listDelays")]
        private ListView _listDelays;

        [AccessedThroughProperty("ColumnHeader1")]
        private ColumnHeader _ColumnHeader1;

        [AccessedThroughProperty("Label6")]
        private Label _Label6;

        [AccessedThroughProperty("listAccidents")]
        private ListView _listAccidents;

        [AccessedThroughProperty("ColumnHeader2")]
        private ColumnHeader _ColumnHeader2;

        [AccessedThroughProperty("lblDate")]
        private Label _lblDate;
    }
}
