/*
 * Provides a dialog that adds or edits one shift template by posting its fields to a server
 * script, and can queue text files to fill the form for several new templates in turn. On Load the
 * form applies the BETRIEB theme, fills the map combo from Form1.MapList and then fills the fields
 * with defaults, with the values kept from the last save, or with CurrentShiftTemplate. Saving
 * URL-encodes the fields, sends them through ServerDialog.ContactServer and treats a first
 * returned value of "OK" as success. In import mode, linkImport collects .txt file paths into
 * ImportList and GoNextImport fills the form from the first one; each successful save removes that
 * path and loads the next. SavedChanges is the state shared by the save, Load, GoNextImport and
 * FormClosing, and decides whether closing asks the user first.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace SelsaRo
{
    /// <summary>
    /// Dialog for adding or editing a shift template. A null CurrentShiftTemplate means add mode,
    /// which also offers the file import. Otherwise the fields load from that template and save
    /// back to it.
    /// </summary>
    [DesignerGenerated()]
    public class ShiftTemplateEdit : Form
    {
        /// <summary>
        /// Designer container for non-control components; Dispose releases it only when disposing
        /// is true and it has been created.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The controls below are created and placed in InitializeComponent, which also attaches
        /// the handlers for linkImport, linkSave and txtDescription to those instances, so
        /// assigning a new control to one of these properties would leave its handlers behind.
        /// </summary>
        internal virtual Panel panMainMenu { get; set; }
        internal virtual Label lblHead { get; set; }
        internal virtual LinkLabel linkSave { get; set; }
        internal virtual Label Label1 { get; set; }
        internal virtual CheckBox chkAutoSunday { get; set; }
        internal virtual CheckBox chkAutoSaturday { get; set; }
        internal virtual CheckBox chkAutoFriday { get; set; }
        internal virtual CheckBox chkAutoThursday { get; set; }
        internal virtual CheckBox chkAutoWednesday { get; set; }
        internal virtual CheckBox chkAutoTuesday { get; set; }
        /// <summary>
        /// The seven weekday boxes map to AutoPlan indices 0 (Monday) to 6 (Sunday) when loading,
        /// and to the auto_monday to auto_sunday post fields when saving.
        /// </summary>
        internal virtual CheckBox chkAutoMonday { get; set; }
        internal virtual Label Label10 { get; set; }
        /// <summary>
        /// Sent as the active field, 1 when checked and 0 otherwise.
        /// </summary>
        internal virtual CheckBox chkActive { get; set; }
        internal virtual TextBox txtDetails { get; set; }
        internal virtual Label Label8 { get; set; }
        internal virtual Label Label7 { get; set; }
        internal virtual Label Label6 { get; set; }
        internal virtual Label Label5 { get; set; }
        internal virtual Label Label2 { get; set; }
        internal virtual TextBox txtDescription { get; set; }
        internal virtual Label Label3 { get; set; }
        internal virtual TextBox txtLine { get; set; }
        internal virtual Label Label4 { get; set; }
        internal virtual GroupBox GroupBox1 { get; set; }
        /// <summary>
        /// Only shown in add mode; when checked, a successful save resets the form through
        /// ShiftTemplateEdit_Load instead of closing it.
        /// </summary>
        internal virtual CheckBox chkKeepOpen { get; set; }
        /// <summary>
        /// Both time pickers use the custom format HH:mm with up-down arrows, so only the time of
        /// day is edited and the date part is never shown.
        /// </summary>
        internal virtual DateTimePicker txtTimeFrom { get; set; }
        internal virtual DateTimePicker txtTimeTo { get; set; }
        internal virtual Panel Panel1 { get; set; }
        /// <summary>
        /// A DropDownList, so only names from the list can be chosen; its SelectedIndex is used
        /// directly as an index into MapList when saving.
        /// </summary>
        internal virtual ComboBox cboMap { get; set; }
        internal virtual LinkLabel linkImport { get; set; }

        /// <summary>
        /// Set before the dialog is shown; null selects add mode.
        /// </summary>
        public TypeShiftTemplate CurrentShiftTemplate;

        /// <summary>
        /// Tells FormClosing whether to ask before discarding input.
        /// </summary>
        public bool SavedChanges = false;

        /// <summary>
        /// Full paths of the import files still to handle. The file currently shown in the form is
        /// always at index 0.
        /// </summary>
        public List<string> ImportList = new List<string>();

        /// <summary>
        /// Handlers are attached before InitializeComponent runs; Load fires later, when the form
        /// is first shown, so the controls exist by the time ShiftTemplateEdit_Load reads them.
        /// </summary>
        public ShiftTemplateEdit()
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches this handler even when a
            // child control has focus.
            KeyDown += new KeyEventHandler(CloseByEscape);
            // Every close path, including Close() after a save and the Escape key, passes through
            // this handler.
            FormClosing += new FormClosingEventHandler(this.ShiftTemplateEdit_FormClosing);
            Load += new EventHandler(this.ShiftTemplateEdit_Load);
            // Builds all controls, sets KeyPreview and wires the control event handlers.
            InitializeComponent();
        }

        /// <summary>
        /// The try/finally makes sure the base form is disposed even if disposing the components
        /// throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Layout from the designer; the background image, several text and field colours and the
        /// icon set here are replaced in ShiftTemplateEdit_Load by values from BETRIEB and the
        /// project resources.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(ShiftTemplateEdit));
            this.panMainMenu = new Panel();
            this.linkImport = new LinkLabel();
            this.cboMap = new ComboBox();
            this.Panel1 = new Panel();
            this.Label5 = new Label();
            this.txtTimeTo = new DateTimePicker();
            this.Label6 = new Label();
            this.txtTimeFrom = new DateTimePicker();
            this.Label7 = new Label();
            this.chkKeepOpen = new CheckBox();
            this.GroupBox1 = new GroupBox();
            this.chkActive = new CheckBox();
            this.chkAutoSunday = new CheckBox();
            this.Label10 = new Label();
            this.chkAutoSaturday = new CheckBox();
            this.chkAutoMonday = new CheckBox();
            this.chkAutoFriday = new CheckBox();
            this.chkAutoTuesday = new CheckBox();
            this.chkAutoThursday = new CheckBox();
            this.chkAutoWednesday = new CheckBox();
            this.txtDetails = new TextBox();
            this.Label8 = new Label();
            this.Label2 = new Label();
            this.txtDescription = new TextBox();
            this.Label3 = new Label();
            this.txtLine = new TextBox();
            this.Label4 = new Label();
            this.Label1 = new Label();
            this.linkSave = new LinkLabel();
            this.lblHead = new Label();
            this.panMainMenu.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackColor = Color.Transparent;
            this.panMainMenu.BackgroundImage = (Image)resources.GetObject("panMainMenu.BackgroundImage");
            this.panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            this.panMainMenu.Controls.Add(this.linkImport);
            this.panMainMenu.Controls.Add(this.cboMap);
            this.panMainMenu.Controls.Add(this.Panel1);
            this.panMainMenu.Controls.Add(this.chkKeepOpen);
            this.panMainMenu.Controls.Add(this.GroupBox1);
            this.panMainMenu.Controls.Add(this.txtDetails);
            this.panMainMenu.Controls.Add(this.Label8);
            this.panMainMenu.Controls.Add(this.Label2);
            this.panMainMenu.Controls.Add(this.txtDescription);
            this.panMainMenu.Controls.Add(this.Label3);
            this.panMainMenu.Controls.Add(this.txtLine);
            this.panMainMenu.Controls.Add(this.Label4);
            this.panMainMenu.Controls.Add(this.Label1);
            this.panMainMenu.Controls.Add(this.linkSave);
            this.panMainMenu.Controls.Add(this.lblHead);
            this.panMainMenu.Dock = DockStyle.Fill;
            this.panMainMenu.Location = new Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new Size(413, 645);
            this.panMainMenu.TabIndex = 12;
            // 
            // linkImport
            // 
            this.linkImport.ActiveLinkColor = Color.DarkOrange;
            this.linkImport.AutoSize = true;
            this.linkImport.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkImport.ForeColor = Color.White;
            this.linkImport.ImageAlign = ContentAlignment.MiddleLeft;
            this.linkImport.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkImport.LinkColor = Color.FromArgb(0, 119, 115);
            this.linkImport.Location = new Point(293, 43);
            this.linkImport.Name = "linkImport";
            this.linkImport.Size = new Size(97, 15);
            this.linkImport.TabIndex = 56;
            this.linkImport.TabStop = true;
            this.linkImport.Text = "Import aus Datei";
            this.linkImport.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            this.linkImport.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkImport_LinkClicked);
            // 
            // cboMap
            // 
            this.cboMap.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboMap.FormattingEnabled = true;
            this.cboMap.Location = new Point(138, 107);
            this.cboMap.Name = "cboMap";
            this.cboMap.Size = new Size(252, 23);
            this.cboMap.TabIndex = 55;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = BETRIEB.B_Color2;
            this.Panel1.BorderStyle = BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Controls.Add(this.txtTimeTo);
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.txtTimeFrom);
            this.Panel1.Controls.Add(this.Label7);
            this.Panel1.Location = new Point(138, 219);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(252, 30);
            this.Panel1.TabIndex = 55;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = Color.Black;
            this.Label5.Location = new Point(7, 6);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(28, 15);
            this.Label5.TabIndex = 36;
            this.Label5.Text = "Von";
            // 
            // txtTimeTo
            // 
            this.txtTimeTo.CalendarForeColor = SystemColors.ActiveCaptionText;
            this.txtTimeTo.CalendarMonthBackground = SystemColors.HotTrack;
            this.txtTimeTo.CalendarTitleBackColor = SystemColors.ActiveBorder;
            this.txtTimeTo.CustomFormat = "HH:mm";
            this.txtTimeTo.Format = DateTimePickerFormat.Custom;
            this.txtTimeTo.Location = new Point(135, 4);
            this.txtTimeTo.Name = "txtTimeTo";
            this.txtTimeTo.ShowUpDown = true;
            this.txtTimeTo.Size = new Size(60, 21);
            this.txtTimeTo.TabIndex = 54;
            this.txtTimeTo.Value = new DateTime(2011, 10, 2, 0, 0, 0, 0);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.ForeColor = Color.Black;
            this.Label6.Location = new Point(110, 7);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(23, 15);
            this.Label6.TabIndex = 38;
            this.Label6.Text = "bis";
            // 
            // txtTimeFrom
            // 
            this.txtTimeFrom.CalendarForeColor = SystemColors.ActiveCaptionText;
            this.txtTimeFrom.CalendarMonthBackground = SystemColors.HotTrack;
            this.txtTimeFrom.CalendarTitleBackColor = SystemColors.ActiveBorder;
            this.txtTimeFrom.CustomFormat = "HH:mm";
            this.txtTimeFrom.Format = DateTimePickerFormat.Custom;
            this.txtTimeFrom.Location = new Point(44, 4);
            this.txtTimeFrom.Name = "txtTimeFrom";
            this.txtTimeFrom.ShowUpDown = true;
            this.txtTimeFrom.Size = new Size(60, 21);
            this.txtTimeFrom.TabIndex = 53;
            this.txtTimeFrom.Value = new DateTime(2011, 10, 2, 0, 0, 0, 0);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.ForeColor = Color.Black;
            this.Label7.Location = new Point(201, 7);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(27, 15);
            this.Label7.TabIndex = 39;
            this.Label7.Text = "Uhr";
            // 
            // chkKeepOpen
            // 
            this.chkKeepOpen.AutoSize = true;
            this.chkKeepOpen.ForeColor = Color.FromArgb(116, 198, 234);
            this.chkKeepOpen.Location = new Point(44, 598);
            this.chkKeepOpen.Name = "chkKeepOpen";
            this.chkKeepOpen.Size = new Size(148, 19);
            this.chkKeepOpen.TabIndex = 14;
            this.chkKeepOpen.Text = "Dialog geöffnet lassen";
            this.chkKeepOpen.TextAlign = ContentAlignment.TopLeft;
            this.chkKeepOpen.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.chkActive);
            this.GroupBox1.Controls.Add(this.chkAutoSunday);
            this.GroupBox1.Controls.Add(this.Label10);
            this.GroupBox1.Controls.Add(this.chkAutoSaturday);
            this.GroupBox1.Controls.Add(this.chkAutoMonday);
            this.GroupBox1.Controls.Add(this.chkAutoFriday);
            this.GroupBox1.Controls.Add(this.chkAutoTuesday);
            this.GroupBox1.Controls.Add(this.chkAutoThursday);
            this.GroupBox1.Controls.Add(this.chkAutoWednesday);
            this.GroupBox1.ForeColor = Color.Black;
            this.GroupBox1.Location = new Point(44, 434);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(346, 136);
            this.GroupBox1.TabIndex = 52;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Planung";
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.ForeColor = Color.Black;
            this.chkActive.Location = new Point(18, 37);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new Size(255, 19);
            this.chkActive.TabIndex = 6;
            this.chkActive.Text = "Automatisch in die Planung einbeziehen...";
            this.chkActive.TextAlign = ContentAlignment.TopLeft;
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // chkAutoSunday
            // 
            this.chkAutoSunday.AutoSize = true;
            this.chkAutoSunday.ForeColor = Color.FromArgb(116, 198, 234);
            this.chkAutoSunday.Location = new Point(283, 91);
            this.chkAutoSunday.Name = "chkAutoSunday";
            this.chkAutoSunday.Size = new Size(41, 19);
            this.chkAutoSunday.TabIndex = 13;
            this.chkAutoSunday.Text = "So";
            this.chkAutoSunday.TextAlign = ContentAlignment.TopLeft;
            this.chkAutoSunday.UseVisualStyleBackColor = true;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.ForeColor = Color.FromArgb(116, 198, 234);
            this.Label10.Location = new Point(15, 69);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(223, 15);
            this.Label10.TabIndex = 44;
            this.Label10.Text = "...und zwar an folgenden Wochentagen:";
            // 
            // chkAutoSaturday
            // 
            this.chkAutoSaturday.AutoSize = true;
            this.chkAutoSaturday.ForeColor = Color.FromArgb(116, 198, 234);
            this.chkAutoSaturday.Location = new Point(239, 91);
            this.chkAutoSaturday.Name = "chkAutoSaturday";
            this.chkAutoSaturday.Size = new Size(41, 19);
            this.chkAutoSaturday.TabIndex = 12;
            this.chkAutoSaturday.Text = "Sa";
            this.chkAutoSaturday.TextAlign = ContentAlignment.TopLeft;
            this.chkAutoSaturday.UseVisualStyleBackColor = true;
            // 
            // chkAutoMonday
            // 
            this.chkAutoMonday.AutoSize = true;
            this.chkAutoMonday.ForeColor = Color.Black;
            this.chkAutoMonday.Location = new Point(18, 91);
            this.chkAutoMonday.Name = "chkAutoMonday";
            this.chkAutoMonday.Size = new Size(44, 19);
            this.chkAutoMonday.TabIndex = 7;
            this.chkAutoMonday.Text = "Mo";
            this.chkAutoMonday.TextAlign = ContentAlignment.TopLeft;
            this.chkAutoMonday.UseVisualStyleBackColor = true;
            // 
            // chkAutoFriday
            // 
            this.chkAutoFriday.AutoSize = true;
            this.chkAutoFriday.ForeColor = Color.Black;
            this.chkAutoFriday.Location = new Point(198, 91);
            this.chkAutoFriday.Name = "chkAutoFriday";
            this.chkAutoFriday.Size = new Size(37, 19);
            this.chkAutoFriday.TabIndex = 11;
            this.chkAutoFriday.Text = "Fr";
            this.chkAutoFriday.TextAlign = ContentAlignment.TopLeft;
            this.chkAutoFriday.UseVisualStyleBackColor = true;
            // 
            // chkAutoTuesday
            // 
            this.chkAutoTuesday.AutoSize = true;
            this.chkAutoTuesday.ForeColor = Color.Black;
            this.chkAutoTuesday.Location = new Point(66, 91);
            this.chkAutoTuesday.Name = "chkAutoTuesday";
            this.chkAutoTuesday.Size = new Size(38, 19);
            this.chkAutoTuesday.TabIndex = 8;
            this.chkAutoTuesday.Text = "Di";
            this.chkAutoTuesday.TextAlign = ContentAlignment.TopLeft;
            this.chkAutoTuesday.UseVisualStyleBackColor = true;
            // 
            // chkAutoThursday
            // 
            this.chkAutoThursday.AutoSize = true;
            this.chkAutoThursday.ForeColor = Color.Black;
            this.chkAutoThursday.Location = new Point(152, 91);
            this.chkAutoThursday.Name = "chkAutoThursday";
            this.chkAutoThursday.Size = new Size(42, 19);
            this.chkAutoThursday.TabIndex = 10;
            this.chkAutoThursday.Text = "Do";
            this.chkAutoThursday.TextAlign = ContentAlignment.TopLeft;
            this.chkAutoThursday.UseVisualStyleBackColor = true;
            // 
            // chkAutoWednesday
            // 
            this.chkAutoWednesday.AutoSize = true;
            this.chkAutoWednesday.ForeColor = Color.Black;
            this.chkAutoWednesday.Location = new Point(108, 91);
            this.chkAutoWednesday.Name = "chkAutoWednesday";
            this.chkAutoWednesday.Size = new Size(40, 19);
            this.chkAutoWednesday.TabIndex = 9;
            this.chkAutoWednesday.Text = "Mi";
            this.chkAutoWednesday.TextAlign = ContentAlignment.TopLeft;
            this.chkAutoWednesday.UseVisualStyleBackColor = true;
            // 
            // txtDetails
            // 
            this.txtDetails.BackColor = Color.FromArgb(92, 149, 165);
            this.txtDetails.BorderStyle = BorderStyle.FixedSingle;
            this.txtDetails.ForeColor = Color.Black;
            this.txtDetails.Location = new Point(138, 265);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ScrollBars = ScrollBars.Vertical;
            this.txtDetails.Size = new Size(252, 150);
            this.txtDetails.TabIndex = 5;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.ForeColor = Color.Black;
            this.Label8.Location = new Point(41, 263);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(84, 15);
            this.Label8.TabIndex = 40;
            this.Label8.Text = "Anweisungen:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = Color.Black;
            this.Label2.Location = new Point(41, 226);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(88, 15);
            this.Label2.TabIndex = 34;
            this.Label2.Text = "Schichtzeiten:*";
            // 
            // txtDescription
            // 
            this.txtDescription.BackColor = Color.FromArgb(92, 149, 165);
            this.txtDescription.BorderStyle = BorderStyle.FixedSingle;
            this.txtDescription.ForeColor = Color.Black;
            this.txtDescription.Location = new Point(138, 182);
            this.txtDescription.MaxLength = 500;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new Size(252, 21);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.TextChanged += new EventHandler(this.txtDescription_TextChanged);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = Color.Black;
            this.Label3.Location = new Point(41, 184);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(91, 15);
            this.Label3.TabIndex = 32;
            this.Label3.Text = "Beschreibung:*";
            // 
            // txtLine
            // 
            this.txtLine.BackColor = Color.FromArgb(92, 149, 165);
            this.txtLine.BorderStyle = BorderStyle.FixedSingle;
            this.txtLine.ForeColor = Color.Black;
            this.txtLine.Location = new Point(138, 145);
            this.txtLine.Name = "txtLine";
            this.txtLine.Size = new Size(71, 21);
            this.txtLine.TabIndex = 1;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = Color.Black;
            this.Label4.Location = new Point(41, 147);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(37, 15);
            this.Label4.TabIndex = 30;
            this.Label4.Text = "Linie:";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = Color.Black;
            this.Label1.Location = new Point(41, 110);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(40, 15);
            this.Label1.TabIndex = 27;
            this.Label1.Text = "Map:*";
            // 
            // linkSave
            // 
            this.linkSave.ActiveLinkColor = Color.DarkOrange;
            this.linkSave.AutoSize = true;
            this.linkSave.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkSave.Image = (Image)resources.GetObject("linkSave.Image");
            this.linkSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.linkSave.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkSave.LinkColor = Color.FromArgb(0, 119, 115);
            this.linkSave.Location = new Point(220, 599);
            this.linkSave.Name = "linkSave";
            this.linkSave.Padding = new Padding(22, 0, 0, 0);
            this.linkSave.Size = new Size(170, 15);
            this.linkSave.TabIndex = 15;
            this.linkSave.TabStop = true;
            this.linkSave.Text = "Änderungen übernehmen";
            this.linkSave.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            this.linkSave.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkSave_LinkClicked);
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHead.ForeColor = Color.Black;
            this.lblHead.Location = new Point(40, 40);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new Size(225, 20);
            this.lblHead.TabIndex = 8;
            this.lblHead.Text = "Dienstplan-Vorlage bearbeiten";
            // 
            // ShiftTemplateEdit
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(413, 645);
            this.Controls.Add(this.panMainMenu);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShiftTemplateEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dienstplan-Vorlage bearbeiten";
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Every close asks first unless SavedChanges is true, including Escape. Answering No keeps
        /// the dialog open.
        /// </summary>
        private void ShiftTemplateEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After a successful save, or once GoNextImport finds an empty queue, SavedChanges is
            // true and the close goes ahead without a question.
            if (SavedChanges == false)
            {
                // Yes lets the close continue and discards the input; only No stops it.
                if (MessageBox.Show("Möchtest du abbrechen, ohne die Änderungen zu speichern?", "Änderungen speichern", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Cancelling the event keeps the dialog open with all entries intact.
                    e.Cancel = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Close() here still triggers FormClosing, so Escape asks first when changes are unsaved.
        /// </summary>
        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// This also runs again after a save with "keep open" to reset the form, so it must stay
        /// safe to repeat. It clears SavedChanges, so a later close asks again even though earlier
        /// templates were already stored.
        /// </summary>
        private void ShiftTemplateEdit_Load(object sender, EventArgs e)
        {
            // Replaces the icon loaded from the form resources in InitializeComponent.
            Icon = My.Resources.Resources.icon;

            // Theme values come from BETRIEB and are applied again on every run of this method,
            // including the reset after a save with keep open.
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            txtLine.BackColor = BETRIEB.B_Color1;
            txtDescription.BackColor = BETRIEB.B_Color1;
            txtDetails.BackColor = BETRIEB.B_Color1;
            Label10.ForeColor = BETRIEB.B_ColorLightText;
            chkAutoSaturday.ForeColor = BETRIEB.B_ColorLightText;
            chkAutoSunday.ForeColor = BETRIEB.B_ColorLightText;
            chkKeepOpen.ForeColor = BETRIEB.B_ColorLightText;

            // Dark mode recolours the labels, check boxes and panel and gives the text fields
            // B_Color2 in place of the B_Color1 set just above.
            if (BETRIEB.Setting_DarkMode)
            {
                Panel1.BackColor = BETRIEB.B_Color3;
                GroupBox1.ForeColor = BETRIEB.B_Color2;
                lblHead.ForeColor = BETRIEB.B_Color1;
                Label1.ForeColor = BETRIEB.B_Color1;
                Label2.ForeColor = BETRIEB.B_Color1;
                Label3.ForeColor = BETRIEB.B_Color1;
                Label4.ForeColor = BETRIEB.B_Color1;
                Label8.ForeColor = BETRIEB.B_Color1;
                chkActive.ForeColor = BETRIEB.B_Color2;
                chkAutoMonday.ForeColor = BETRIEB.B_Color2;
                chkAutoTuesday.ForeColor = BETRIEB.B_Color2;
                chkAutoWednesday.ForeColor = BETRIEB.B_Color2;
                chkAutoThursday.ForeColor = BETRIEB.B_Color2;
                chkAutoFriday.ForeColor = BETRIEB.B_Color2;
                txtLine.BackColor = BETRIEB.B_Color2;
                txtDescription.BackColor = BETRIEB.B_Color2;
                txtDetails.BackColor = BETRIEB.B_Color2;
            }

            SavedChanges = false;

            // Items are added in MapList order, so on save SelectedIndex points straight at a
            // MapList entry. The two lists must stay in the same order. Clearing drops the
            // selection, so the map chosen before is kept for "keep open".
            int iMapIndex = cboMap.SelectedIndex;
            cboMap.Items.Clear();

            // One name per MapList entry, in the same order, so combo index n names MapList[n].
            foreach (TypeIDNameConnect thismap in My.MyProject.Forms.Form1.MapList)
            {
                cboMap.Items.Add(thismap.Name);
            }

            // Add mode: the title and header switch to the add wording and the import link and
            // keep-open box become visible.
            if (CurrentShiftTemplate == null)
            {
                Text = "Dienstplan-Vorlage hinzufügen";
                lblHead.Text = "Dienstplan-Vorlage hinzufügen";
                // linkImport_LinkClicked hides it again once an import folder is chosen.
                linkImport.Visible = true;
                chkKeepOpen.Visible = true;

                // With "keep open" checked, the previous entries stay in place and only the
                // description is selected for the next template.
                if (!chkKeepOpen.Checked)
                {
                    // An empty map list makes Items[0] throw. The exception is swallowed and no
                    // map is selected, which the save then reports.
                    try
                    {
                        cboMap.SelectedItem = cboMap.Items[0];
                    }
                    catch (Exception ex) { ProjectData.SetProjectError(ex); ProjectData.ClearProjectError(); }
                    // The line, description and details are emptied so the next template starts
                    // blank.
                    txtLine.Text = "";
                    txtDescription.Text = "";
                    // Only the time of day counts; the date part is dropped when saving as HH:mm.
                    txtTimeFrom.Value = new DateTime(DateAndTime.Today.Year, DateAndTime.Today.Month, DateAndTime.Today.Day, 0, 0, 0);
                    txtTimeTo.Value = new DateTime(DateAndTime.Today.Year, DateAndTime.Today.Month, DateAndTime.Today.Day, 0, 0, 0);
                    txtDetails.Text = "";
                    chkActive.Checked = false;
                    // New templates default to all seven weekdays but are not active.
                    chkAutoMonday.Checked = true;
                    chkAutoTuesday.Checked = true;
                    chkAutoWednesday.Checked = true;
                    chkAutoThursday.Checked = true;
                    chkAutoFriday.Checked = true;
                    chkAutoSaturday.Checked = true;
                    chkAutoSunday.Checked = true;
                    // Focus goes to the line field, the first editable field after the map.
                    txtLine.SelectAll();
                    txtLine.Focus();
                    chkKeepOpen.Checked = false;
                }
                else
                {
                    // Restores the selection by position, not by map: with index 2 chosen before,
                    // index 2 is chosen again after the list is rebuilt. A previous -1 leaves no
                    // map selected.
                    cboMap.SelectedIndex = iMapIndex;
                    txtDescription.SelectAll();
                    txtDescription.Focus();
                }
            }
            else
            {
                // Edit mode hides the import link and keep-open box, so a save here normally
                // closes the dialog.
                Text = "Dienstplan-Vorlage bearbeiten";
                lblHead.Text = "Dienstplan-Vorlage bearbeiten";
                linkImport.Visible = false;
                chkKeepOpen.Visible = false;

                // The selection is matched by the name string, so the first combo entry with that
                // exact name is chosen.
                string MapName = GetMapName.GetMapNameString(CurrentShiftTemplate.MapID);
                cboMap.SelectedItem = MapName;

                // Fields are copied from the template object as they are, without trimming.
                txtLine.Text = CurrentShiftTemplate.Line;
                txtDescription.Text = CurrentShiftTemplate.Description;
                // The picker parses the stored time string. AutoPlan runs from Monday = 0 to
                // Sunday = 6, the same numbering as the weekday line of an import file.
                txtTimeFrom.Text = CurrentShiftTemplate.TimeFrom;
                txtTimeTo.Text = CurrentShiftTemplate.TimeTo;
                txtDetails.Text = CurrentShiftTemplate.Details;
                chkActive.Checked = CurrentShiftTemplate.Active;
                chkAutoMonday.Checked = CurrentShiftTemplate.AutoPlan[0];
                chkAutoTuesday.Checked = CurrentShiftTemplate.AutoPlan[1];
                chkAutoWednesday.Checked = CurrentShiftTemplate.AutoPlan[2];
                chkAutoThursday.Checked = CurrentShiftTemplate.AutoPlan[3];
                chkAutoFriday.Checked = CurrentShiftTemplate.AutoPlan[4];
                chkAutoSaturday.Checked = CurrentShiftTemplate.AutoPlan[5];
                chkAutoSunday.Checked = CurrentShiftTemplate.AutoPlan[6];

                // Focus goes to the line field, as in add mode.
                txtLine.SelectAll();
                txtLine.Focus();
            }

            // Setting Text to an unchanged value raises no TextChanged, so the save link state is
            // refreshed explicitly here.
            txtDescription_TextChanged(null, null);
        }

        /// <summary>
        /// Saving needs a description. Whitespace counts as text here, although the value is
        /// trimmed when sent.
        /// </summary>
        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            // For example, "  " gives TextLength 2 and enables the link, while the saved
            // description is then empty after Trim.
            if (txtDescription.TextLength > 0)
            {
                linkSave.Enabled = true;
            }
            else
            {
                linkSave.Enabled = false;
            }
        }

        private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // SelectedIndex is -1 when no map is chosen, so the MapList lookup throws. The catch
            // shows a hint and aborts the save.
            int MapID = 0;

            try
            {
                // Any failure here, including an ID that cannot be converted to an integer,
                // reaches the same catch and shows the map hint.
                MapID = Conversions.ToInteger(My.MyProject.Forms.Form1.MapList[cboMap.SelectedIndex].ID);
            }
            catch (Exception ex) { ProjectData.SetProjectError(ex); MessageBox.Show("Bitte wählen Sie eine Map aus. Neue Maps können Sie in der Administrationsoberfläche hinzufügen.", "Map auswählen", MessageBoxButtons.OK, MessageBoxIcon.Hand); ProjectData.ClearProjectError(); return; }

            // Add mode posts action=new; the edit branch below posts action=edit with the template
            // ID.
            if (CurrentShiftTemplate == null)
            {
                // The job names the server script and the transmission method; the field string is
                // built next.
                var NewJob = new ServerContactJob();
                NewJob.ScriptFilename = "client_admin_shift_template.php";
                NewJob.TransmissionMethod = "post";
                // Booleans are sent as 0 or 1 and times as HH:mm, e.g. 07:30. A first returned
                // value of "OK" means success; anything else is shown as the error text.
                NewJob.Data = "action=new" +
                        "&map=" + My.MyProject.Forms.Form1.MapList[cboMap.SelectedIndex].ID +
                        "&line=" + HttpUtility.UrlEncode(txtLine.Text.Trim()) +
                        "&description=" + HttpUtility.UrlEncode(txtDescription.Text.Trim()) +
                        "&details=" + HttpUtility.UrlEncode(txtDetails.Text.Trim()) +
                        "&time_from=" + txtTimeFrom.Value.ToString("HH:mm") +
                        "&time_to=" + txtTimeTo.Value.ToString("HH:mm") +
                        "&active=" + Convert.ToString(Convert.ToInt32(chkActive.Checked)) +
                        "&auto_monday=" + Convert.ToString(Convert.ToInt32(chkAutoMonday.Checked)) +
                        "&auto_tuesday=" + Convert.ToString(Convert.ToInt32(chkAutoTuesday.Checked)) +
                        "&auto_wednesday=" + Convert.ToString(Convert.ToInt32(chkAutoWednesday.Checked)) +
                        "&auto_thursday=" + Convert.ToString(Convert.ToInt32(chkAutoThursday.Checked)) +
                        "&auto_friday=" + Convert.ToString(Convert.ToInt32(chkAutoFriday.Checked)) +
                        "&auto_saturday=" + Convert.ToString(Convert.ToInt32(chkAutoSaturday.Checked)) +
                        "&auto_sunday=" + Convert.ToString(Convert.ToInt32(chkAutoSunday.Checked));
                // The job is passed as a one-element array; the answer is then read from
                // ServerDialog.ReturningValues, index 0.
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { NewJob }, true);

                // The file just sent leaves the queue only once the server has taken it, so a
                // refused one stays shown for another try.
                if (ImportList.Count > 0 & My.MyProject.Forms.ServerDialog.ReturningValues[0] == "OK") //falls das hier der Import-Mode ist
                {
                    // With files A, B and C queued, a successful save of A leaves [B, C] and
                    // GoNextImport below then shows B. After C is saved the list is empty and the
                    // dialog closes.
                    ImportList.RemoveAt(0);
                }

                // A second check of the same answer decides between reset, next file, close or
                // error message.
                if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "OK")
                {
                    // Set before any reset or close; a reset through Load clears it again right
                    // away.
                    SavedChanges = true;
                    if (chkKeepOpen.Checked)
                    {
                        // Calls the Load handler directly; it keeps the map, line, times and days
                        // and selects the description for the next template.
                        ShiftTemplateEdit_Load(null, null); //Fenster zurücksetzen
                    }
                    else
                    {
                        // In import mode the next file is loaded instead of closing. After the
                        // last file the list is empty and the dialog closes directly.
                        if (ImportList.Count > 0)
                        {
                            GoNextImport(); //nächste Datei des Imports laden
                            return;
                        }

                        // SavedChanges is already true here, so FormClosing does not ask.
                        Close(); //Fenster schließen
                    }
                }
                else
                {
                    // The server's answer text is shown as it is, and the form stays open with the
                    // user's input for a correction.
                    Interaction.MsgBox(My.MyProject.Forms.ServerDialog.ReturningValues[0], MsgBoxStyle.OkOnly, null);
                }
            }
            else //Edit-Mode
            {
                // Edit mode sends the same request, identified by CurrentShiftTemplate.ID.
                var NewJob = new ServerContactJob();
                NewJob.ScriptFilename = "client_admin_shift_template.php";
                NewJob.TransmissionMethod = "post";
                // The same fields as for a new template, plus the template ID.
                NewJob.Data = "action=edit" +
                        "&id=" + CurrentShiftTemplate.ID +
                        "&map=" + My.MyProject.Forms.Form1.MapList[cboMap.SelectedIndex].ID +
                        "&line=" + HttpUtility.UrlEncode(txtLine.Text.Trim()) +
                        "&description=" + HttpUtility.UrlEncode(txtDescription.Text.Trim()) +
                        "&details=" + HttpUtility.UrlEncode(txtDetails.Text.Trim()) +
                        "&time_from=" + txtTimeFrom.Value.ToString("HH:mm") +
                        "&time_to=" + txtTimeTo.Value.ToString("HH:mm") +
                        "&active=" + Convert.ToString(Convert.ToInt32(chkActive.Checked)) +
                        "&auto_monday=" + Convert.ToString(Convert.ToInt32(chkAutoMonday.Checked)) +
                        "&auto_tuesday=" + Convert.ToString(Convert.ToInt32(chkAutoTuesday.Checked)) +
                        "&auto_wednesday=" + Convert.ToString(Convert.ToInt32(chkAutoWednesday.Checked)) +
                        "&auto_thursday=" + Convert.ToString(Convert.ToInt32(chkAutoThursday.Checked)) +
                        "&auto_friday=" + Convert.ToString(Convert.ToInt32(chkAutoFriday.Checked)) +
                        "&auto_saturday=" + Convert.ToString(Convert.ToInt32(chkAutoSaturday.Checked)) +
                        "&auto_sunday=" + Convert.ToString(Convert.ToInt32(chkAutoSunday.Checked));
                // Same server call as for a new template; only the action and the added id field
                // differ.
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { NewJob }, true);

                // On "OK" the template is taken as stored; any other first value is shown as the
                // error text.
                if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "OK")
                {
                    SavedChanges = true;
                    if (chkKeepOpen.Checked)
                    {
                        ShiftTemplateEdit_Load(null, null); //Fenster zurücksetzen
                    }
                    else
                    {
                        // SavedChanges is already true, so FormClosing lets this close through
                        // without asking.
                        Close(); //Fenster schließen
                    }
                }
                else
                {
                    Interaction.MsgBox(My.MyProject.Forms.ServerDialog.ReturningValues[0], MsgBoxStyle.OkOnly, null);
                }
            }
        }

        /// <summary>
        /// Entry point of the file import, only reachable in add mode because the link is hidden
        /// when editing.
        /// </summary>
        private void linkImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Yes writes a sample file describing the format. No goes straight to choosing the
            // import folder. Cancel does nothing.
            DialogResult iDialogResult = MessageBox.Show("Möchten Sie zunächst eine Vorlagendatei generieren lassen?", "Vorlage generieren", MessageBoxButtons.YesNoCancel);
            switch (iDialogResult)
            {
                case DialogResult.Cancel:
                    return;

                case DialogResult.No:
                    // Lets the user pick the folder that holds one .txt file per template,
                    // starting on the desktop.
                    var iFolderBrowseDialog = new FolderBrowserDialog();
                    iFolderBrowseDialog.Description = "Bitte wählen Sie den Ordner, der alle zu importierenden TXT-Dateien enthält. Sie haben im Anschluss die Möglichkeit, die Daten erneut auf Plausibilität zu prüfen.";
                    iFolderBrowseDialog.SelectedPath = My.MyProject.Computer.FileSystem.SpecialDirectories.Desktop;

                    if (iFolderBrowseDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Switches the dialog into import mode: keep-open and the import link are
                        // hidden and the title changes.
                        chkKeepOpen.Visible = false;
                        // Hidden, it must not reset the form instead of loading the next file.
                        chkKeepOpen.Checked = false;
                        linkImport.Visible = false;
                        Text = "Vorlagen aus Datei-Import hinzufügen";
                        lblHead.Text = "Vorlagen aus Datei-Import hinzufügen";

                        // Emptied first, so files from an earlier import run are not mixed into
                        // the new queue.
                        ImportList.Clear();

                        // Only the selected folder itself is searched, not its subfolders.
                        DirectoryInfo iDirInfo = new DirectoryInfo(iFolderBrowseDialog.SelectedPath);
                        // Only .txt files directly inside the folder are taken, in the order
                        // GetFiles returns them, which is not guaranteed to be sorted.
                        foreach (System.IO.FileInfo iFileInfo in iDirInfo.GetFiles("*.txt", System.IO.SearchOption.TopDirectoryOnly))
                        {
                            // The full path is stored so GoNextImport can open the file
                            // independent of the current directory.
                            ImportList.Add(iFileInfo.FullName);
                        }

                        // With no .txt files the list is empty and GoNextImport closes the dialog
                        // at once.
                        GoNextImport();
                    }
                    break;

                case DialogResult.Yes:
                    // Asks where to write the sample file, proposing Import-Vorlage.txt on the
                    // desktop and only .txt files.
                    var iFileDialog = new SaveFileDialog();
                    iFileDialog.Title = "Bitte wählen Sie den Speicherort für die Vorlagendatei.";
                    iFileDialog.FileName = "Import-Vorlage.txt";
                    iFileDialog.InitialDirectory = My.MyProject.Computer.FileSystem.SpecialDirectories.Desktop;
                    // An existing file of the chosen name is only replaced after the user
                    // confirms.
                    iFileDialog.OverwritePrompt = true;
                    iFileDialog.AddExtension = true;
                    iFileDialog.Filter = "Text-Dateien (*.txt)|*.txt";

                    if (iFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // FileMode.Create replaces any existing content of the chosen file.
                        var iFileStream = new FileStream(iFileDialog.FileName, FileMode.Create, FileAccess.Write);
                        // Encoding.Default is the system ANSI code page. GoNextImport reads with
                        // the same encoding, so umlauts match on the same machine.
                        var iStreamWriter = new StreamWriter(iFileStream, Encoding.Default);
                        // The line order written here must match the read order in GoNextImport.
                        iStreamWriter.WriteLine("1. Zeile: Map-Name (exakt wie in der Administrationsoberfläche hinterlegt)");
                        iStreamWriter.WriteLine("2. Zeile: Linie");
                        iStreamWriter.WriteLine("3. Zeile: Dienstbezeichnung");
                        iStreamWriter.WriteLine("4. Zeile: Startzeit (HH:MM)");
                        iStreamWriter.WriteLine("5. Zeile: Endzeit (HH:MM)");
						iStreamWriter.WriteLine("6. Zeile: Automatisch einplanen (ja = 1,  nein = 0)");
                        iStreamWriter.WriteLine("7. Zeile: Wochentage für autom. Planung (Ziffern von Mo = 0 bis So = 6, bspw. \"236\" für Mi, Do und So)");
                        iStreamWriter.WriteLine("Ab 8. Zeile: Dienstanweisungen (mehrere Zeilen möglich, bis Ende der Datei)");
                        // Closing the writer flushes the text and also closes the underlying
                        // stream; the stream Close after it has nothing more to do.
                        iStreamWriter.Close();
                        iFileStream.Close();
                        // Tells the user to create one file per template and later choose the
                        // folder holding them.
                        MessageBox.Show("Die Vorlagendatei wurde am gewünschten Ort gespeichert. Erstellen Sie nun für jede einzutragende Dienstplan-Vorlage eine eigene Datei und wählen Sie beim späteren Import das Verzeichnis mit diesen Dateien aus.", "Vorlage generiert", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills the form from the file at ImportList[0] without saving; the user checks it and
        /// saves, which advances the queue. Each field reads its own line in a separate try, so a
        /// bad line shows a hint and later lines still land in their own fields. Past the end of
        /// the file ReadLine returns null, Trim throws, and every remaining field shows its hint. A
        /// field that fails keeps the value the form held before.
        /// </summary>
        private void GoNextImport()
        {
            // An empty queue goes to the else branch, which ends the import and closes the dialog.
            if (ImportList.Count > 0)
            {
                // The file is opened read-only.
                var iFileStream = new FileStream(ImportList[0], FileMode.Open, FileAccess.Read);
                // The reader uses the same Encoding.Default as the sample file writer.
                var iStreamReader = new StreamReader(iFileStream, Encoding.Default);

                try
                {
					// After trimming, the map name must match a combo entry exactly, case
					// included. An unknown name is thrown so the hint below is shown.
					string mapString = iStreamReader.ReadLine().Trim();
					
					if (cboMap.Items.IndexOf(mapString) >= 0)
						cboMap.SelectedItem = mapString;
					
					else
						throw new Exception();
                }
                catch (Exception ex)
                {
                    // SetProjectError and ClearProjectError update the Visual Basic Err state
                    // around the message; every catch in this method follows the same pattern.
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show("Map wurde nicht importiert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }

                try
                {
                    txtLine.Text = iStreamReader.ReadLine().Trim();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show("Linie wurde nicht importiert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    txtDescription.Text = iStreamReader.ReadLine().Trim();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show("Dienstbezeichnung wurde nicht importiert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }

                try
                {
                    // "07:30" splits into 7 and 30. A line without a colon fails on the second
                    // index, and an hour above 23 or a minute above 59 fails in the DateTime
                    // constructor; both are caught.
                    var iTimeBuffer = iStreamReader.ReadLine().Trim().Split(':');
                    // The date is today and only the hour and minute taken from the file matter
                    // when saving.
                    txtTimeFrom.Value = new DateTime(DateAndTime.Today.Year, DateAndTime.Today.Month, DateAndTime.Today.Day, Convert.ToInt32(iTimeBuffer[0]), Convert.ToInt32(iTimeBuffer[1]), 0);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show("Startzeit wurde nicht importiert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    var iTimeBuffer = iStreamReader.ReadLine().Trim().Split(':');
                    txtTimeTo.Value = new DateTime(DateAndTime.Today.Year, DateAndTime.Today.Month, DateAndTime.Today.Day, Convert.ToInt32(iTimeBuffer[0]), Convert.ToInt32(iTimeBuffer[1]), 0);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show("Endzeit wurde nicht importiert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    // Any integer is accepted: 0 is false and every other value is true, so "2"
                    // also activates. Non-numbers and empty lines are caught.
                    chkActive.Checked = Convert.ToBoolean(Convert.ToInt32(iStreamReader.ReadLine().Trim()));
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show("Aktivierung der automatischen Planung wurde nicht importiert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    // A day is checked if its digit appears anywhere on the line, from Monday = 0
                    // to Sunday = 6. "236" checks Wednesday, Thursday and Sunday. Other
                    // characters, including 7 to 9, are ignored, and an empty line clears all
                    // days.
                    var iBuffer = iStreamReader.ReadLine().Trim();
                    // Each day checks for its own digit independently, so repeating a digit or
                    // changing the order makes no difference.
                    chkAutoMonday.Checked = (iBuffer.IndexOf("0") >= 0);
                    chkAutoTuesday.Checked = (iBuffer.IndexOf("1") >= 0);
                    chkAutoWednesday.Checked = (iBuffer.IndexOf("2") >= 0);
                    chkAutoThursday.Checked = (iBuffer.IndexOf("3") >= 0);
                    chkAutoFriday.Checked = (iBuffer.IndexOf("4") >= 0);
                    chkAutoSaturday.Checked = (iBuffer.IndexOf("5") >= 0);
                    chkAutoSunday.Checked = (iBuffer.IndexOf("6") >= 0);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show("Wochentage für automatische Planung wurden nicht importiert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }

                // All remaining lines form the instructions. Each line is trimmed and they are
                // joined with CRLF, with no trailing line break; an empty rest leaves the field
                // empty.
                try
                {
                    // Unlike the other fields, this one is cleared before reading, so a failure
                    // part way keeps the lines already appended instead of the earlier value.
                    txtDetails.Text = "";
                    bool iFirstTime = true;
                    // EndOfStream is checked before each read, so the loop stops right after the
                    // last line and never reads a null line.
                    while(iStreamReader.EndOfStream == false)
                    {
                        if (iFirstTime == false)
                        {
                            // The separator goes in front of every line after the first, so "a",
                            // "b" becomes "a\r\nb".
                            txtDetails.Text += "\r\n";
                        }
                        // Leading and trailing spaces are removed from each instruction line, so
                        // indentation in the file is lost.
                        txtDetails.Text += iStreamReader.ReadLine().Trim();
                        iFirstTime = false;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show("Dienstanweisungen wurden nicht importiert.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }

                // Reached after every field, because each read catches its own exceptions.
                iStreamReader.Close();
                // The reader was closed first, which also closes this stream.
                iFileStream.Close();
            }
            else
            {
                // Only reached when the chosen folder holds no .txt files. Setting SavedChanges
                // lets the dialog close without asking.
                MessageBox.Show("Alle Dateien wurden importiert.", "Import beendet", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Without this flag the Close below would ask whether to discard changes.
                SavedChanges = true;
                Close();
            }
        }
    }
}
