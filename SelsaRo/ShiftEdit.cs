using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SelsaRo
{
	[DesignerGenerated]
	public class ShiftEdit : System.Windows.Forms.Form
	{
		/// <summary>
		/// Picks the Load and Save path. Only Create adds a new duty. Any other value, including
		/// the default 0, takes the Edit path.
		/// </summary>
		public enum Modus
		{
			Create = 1,
			Edit = 2
		}

		private IContainer components;

		private Panel _panMainMenu;

		private Label _lblHead;

		private LinkLabel _linkSave;

		private Label _Label1;

		private TextBox _txtDetails;

		private Label _Label8;

		private Label _Label7;

		private Label _Label6;

		private Label _Label5;

		private Label _Label2;

		private TextBox _txtDescription;

		private Label _Label3;

		private TextBox _txtLine;

		private Label _Label4;

		private DateTimePicker _txtTimeFrom;

		private DateTimePicker _txtTimeTo;

		private Panel _Panel1;

		private ComboBox _cboMap;

		private Panel _Panel3;

		private Panel _Panel2;

		private Panel _Panel4;

		/// <summary>
		/// Must be set before Load in Edit mode. TimeFrom and TimeTo are read as "HH:mm".
		/// </summary>
		public TypeShiftPlanned EditShift;

		/// <summary>
		/// Defaults to 0, not Create. A form shown without setting it runs the Edit branch and
		/// needs EditShift.
		/// </summary>
		public Modus CurrentMode;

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

		internal virtual LinkLabel linkSave
		{
			get
			{
				return this._linkSave;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Moves the LinkClicked handler from the old control to the new one, so swapping
				// the control keeps one subscription. Removal works because delegates on the same
				// target and method compare equal.
				LinkLabelLinkClickedEventHandler handler = new LinkLabelLinkClickedEventHandler(this.linkSave_LinkClicked);
				if (this._linkSave != null)
				{
					this._linkSave.LinkClicked -= handler;
				}
				this._linkSave = value;
				if (this._linkSave != null)
				{
					this._linkSave.LinkClicked += handler;
				}
			}
		}

		internal virtual Label Label1
		{
			get
			{
				return this._Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label1 = value;
			}
		}

		internal virtual TextBox txtDetails
		{
			get
			{
				return this._txtDetails;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtDetails = value;
			}
		}

		internal virtual Label Label8
		{
			get
			{
				return this._Label8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label8 = value;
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

		internal virtual Label Label5
		{
			get
			{
				return this._Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label5 = value;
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

		internal virtual TextBox txtDescription
		{
			get
			{
				return this._txtDescription;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same handler swap as linkSave, here for TextChanged.
				EventHandler handler = new EventHandler(this.txtDescription_TextChanged);
				if (this._txtDescription != null)
				{
					this._txtDescription.TextChanged -= handler;
				}
				this._txtDescription = value;
				if (this._txtDescription != null)
				{
					this._txtDescription.TextChanged += handler;
				}
			}
		}

		internal virtual Label Label3
		{
			get
			{
				return this._Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Label3 = value;
			}
		}

		internal virtual TextBox txtLine
		{
			get
			{
				return this._txtLine;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtLine = value;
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

		internal virtual DateTimePicker txtTimeFrom
		{
			get
			{
				return this._txtTimeFrom;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtTimeFrom = value;
			}
		}

		internal virtual DateTimePicker txtTimeTo
		{
			get
			{
				return this._txtTimeTo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._txtTimeTo = value;
			}
		}

		internal virtual Panel Panel1
		{
			get
			{
				return this._Panel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel1 = value;
			}
		}

		internal virtual ComboBox cboMap
		{
			get
			{
				return this._cboMap;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._cboMap = value;
			}
		}

		internal virtual Panel Panel3
		{
			get
			{
				return this._Panel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel3 = value;
			}
		}

		internal virtual Panel Panel2
		{
			get
			{
				return this._Panel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel2 = value;
			}
		}

		internal virtual Panel Panel4
		{
			get
			{
				return this._Panel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._Panel4 = value;
			}
		}

		public ShiftEdit()
		{
			// Escape reaches the form's KeyDown from any child control only because
			// InitializeComponent sets KeyPreview to true.
			base.KeyDown += new KeyEventHandler(this.CloseByEscape);
			base.Load += new EventHandler(this.ShiftEdit_Load);
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftEdit));
			this.panMainMenu = new Panel();
			this.Panel4 = new Panel();
			this.txtDetails = new TextBox();
			this.Panel3 = new Panel();
			this.txtDescription = new TextBox();
			this.Panel2 = new Panel();
			this.txtLine = new TextBox();
			this.cboMap = new ComboBox();
			this.Panel1 = new Panel();
			this.Label5 = new Label();
			this.txtTimeTo = new DateTimePicker();
			this.Label6 = new Label();
			this.txtTimeFrom = new DateTimePicker();
			this.Label7 = new Label();
			this.Label8 = new Label();
			this.Label2 = new Label();
			this.Label3 = new Label();
			this.Label4 = new Label();
			this.Label1 = new Label();
			this.linkSave = new LinkLabel();
			this.lblHead = new Label();
			this.panMainMenu.SuspendLayout();
			this.Panel4.SuspendLayout();
			this.Panel3.SuspendLayout();
			this.Panel2.SuspendLayout();
			this.Panel1.SuspendLayout();
			base.SuspendLayout();
			this.panMainMenu.BackColor = Color.Transparent;
			this.panMainMenu.BackgroundImage = (Image)resources.GetObject("panMainMenu.BackgroundImage");
			this.panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
			this.panMainMenu.Controls.Add(this.Panel4);
			this.panMainMenu.Controls.Add(this.Panel3);
			this.panMainMenu.Controls.Add(this.Panel2);
			this.panMainMenu.Controls.Add(this.cboMap);
			this.panMainMenu.Controls.Add(this.Panel1);
			this.panMainMenu.Controls.Add(this.Label8);
			this.panMainMenu.Controls.Add(this.Label2);
			this.panMainMenu.Controls.Add(this.Label3);
			this.panMainMenu.Controls.Add(this.Label4);
			this.panMainMenu.Controls.Add(this.Label1);
			this.panMainMenu.Controls.Add(this.linkSave);
			this.panMainMenu.Controls.Add(this.lblHead);
			this.panMainMenu.Dock = DockStyle.Fill;
			this.panMainMenu.Location = new Point(0, 0);
			this.panMainMenu.Name = "panMainMenu";
			this.panMainMenu.Size = new Size(413, 493);
			this.panMainMenu.TabIndex = 12;
			this.Panel4.BackColor = Color.FromArgb(92, 149, 165);
			this.Panel4.Controls.Add(this.txtDetails);
			this.Panel4.Location = new Point(138, 263);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new Size(252, 162);
			this.Panel4.TabIndex = 58;
			this.txtDetails.BackColor = Color.FromArgb(92, 149, 165);
			this.txtDetails.BorderStyle = BorderStyle.None;
			this.txtDetails.ForeColor = Color.Black;
			this.txtDetails.Location = new Point(4, 3);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ScrollBars = ScrollBars.Vertical;
			this.txtDetails.Size = new Size(243, 155);
			this.txtDetails.TabIndex = 5;
			this.Panel3.BackColor = Color.FromArgb(92, 149, 165);
			this.Panel3.Controls.Add(this.txtDescription);
			this.Panel3.Location = new Point(138, 183);
			this.Panel3.Name = "Panel3";
			this.Panel3.Size = new Size(252, 21);
			this.Panel3.TabIndex = 57;
			this.txtDescription.BackColor = Color.FromArgb(92, 149, 165);
			this.txtDescription.BorderStyle = BorderStyle.None;
			this.txtDescription.ForeColor = Color.Black;
			this.txtDescription.Location = new Point(4, 3);
			this.txtDescription.MaxLength = 500;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new Size(238, 14);
			this.txtDescription.TabIndex = 2;
			this.Panel2.BackColor = Color.FromArgb(92, 149, 165);
			this.Panel2.Controls.Add(this.txtLine);
			this.Panel2.Location = new Point(138, 144);
			this.Panel2.Name = "Panel2";
			this.Panel2.Size = new Size(77, 21);
			this.Panel2.TabIndex = 56;
			this.txtLine.BackColor = Color.FromArgb(92, 149, 165);
			this.txtLine.BorderStyle = BorderStyle.None;
			this.txtLine.ForeColor = Color.Black;
			this.txtLine.Location = new Point(4, 3);
			this.txtLine.Name = "txtLine";
			this.txtLine.Size = new Size(70, 14);
			this.txtLine.TabIndex = 1;
			this.cboMap.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboMap.FormattingEnabled = true;
			this.cboMap.Location = new Point(138, 107);
			this.cboMap.Name = "cboMap";
			this.cboMap.Size = new Size(252, 23);
			this.cboMap.TabIndex = 0;
			this.Panel1.BackColor = Color.FromArgb(92, 149, 165);
			this.Panel1.Controls.Add(this.Label5);
			this.Panel1.Controls.Add(this.txtTimeTo);
			this.Panel1.Controls.Add(this.Label6);
			this.Panel1.Controls.Add(this.txtTimeFrom);
			this.Panel1.Controls.Add(this.Label7);
			this.Panel1.Location = new Point(138, 219);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new Size(252, 30);
			this.Panel1.TabIndex = 55;
			this.Label5.AutoSize = true;
			this.Label5.ForeColor = Color.Black;
			this.Label5.Location = new Point(8, 7);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(28, 15);
			this.Label5.TabIndex = 36;
			this.Label5.Text = "Von";
			this.txtTimeTo.CalendarForeColor = SystemColors.ActiveCaptionText;
			this.txtTimeTo.CalendarMonthBackground = SystemColors.HotTrack;
			this.txtTimeTo.CalendarTitleBackColor = SystemColors.ActiveBorder;
			this.txtTimeTo.CustomFormat = "HH:mm";
			this.txtTimeTo.Format = DateTimePickerFormat.Custom;
			this.txtTimeTo.Location = new Point(136, 5);
			this.txtTimeTo.Name = "txtTimeTo";
			this.txtTimeTo.ShowUpDown = true;
			this.txtTimeTo.Size = new Size(60, 21);
			this.txtTimeTo.TabIndex = 4;
			this.txtTimeTo.Value = new DateTime(2011, 10, 2, 0, 0, 0, 0);
			this.Label6.AutoSize = true;
			this.Label6.ForeColor = Color.Black;
			this.Label6.Location = new Point(111, 8);
			this.Label6.Name = "Label6";
			this.Label6.Size = new Size(23, 15);
			this.Label6.TabIndex = 38;
			this.Label6.Text = "bis";
			this.txtTimeFrom.CalendarForeColor = SystemColors.ActiveCaptionText;
			this.txtTimeFrom.CalendarMonthBackground = SystemColors.HotTrack;
			this.txtTimeFrom.CalendarTitleBackColor = SystemColors.ActiveBorder;
			this.txtTimeFrom.CustomFormat = "HH:mm";
			this.txtTimeFrom.Format = DateTimePickerFormat.Custom;
			this.txtTimeFrom.Location = new Point(45, 5);
			this.txtTimeFrom.Name = "txtTimeFrom";
			this.txtTimeFrom.ShowUpDown = true;
			this.txtTimeFrom.Size = new Size(60, 21);
			this.txtTimeFrom.TabIndex = 3;
			this.txtTimeFrom.Value = new DateTime(2011, 10, 2, 0, 0, 0, 0);
			this.Label7.AutoSize = true;
			this.Label7.ForeColor = Color.Black;
			this.Label7.Location = new Point(202, 8);
			this.Label7.Name = "Label7";
			this.Label7.Size = new Size(27, 15);
			this.Label7.TabIndex = 39;
			this.Label7.Text = "Uhr";
			this.Label8.AutoSize = true;
			this.Label8.ForeColor = Color.Black;
			this.Label8.Location = new Point(41, 263);
			this.Label8.Name = "Label8";
			this.Label8.Size = new Size(84, 15);
			this.Label8.TabIndex = 40;
			this.Label8.Text = "Anweisungen:";
			this.Label2.AutoSize = true;
			this.Label2.ForeColor = Color.Black;
			this.Label2.Location = new Point(41, 226);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(88, 15);
			this.Label2.TabIndex = 34;
			this.Label2.Text = "Schichtzeiten:*";
			this.Label3.AutoSize = true;
			this.Label3.ForeColor = Color.Black;
			this.Label3.Location = new Point(41, 184);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(91, 15);
			this.Label3.TabIndex = 32;
			this.Label3.Text = "Beschreibung:*";
			this.Label4.AutoSize = true;
			this.Label4.ForeColor = Color.Black;
			this.Label4.Location = new Point(41, 147);
			this.Label4.Name = "Label4";
			this.Label4.Size = new Size(37, 15);
			this.Label4.TabIndex = 30;
			this.Label4.Text = "Linie:";
			this.Label1.AutoSize = true;
			this.Label1.ForeColor = Color.Black;
			this.Label1.Location = new Point(41, 110);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(40, 15);
			this.Label1.TabIndex = 27;
			this.Label1.Text = "Map:*";
			this.linkSave.ActiveLinkColor = Color.DarkOrange;
			this.linkSave.AutoSize = true;
			this.linkSave.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.linkSave.Image = (Image)resources.GetObject("linkSave.Image");
			this.linkSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.linkSave.LinkBehavior = LinkBehavior.HoverUnderline;
			this.linkSave.LinkColor = Color.FromArgb(0, 119, 115);
			this.linkSave.Location = new Point(288, 453);
			this.linkSave.Name = "linkSave";
			this.linkSave.Padding = new Padding(22, 0, 0, 0);
			this.linkSave.Size = new Size(102, 15);
			this.linkSave.TabIndex = 6;
			this.linkSave.TabStop = true;
			this.linkSave.Text = "Übernehmen";
			this.linkSave.VisitedLinkColor = Color.FromArgb(0, 119, 115);
			this.lblHead.AutoSize = true;
			this.lblHead.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblHead.ForeColor = Color.Black;
			this.lblHead.Location = new Point(40, 40);
			this.lblHead.Name = "lblHead";
			this.lblHead.Size = new Size(232, 20);
			this.lblHead.TabIndex = 8;
			this.lblHead.Text = "Dienstinformationen bearbeiten";
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.White;
			base.ClientSize = new Size(413, 493);
			base.Controls.Add(this.panMainMenu);
			this.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ShiftEdit";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Dienstinformationen bearbeiten";
			this.panMainMenu.ResumeLayout(false);
			this.panMainMenu.PerformLayout();
			this.Panel4.ResumeLayout(false);
			this.Panel4.PerformLayout();
			this.Panel3.ResumeLayout(false);
			this.Panel3.PerformLayout();
			this.Panel2.ResumeLayout(false);
			this.Panel2.PerformLayout();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Closes without saving, so EditShift stays unchanged.
		/// </summary>
		private void CloseByEscape(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				base.Close();
			}
		}

		private void ShiftEdit_Load(object sender, EventArgs e)
		{
			base.Icon = My.Resources.Resources.icon;
			// Load overrides the designer colours with BETRIEB values. Dark mode then replaces
			// some of them, and Panel2 to Panel4 keep B_Color1.
			this.panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
			this.Panel1.BackColor = BETRIEB.B_Color1;
			this.Panel2.BackColor = BETRIEB.B_Color1;
			this.Panel3.BackColor = BETRIEB.B_Color1;
			this.Panel4.BackColor = BETRIEB.B_Color1;
			this.txtDescription.BackColor = BETRIEB.B_Color1;
			this.txtDetails.BackColor = BETRIEB.B_Color1;
			this.txtLine.BackColor = BETRIEB.B_Color1;
			if (BETRIEB.Setting_DarkMode)
			{
				this.Panel1.BackColor = BETRIEB.B_Color3;
				this.lblHead.ForeColor = BETRIEB.B_Color1;
				this.Label1.ForeColor = BETRIEB.B_Color1;
				this.Label2.ForeColor = BETRIEB.B_Color1;
				this.Label3.ForeColor = BETRIEB.B_Color1;
				this.Label4.ForeColor = BETRIEB.B_Color1;
				this.Label8.ForeColor = BETRIEB.B_Color1;
				this.txtLine.BackColor = BETRIEB.B_Color2;
				this.txtDescription.BackColor = BETRIEB.B_Color2;
				this.txtDetails.BackColor = BETRIEB.B_Color2;
			}
			// Items follow Form1.MapList order. Save uses SelectedIndex as a MapList index, so
			// both must stay in the same order.
			this.cboMap.Items.Clear();
			foreach (TypeIDNameConnect map in My.MyProject.Forms.Form1.MapList)
			{
				this.cboMap.Items.Add(map.Name);
			}
			if (this.CurrentMode == Modus.Create)
			{
				this.Text = "Außerplanmäßigen Dienst hinzufügen";
				this.lblHead.Text = "Außerplanmäßigen Dienst hinzufügen";
				// Throws if MapList is empty.
				this.cboMap.SelectedItem = this.cboMap.Items[0];
				this.txtLine.Text = "";
				this.txtDescription.Text = "";
				// Only hours and minutes matter. The date is today's and is dropped again on save.
				this.txtTimeFrom.Value = new DateTime(DateAndTime.Today.Year, DateAndTime.Today.Month, DateAndTime.Today.Day, 0, 0, 0);
				this.txtTimeTo.Value = new DateTime(DateAndTime.Today.Year, DateAndTime.Today.Month, DateAndTime.Today.Day, 0, 0, 0);
				this.txtDetails.Text = "";
				this.txtLine.SelectAll();
				this.txtLine.Focus();
			}
			else
			{
				this.Text = "Dienstinformationen bearbeiten";
				this.lblHead.Text = "Dienstinformationen bearbeiten";
				// A name not among the items leaves no selection. Save then keeps the old MapID.
				this.cboMap.SelectedItem = GetMapName.GetMapNameString(this.EditShift.MapID);
				this.txtLine.Text = this.EditShift.Line;
				this.txtDescription.Text = this.EditShift.Description;
				// Hours come from characters 0–1 and minutes from 3–4, e.g. "07:45" gives 7 h 45
				// min. Strings shorter than five characters throw, and so do hours above 23 or
				// minutes above 59.
				this.txtTimeFrom.Value = new DateTime(DateAndTime.Today.Year, DateAndTime.Today.Month, DateAndTime.Today.Day, Conversions.ToInteger(this.EditShift.TimeFrom.Substring(0, 2)), Conversions.ToInteger(this.EditShift.TimeFrom.Substring(3, 2)), 0);
				this.txtTimeTo.Value = new DateTime(DateAndTime.Today.Year, DateAndTime.Today.Month, DateAndTime.Today.Day, Conversions.ToInteger(this.EditShift.TimeTo.Substring(0, 2)), Conversions.ToInteger(this.EditShift.TimeTo.Substring(3, 2)), 0);
				this.txtDetails.Text = this.EditShift.Details;
				this.txtLine.SelectAll();
				this.txtLine.Focus();
			}
			// Setting Text to its current value raises no TextChanged. The direct call makes
			// linkSave's state match the loaded description.
			this.txtDescription_TextChanged(null, null);
		}

		private void txtDescription_TextChanged(object sender, EventArgs e)
		{
			// Only Description gates saving. Line, Details and the times may be empty or equal.
			if (this.txtDescription.TextLength > 0)
			{
				this.linkSave.Enabled = true;
			}
			else
			{
				this.linkSave.Enabled = false;
			}
		}

		private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.CurrentMode == Modus.Create)
			{
				TypeShiftPlanned newShift = new TypeShiftPlanned();
				// Relies on the combo order matching MapList.
				newShift.MapID = My.MyProject.Forms.Form1.MapList[this.cboMap.SelectedIndex].ID;
				newShift.Line = this.txtLine.Text;
				newShift.Description = this.txtDescription.Text;
				newShift.Details = this.txtDetails.Text;
				// "HH:mm" matches the parsing in Load, so a saved time reopens unchanged.
				newShift.TimeFrom = this.txtTimeFrom.Value.ToString("HH:mm");
				newShift.TimeTo = this.txtTimeTo.Value.ToString("HH:mm");
				newShift.DriverID = "ANY";
				newShift.Wagennummer = "";
				// Every duty added here gets this same ID text, so the ID can't tell such duties
				// apart in ShiftList.
				newShift.ID = "?????";
				// If the ShiftPlanEdit form has been disposed, this access creates a new one
				// instead of using the open editor.
				My.MyProject.Forms.ShiftPlanEdit.CurrentPlan.ShiftList.Add(newShift);
				base.Close();
			}
			else
			{
				// A map no longer in the list can't be shown, so the duty keeps it unless another is chosen.
				if (this.cboMap.SelectedIndex > -1)
				{
					this.EditShift.MapID = My.MyProject.Forms.Form1.MapList[this.cboMap.SelectedIndex].ID;
				}
				this.EditShift.Line = this.txtLine.Text;
				this.EditShift.Description = this.txtDescription.Text;
				this.EditShift.Details = this.txtDetails.Text;
				this.EditShift.TimeFrom = this.txtTimeFrom.Value.ToString("HH:mm");
				this.EditShift.TimeTo = this.txtTimeTo.Value.ToString("HH:mm");
				base.Close();
			}
		}
	}
}
