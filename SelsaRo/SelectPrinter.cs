/*
 * Shows a dialog listing the installed printers, lets the user pick one and prints a one-page
 * shift order for ShiftToPrint on it. The constructor creates the shared PrintDocument and hooks
 * Load. Load fills the list, preselects the document's current printer and hooks PrintTheShift to
 * PrintPage. A list selection writes the printer name into the document, and clicking the link
 * calls Print, which raises PrintPage so PrintTheShift draws the page, then closes the dialog.
 * ShiftToPrint must be set before the form loads, because Load reads its ID even when no printer
 * is found.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SelsaRo.My.Resources;
using SelsaRo.My;

namespace SelsaRo
{
    // This form is used to select a printer. The user can see a list of all printers installed and choose one.
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class SelectPrinter : System.Windows.Forms.Form
    {

        // Diese Dialog-Form bietet dem Anwender die Möglichkeit, einen Drucker auszuwählen (SelectedPrinter) aus der Liste der installierten Drucker.

        // Form remains silent, if there is no printer installed.

        public SelectPrinter() : base()
        {
            // KeyPreview is set to true in InitializeComponent, so the form sees Escape even when
            // a child control has focus.
            KeyDown += CloseByEscape;
            this.Load += this.SelectPrinter_Load;
            // The document is created before Load runs, so its PrinterSettings already hold a
            // printer name that Load can look up in the list.
            this.Document = new PrintDocument();

            //This call is required by the designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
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
                // Sits in finally so the base form is disposed even if disposing the component
                // list throws.
                base.Dispose(disposing);
            }
        }
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Shared by Load, both event handlers and PrintTheShift; the printer chosen in the list is
        /// stored here.
        /// </summary>
        private PrintDocument Document;
        /// <summary>
        /// Read in Load for the document name and in PrintTheShift for every printed field.
        /// </summary>
        public TypeShiftPlanned ShiftToPrint;

        private Panel _panMainMenu;

        internal virtual Panel panMainMenu
        {
            get
            {
                return _panMainMenu;
            }

            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            set
            {
                _panMainMenu = value;
            }
        }

        private Label _lblHead;

        internal virtual Label lblHead
        {
            get
            {
                return _lblHead;
            }

            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            set
            {
                _lblHead = value;
            }
        }

        private LinkLabel _linkCreate;

        internal virtual LinkLabel linkCreate
        {
            get
            {
                return _linkCreate;
            }

            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            set
            {
                // Detaches the handler from the old control before attaching it to the new one, so
                // the assignment in InitializeComponent hooks the click and a replaced control
                // keeps no stale subscription.
                LinkLabelLinkClickedEventHandler handler = this.linkCreate_LinkClicked;
                if (_linkCreate != null)
                {
                    _linkCreate.LinkClicked -= handler;
                }

                _linkCreate = value;
                if (_linkCreate != null)
                {
                    _linkCreate.LinkClicked += handler;
                }
            }
        }

        private ComboBox _cboPrinters;

        internal virtual ComboBox cboPrinters
        {
            get
            {
                return _cboPrinters;
            }

            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            set
            {
                // Same rewiring as linkCreate, for the list's selection changes.
                EventHandler handler = this.cboPrinters_SelectedIndexChanged;
                if (_cboPrinters != null)
                {
                    _cboPrinters.SelectedIndexChanged -= handler;
                }

                _cboPrinters = value;
                if (_cboPrinters != null)
                {
                    _cboPrinters.SelectedIndexChanged += handler;
                }
            }
        }
        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }

        private Label _lblVehicleExpl;

        internal virtual Label lblVehicleExpl
        {
            get
            {
                return _lblVehicleExpl;
            }

            [MethodImplAttribute(MethodImplOptions.Synchronized)]
            set
            {
                _lblVehicleExpl = value;
            }
        }
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPrinter));
            this.panMainMenu = new System.Windows.Forms.Panel();
            this.lblVehicleExpl = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.cboPrinters = new System.Windows.Forms.ComboBox();
            this.linkCreate = new System.Windows.Forms.LinkLabel();
            this.lblHead = new System.Windows.Forms.Label();
            this.panMainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.panMainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMainMenu.BackgroundImage")));
            this.panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panMainMenu.Controls.Add(this.lblVehicleExpl);
            this.panMainMenu.Controls.Add(this.PictureBox1);
            this.panMainMenu.Controls.Add(this.cboPrinters);
            this.panMainMenu.Controls.Add(this.linkCreate);
            this.panMainMenu.Controls.Add(this.lblHead);
            this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new System.Drawing.Size(457, 184);
            this.panMainMenu.TabIndex = 12;
            // 
            // lblVehicleExpl
            // 
            this.lblVehicleExpl.AutoSize = true;
            this.lblVehicleExpl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.lblVehicleExpl.Location = new System.Drawing.Point(32, 134);
            this.lblVehicleExpl.Name = "lblVehicleExpl";
            this.lblVehicleExpl.Size = new System.Drawing.Size(179, 15);
            this.lblVehicleExpl.TabIndex = 40;
            this.lblVehicleExpl.Text = "Eine DIN A4-Seite, keine Farbe.";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(35, 30);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(32, 32);
            this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 14;
            this.PictureBox1.TabStop = false;
            // 
            // cboPrinters
            // 
            this.cboPrinters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPrinters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cboPrinters.FormattingEnabled = true;
            this.cboPrinters.Items.AddRange(new object[] {
            ""});
            this.cboPrinters.Location = new System.Drawing.Point(35, 82);
            this.cboPrinters.Name = "cboPrinters";
            this.cboPrinters.Size = new System.Drawing.Size(393, 23);
            this.cboPrinters.TabIndex = 28;
            // 
            // linkCreate
            // 
            this.linkCreate.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkCreate.AutoSize = true;
            this.linkCreate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.linkCreate.Image = ((System.Drawing.Image)(resources.GetObject("linkCreate.Image")));
            this.linkCreate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkCreate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkCreate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkCreate.Location = new System.Drawing.Point(273, 134);
            this.linkCreate.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkCreate.Name = "linkCreate";
            this.linkCreate.Size = new System.Drawing.Size(155, 15);
            this.linkCreate.TabIndex = 26;
            this.linkCreate.TabStop = true;
            this.linkCreate.Text = "Dienstplan ausdrucken";
            this.linkCreate.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblHead.ForeColor = System.Drawing.Color.Black;
            this.lblHead.Location = new System.Drawing.Point(75, 36);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(145, 20);
            this.lblHead.TabIndex = 8;
            this.lblHead.Text = "Drucker auswählen";
            // 
            // SelectPrinter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(457, 184);
            this.Controls.Add(this.panMainMenu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectPrinter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drucker auswählen";
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);

        }

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        // Procedure depends on whether a printer is installed. If yes, it will be selected and the user can start printing the shift and return to the source form. 
        // In this case the form is closed. Otherwise the user will be notified and this form is closed.
        private void SelectPrinter_Load(object sender, EventArgs e)
        {
            // Applies the application-wide icon, background and text colour at load time,
            // overriding the designer values.
            this.Icon = Resources.icon;
            this.panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            this.lblVehicleExpl.ForeColor = BETRIEB.B_ColorLightText;

            if (PrinterSettings.InstalledPrinters.Count < 1)
            {
                MessageBox.Show("Es wurde kein installierter Drucker gefunden.\r\nDer Druckvorgang wird abgebrochen.", "Kein Drucker installiert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The Close call is posted with BeginInvoke, so it runs after the Load handler has
                // returned instead of from inside it.
                BeginInvoke((MethodInvoker)Close);
            } 
            else 
            {
                // Clearing the list removes the designer's empty placeholder item, so list index i
                // matches InstalledPrinters[i], which cboPrinters_SelectedIndexChanged relies on.
                cboPrinters.Items.Clear();
                foreach (var printer in PrinterSettings.InstalledPrinters)
                {
                    cboPrinters.Items.Add(printer);
                }
                // set last (or default) selected printer
                cboPrinters.SelectedIndex = cboPrinters.FindStringExact(Document.PrinterSettings.PrinterName);
                // Without a listed default printer nothing is chosen, and printing waits for a choice.
                linkCreate.Enabled = cboPrinters.SelectedIndex > -1;
            }
            // Runs whether or not a printer was found, so a null ShiftToPrint fails here in both
            // cases.
            Document.DocumentName = $"Dienstauftrag für Dienst {ShiftToPrint.ID}";
            // Subscribed in Load, so each Print call on this document draws its page with
            // PrintTheShift.
            Document.PrintPage += PrintTheShift;
        }
        
        // Print function for the shift. Formatting is done here too.
        private void PrintTheShift(object sender, PrintPageEventArgs e)
        {
            // Stays empty when no map matches, and the Map field then prints blank.
            var nMapName = "";

            // find map names of the ID in maplist for correct output of name

            foreach (var item in MyProject.Forms.Form1.MapList)
            {
                // Ordinal, case-sensitive match; the loop does not stop, so with duplicate IDs the
                // last match wins.
                if (string.Equals(item.ID, ShiftToPrint.MapID, StringComparison.Ordinal))
                {
                    nMapName = item.Name;
                }
            }

            // All five fonts are created per page and disposed at the end of this method.
            var FontText = new Font("Arial", 10);
            var FontPlanName = new Font("Arial", 12);
            var FontPlanNumber = new Font("Lucida Console", 13);
            var FontTripsText = new Font("Lucida Console", 11);
            var FontTitle = new Font("Arial", 20, FontStyle.Bold);

            // n is the vertical cursor in page units, hundredths of an inch; this first value is
            // overwritten before it is used.
            var n = e.MarginBounds.Y;
            // The title is placed at a fixed position, independent of the margins.
            e.Graphics.DrawString("Dienstauftrag", FontTitle, Brushes.Black, 550, 120);
            // This line and the next, one unit apart, form a double rule 65 units below the top
            // margin; the right end mirrors the left margin, so with X = 100 on an 827-wide page
            // it runs from 100 to 727.
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.X, e.MarginBounds.Y + 65, e.PageBounds.Width - e.MarginBounds.X, e.MarginBounds.Y + 65);
            e.Graphics.DrawLine(Pens.Black, e.MarginBounds.X, e.MarginBounds.Y + 65 + 1, e.PageBounds.Width - e.MarginBounds.X, e.MarginBounds.Y + 65 + 1);

            // With a 100-unit top margin, n becomes 100 + 65 + 40 = 205.
            n = e.MarginBounds.Y + 65 + 40;
            
            const string ConductText = "Halten Sie während der Fahrt die Regelungen der Betriebsordnung ein. Halten Sie sich an die untenstehenden Instruktionen, sofern Ihnen keine kurzfristigen Änderungen mitgeteilt wurden. Stellen Sie das Fahrzeug nach Beendigung des Dienstes unverzüglich wieder am zugeteilten Stellplatz ab. Melden Sie im Anschluss an Ihre Fahrt in Ihrem Fahrtbericht alle aufgetretenen Verspätungen, Schäden und Unfälle. Eine Unterschlagung dieser Informationen erfüllt den Tatbestand des Betruges.";
            // The conduct text wraps inside a box 100 high, and the separator below it is drawn 30
            // units lower at n + 130.
            e.Graphics.DrawString(ConductText, FontText, Brushes.DimGray, new RectangleF(e.MarginBounds.X, n, e.MarginBounds.Width, 100));
            e.Graphics.DrawLine(Pens.DimGray, e.MarginBounds.X, n + 100 + 30, e.PageBounds.Width - e.MarginBounds.X, n + 100 + 30);

            // Each later block advances n by a fixed step: 355, 395, 455, 495, 535, then 615 for
            // the details box with a 100-unit top margin.
            n += 150;
            e.Graphics.DrawString("Dienst-Nr.:", FontPlanName, Brushes.DimGray, e.MarginBounds.X, n);
            // Values are drawn 3 units lower than their labels, because the value font is larger
            // than the label font.
            e.Graphics.DrawString(ShiftToPrint.ID, FontPlanNumber, Brushes.Black, e.MarginBounds.X + 120, n + 3);

            n += 40;
            e.Graphics.DrawString("Beschreibung:", FontPlanName, Brushes.DimGray, e.MarginBounds.X, n);
            e.Graphics.DrawString(ShiftToPrint.Description, FontPlanNumber, Brushes.Black, e.MarginBounds.X + 120, n + 3);
            e.Graphics.DrawLine(Pens.DimGray, e.MarginBounds.X, n + 40, e.PageBounds.Width - e.MarginBounds.X, n + 40);

            n += 60;
            e.Graphics.DrawString("Datum:", FontPlanName, Brushes.DimGray, e.MarginBounds.X, n);
            // The date prints without leading zeros for day and month.
            e.Graphics.DrawString(ShiftToPrint.PlannedDate.ToString("d.M.yyyy"), FontPlanNumber, Brushes.Black, e.MarginBounds.X + 80, n + 3);
            // The right column starts 350 units right of the margin, and its values sit 100 units
            // further right.
            e.Graphics.DrawString("Wagen-Nr.:", FontPlanName, Brushes.DimGray, e.MarginBounds.X + 350, n);
            e.Graphics.DrawString(ShiftToPrint.Wagennummer, FontPlanNumber, Brushes.Black, e.MarginBounds.X + 350 + 100, n + 3);
            n += 40;
            e.Graphics.DrawString("Map:", FontPlanName, Brushes.DimGray, e.MarginBounds.X, n);
            e.Graphics.DrawString(nMapName, FontPlanNumber, Brushes.Black, e.MarginBounds.X + 80, n + 3);
            e.Graphics.DrawString("Linie:", FontPlanName, Brushes.DimGray, e.MarginBounds.X + 350, n);
            e.Graphics.DrawString(ShiftToPrint.Line, FontPlanNumber, Brushes.Black, e.MarginBounds.X + 350 + 100, n + 3);
            n += 40;
            e.Graphics.DrawString("Von:", FontPlanName, Brushes.DimGray, e.MarginBounds.X, n);
            e.Graphics.DrawString(ShiftToPrint.TimeFrom, FontPlanNumber, Brushes.Black, e.MarginBounds.X + 80, n + 3);
            e.Graphics.DrawString("Bis:", FontPlanName, Brushes.DimGray, e.MarginBounds.X + 350, n);
            e.Graphics.DrawString(ShiftToPrint.TimeTo, FontPlanNumber, Brushes.Black, e.MarginBounds.X + 350 + 100, n + 3);
            e.Graphics.DrawLine(Pens.DimGray, e.MarginBounds.X, n + 40, e.PageBounds.Width - e.MarginBounds.X, n + 40);
            
            n += 80;
            // The box height is MarginBounds.Bottom − n, so the box ends at the bottom margin. With
            // 1-inch margins on A4 (827 × 1169), n is 615 here and the height is 1069 − 615 = 454.
            // Details text beyond the box is clipped.
            e.Graphics.DrawString(ShiftToPrint.Details, FontTripsText, Brushes.Black, new RectangleF(e.MarginBounds.X, n, e.MarginBounds.Width, e.MarginBounds.Bottom - n));
            // Only one page is ever produced; any overflowing details text is not continued.
            e.HasMorePages = false;
            FontText.Dispose();
            FontPlanName.Dispose();
            FontPlanNumber.Dispose();
            FontTripsText.Dispose();
            FontTitle.Dispose();
        }

        // Event: When the user clicks the link, print the shift and close the form.
        private void linkCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Print raises PrintPage on the printer currently stored in Document.PrinterSettings.
            Document.Print();
            // The dialog closes right after Print returns.
            Close();
        }

        // Event: When the user selects a printer from the list
        private void cboPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list index maps straight to InstalledPrinters because Load added the printers in
            // the same order.
            Document.PrinterSettings.PrinterName = PrinterSettings.InstalledPrinters[cboPrinters.SelectedIndex];
            // Printing becomes possible once a listed printer is chosen, also when Load's
            // preselection changes the index.
            linkCreate.Enabled = true;
        }
    }
}
