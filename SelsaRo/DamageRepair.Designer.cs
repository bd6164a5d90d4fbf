using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SelsaRo
{
	[DesignerGenerated()]
	public partial class DamageRepair : System.Windows.Forms.Form
	{

		//Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Wird vom Windows Form-Designer benötigt.
		private System.ComponentModel.IContainer components;
		//ACHTUNG: Für den Windows Form-Designer ist die folgende Prozedur erforderlich.
		//Kann mit dem Windows Form-Designer bearbeitet werden.  
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DamageRepair));
			this.panMainMenu = new System.Windows.Forms.Panel();
			this.txtReparation = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtDetails = new System.Windows.Forms.TextBox();
			this.lblFixed = new System.Windows.Forms.Label();
			this.lblNotFixed = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.linkRepair = new System.Windows.Forms.LinkLabel();
			this.lblHead = new System.Windows.Forms.Label();
			this.panMainMenu.SuspendLayout();
			this.SuspendLayout();
			//
			//panMainMenu
			//
			this.panMainMenu.BackColor = Color.Transparent;
			this.panMainMenu.BackgroundImage = (Image)resources.GetObject("panMainMenu.BackgroundImage");
			this.panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
			this.panMainMenu.Controls.Add(this.txtReparation);
			this.panMainMenu.Controls.Add(this.Label2);
			this.panMainMenu.Controls.Add(this.txtDetails);
			this.panMainMenu.Controls.Add(this.lblNotFixed);
			this.panMainMenu.Controls.Add(this.Label1);
			this.panMainMenu.Controls.Add(this.linkRepair);
			this.panMainMenu.Controls.Add(this.lblHead);
			this.panMainMenu.Controls.Add(this.lblFixed);
			this.panMainMenu.Dock = DockStyle.Fill;
			this.panMainMenu.Location = new Point(0, 0);
			this.panMainMenu.Name = "panMainMenu";
			this.panMainMenu.Size = new Size(448, 509);
			this.panMainMenu.TabIndex = 12;
			//
			//txtReparation
			//
			this.txtReparation.BackColor = Color.FromArgb(92, 149, 165);
			this.txtReparation.BorderStyle = BorderStyle.None;
			this.txtReparation.ForeColor = Color.Black;
			this.txtReparation.Location = new Point(35, 352);
			this.txtReparation.Multiline = true;
			this.txtReparation.Name = "txtReparation";
			this.txtReparation.ReadOnly = true;
			this.txtReparation.ScrollBars = ScrollBars.Vertical;
			this.txtReparation.Size = new Size(377, 120);
			this.txtReparation.TabIndex = 48;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			if (BETRIEB.Setting_DarkMode) {
				this.Label2.ForeColor = BETRIEB.B_Color1;
			} else {
				this.Label2.ForeColor = BETRIEB.B_Color1_Dark;
			}
			this.Label2.Location = new Point(32, 329);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(67, 15);
			this.Label2.TabIndex = 47;
			this.Label2.Text = "Behebung:";
			//
			//txtDetails
			//
			this.txtDetails.BackColor = Color.FromArgb(92, 149, 165);
			this.txtDetails.BorderStyle = BorderStyle.None;
			this.txtDetails.ForeColor = Color.Black;
			this.txtDetails.Location = new Point(35, 114);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ReadOnly = true;
			this.txtDetails.ScrollBars = ScrollBars.Vertical;
			this.txtDetails.Size = new Size(377, 120);
			this.txtDetails.TabIndex = 46;
			//
			//lblFixed
			//
			this.lblFixed.BackColor = Color.FromArgb(92, 149, 165);
			this.lblFixed.ForeColor = Color.Black;
			this.lblFixed.Image = (Image)resources.GetObject("lblFixed.Image");
			this.lblFixed.ImageAlign = ContentAlignment.MiddleLeft;
			this.lblFixed.Location = new Point(35, 266);
			this.lblFixed.Name = "lblFixed";
			this.lblFixed.Padding = new Padding(10, 0, 10, 0);
			this.lblFixed.Size = new Size(380, 29);
			this.lblFixed.TabIndex = 45;
			this.lblFixed.Text = "        Dieser Schaden wurde behoben.";
			this.lblFixed.TextAlign = ContentAlignment.MiddleLeft;
			this.lblFixed.Visible = false;
			//
			//lblNotFixed
			//
			this.lblNotFixed.BackColor = Color.FromArgb(92, 149, 165);
			this.lblNotFixed.ForeColor = Color.Black;
			this.lblNotFixed.Image = (Image)resources.GetObject("lblNotFixed.Image");
			this.lblNotFixed.ImageAlign = ContentAlignment.MiddleLeft;
			this.lblNotFixed.Location = new Point(36, 266);
			this.lblNotFixed.Name = "lblNotFixed";
			this.lblNotFixed.Padding = new Padding(10, 0, 10, 0);
			this.lblNotFixed.Size = new Size(380, 29);
			this.lblNotFixed.TabIndex = 44;
			this.lblNotFixed.Text = "        Dieser Schaden wurde noch nicht behoben.";
			this.lblNotFixed.TextAlign = ContentAlignment.MiddleLeft;
			this.lblNotFixed.Visible = false;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			if (BETRIEB.Setting_DarkMode) {
				this.Label1.ForeColor = BETRIEB.B_Color1;
			} else {
				this.Label1.ForeColor = BETRIEB.B_Color1_Dark;
			}
			this.Label1.Location = new Point(32, 91);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(157, 15);
			this.Label1.TabIndex = 27;
			this.Label1.Text = "Schilderung des Schadens:";
			//
			//linkRepair
			//
			this.linkRepair.ActiveLinkColor = Color.DarkOrange;
			this.linkRepair.AutoSize = true;
			this.linkRepair.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.linkRepair.Image = (Image)resources.GetObject("linkRepair.Image");
			this.linkRepair.ImageAlign = ContentAlignment.MiddleLeft;
			this.linkRepair.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkRepair.LinkColor = Color.FromArgb(0, 119, 115);
			this.linkRepair.Location = new Point(257, 329);
			this.linkRepair.Name = "linkRepair";
			this.linkRepair.Padding = new Padding(22, 0, 0, 0);
			this.linkRepair.Size = new Size(155, 15);
			this.linkRepair.TabIndex = 26;
			this.linkRepair.TabStop = true;
			this.linkRepair.Text = "Schaden jetzt beheben";
			this.linkRepair.VisitedLinkColor = Color.FromArgb(0, 119, 115);
			//
			//lblHead
			//
			this.lblHead.AutoSize = true;
			this.lblHead.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
			if (BETRIEB.Setting_DarkMode) {
				this.lblHead.ForeColor = BETRIEB.B_Color1;
			} else {
				this.lblHead.ForeColor = BETRIEB.B_Color1_Dark;
			}
			this.lblHead.Location = new Point(31, 36);
			this.lblHead.Name = "lblHead";
			this.lblHead.Size = new Size(229, 20);
			this.lblHead.TabIndex = 8;
			this.lblHead.Text = "Details zum Schaden anzeigen";
			//
			//DamageRepair
			//
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			this.ClientSize = new Size(448, 509);
			this.Controls.Add(this.panMainMenu);
			this.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DamageRepair";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Details zum Schaden anzeigen";
			this.panMainMenu.ResumeLayout(false);
			this.panMainMenu.PerformLayout();
			this.ResumeLayout(false);
		}

		internal virtual System.Windows.Forms.Panel panMainMenu {
			get { return _panMainMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _panMainMenu = value; }
		}
		private System.Windows.Forms.Panel _panMainMenu;
		internal virtual System.Windows.Forms.Label lblHead {
			get { return _lblHead; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblHead = value; }
		}
		private System.Windows.Forms.Label _lblHead;
		internal virtual System.Windows.Forms.LinkLabel linkRepair {
			get { return _linkRepair; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkRepair_LinkClicked);
				if (_linkRepair != null) {
					_linkRepair.LinkClicked -= handler;
				}
				_linkRepair = value;
				if (_linkRepair != null) {
					_linkRepair.LinkClicked += handler;
				}
			}
		}
		private System.Windows.Forms.LinkLabel _linkRepair;
		internal virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private System.Windows.Forms.Label _Label1;
		internal virtual System.Windows.Forms.Label lblFixed {
			get { return _lblFixed; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblFixed = value; }
		}
		private System.Windows.Forms.Label _lblFixed;
		internal virtual System.Windows.Forms.Label lblNotFixed {
			get { return _lblNotFixed; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblNotFixed = value; }
		}
		private System.Windows.Forms.Label _lblNotFixed;
		internal virtual System.Windows.Forms.TextBox txtDetails {
			get { return _txtDetails; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtDetails = value; }
		}
		private System.Windows.Forms.TextBox _txtDetails;
		internal virtual System.Windows.Forms.TextBox txtReparation {
			get { return _txtReparation; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				System.EventHandler handler = new System.EventHandler(txtReparation_TextChanged);
				if (_txtReparation != null) {
					_txtReparation.TextChanged -= handler;
				}
				_txtReparation = value;
				if (_txtReparation != null) {
					_txtReparation.TextChanged += handler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtReparation;
		internal virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private System.Windows.Forms.Label _Label2;
	}
}
