namespace SelsaRo {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ShiftPlanPastView : System.Windows.Forms.Form {
        //Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if ((disposing && this.components != null)) {
                    this.components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }

        //Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        //ACHTUNG: Der folgende Vorgang ist für den Windows Form-Designer erforderlich.
        //Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        //Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftPlanPastView));
            this.panMainMenu = new System.Windows.Forms.Panel();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.linkUpdate = new System.Windows.Forms.LinkLabel();
            this.Label4 = new System.Windows.Forms.Label();
            this.linkReport = new System.Windows.Forms.LinkLabel();
            this.Label1 = new System.Windows.Forms.Label();
            this.linkDetails = new System.Windows.Forms.LinkLabel();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.ColumnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.lblHead = new System.Windows.Forms.Label();
            this.lblInProgress = new System.Windows.Forms.Label();
            this.lblIncomplete = new System.Windows.Forms.Label();
            this.lblNotDone = new System.Windows.Forms.Label();
            this.lblDone = new System.Windows.Forms.Label();
            this.panMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.panMainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMainMenu.BackgroundImage")));
            this.panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panMainMenu.Controls.Add(this.Label2);
            this.panMainMenu.Controls.Add(this.Label9);
            this.panMainMenu.Controls.Add(this.linkUpdate);
            this.panMainMenu.Controls.Add(this.Label4);
            this.panMainMenu.Controls.Add(this.linkReport);
            this.panMainMenu.Controls.Add(this.Label1);
            this.panMainMenu.Controls.Add(this.linkDetails);
            this.panMainMenu.Controls.Add(this.ListView1);
            this.panMainMenu.Controls.Add(this.lblHead);
            this.panMainMenu.Controls.Add(this.lblIncomplete);
            this.panMainMenu.Controls.Add(this.lblNotDone);
            this.panMainMenu.Controls.Add(this.lblDone);
            this.panMainMenu.Controls.Add(this.lblInProgress);
            this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new System.Drawing.Size(1111, 542);
            this.panMainMenu.TabIndex = 12;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.Label2.Location = new System.Drawing.Point(939, 65);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(107, 15);
            this.Label2.TabIndex = 54;
            this.Label2.Text = "= Normaler Dienst";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.Label9.Location = new System.Drawing.Point(731, 65);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(99, 15);
            this.Label9.TabIndex = 53;
            this.Label9.Text = "= Echtzeit-Dienst";
            // 
            // linkUpdate
            // 
            this.linkUpdate.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkUpdate.AutoSize = true;
            this.linkUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkUpdate.Image = ((System.Drawing.Image)(resources.GetObject("linkUpdate.Image")));
            this.linkUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkUpdate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkUpdate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkUpdate.Location = new System.Drawing.Point(947, 485);
            this.linkUpdate.Name = "linkUpdate";
            this.linkUpdate.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkUpdate.Size = new System.Drawing.Size(99, 15);
            this.linkUpdate.TabIndex = 49;
            this.linkUpdate.TabStop = true;
            this.linkUpdate.Text = "Aktualisieren";
            this.linkUpdate.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(850, 65);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(90, 15);
            this.Label4.TabIndex = 52;
            this.Label4.Text = "Beispiel-Dienst";
            // 
            // linkReport
            // 
            this.linkReport.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkReport.AutoSize = true;
            this.linkReport.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkReport.Image = ((System.Drawing.Image)(resources.GetObject("linkReport.Image")));
            this.linkReport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkReport.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkReport.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkReport.Location = new System.Drawing.Point(61, 485);
            this.linkReport.Name = "linkReport";
            this.linkReport.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkReport.Size = new System.Drawing.Size(131, 15);
            this.linkReport.TabIndex = 48;
            this.linkReport.TabStop = true;
            this.linkReport.Text = "Fahrtbericht öffnen";
            this.linkReport.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = System.Drawing.Color.Blue;
            this.Label1.Location = new System.Drawing.Point(640, 65);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(90, 15);
            this.Label1.TabIndex = 51;
            this.Label1.Text = "Beispiel-Dienst";
            // 
            // linkDetails
            // 
            this.linkDetails.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkDetails.AutoSize = true;
            this.linkDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.linkDetails.Image = ((System.Drawing.Image)(resources.GetObject("linkDetails.Image")));
            this.linkDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDetails.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkDetails.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkDetails.Location = new System.Drawing.Point(213, 485);
            this.linkDetails.Name = "linkDetails";
            this.linkDetails.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkDetails.Size = new System.Drawing.Size(132, 15);
            this.linkDetails.TabIndex = 31;
            this.linkDetails.TabStop = true;
            this.linkDetails.Text = "Details zum Dienst";
            this.linkDetails.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            // 
            // ListView1
            // 
            this.ListView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(135)))), ((int)(((byte)(153)))));
            this.ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader9,
            this.ColumnHeader2,
            this.ColumnHeader4,
            this.ColumnHeader5,
            this.ColumnHeader3,
            this.ColumnHeader6,
            this.ColumnHeader8,
            this.ColumnHeader7});
            this.ListView1.ForeColor = System.Drawing.Color.Black;
            this.ListView1.FullRowSelect = true;
            this.ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListView1.HideSelection = false;
            this.ListView1.Location = new System.Drawing.Point(64, 104);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(982, 366);
            this.ListView1.TabIndex = 9;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader9
            // 
            this.ColumnHeader9.Text = "Map";
            this.ColumnHeader9.Width = 140;
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "Linie";
            // 
            // ColumnHeader4
            // 
            this.ColumnHeader4.Text = "Beschreibung";
            this.ColumnHeader4.Width = 250;
            // 
            // ColumnHeader5
            // 
            this.ColumnHeader5.Text = "Von ca. ...";
            this.ColumnHeader5.Width = 80;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = "Bis ca. ...";
            this.ColumnHeader3.Width = 80;
            // 
            // ColumnHeader6
            // 
            this.ColumnHeader6.Text = "Wagen";
            this.ColumnHeader6.Width = 80;
            // 
            // ColumnHeader8
            // 
            this.ColumnHeader8.Text = "Fahrer";
            this.ColumnHeader8.Width = 170;
            // 
            // ColumnHeader7
            // 
            this.ColumnHeader7.Text = "Generierte Nr.";
            this.ColumnHeader7.Width = 90;
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblHead.ForeColor = System.Drawing.Color.Black;
            this.lblHead.Location = new System.Drawing.Point(60, 60);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(374, 20);
            this.lblHead.TabIndex = 8;
            this.lblHead.Text = "Dienstplan bearbeiten für Mittwoch, den 12.10.2011";
            // 
            // lblInProgress
            // 
            this.lblInProgress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(149)))), ((int)(((byte)(165)))));
            this.lblInProgress.ForeColor = System.Drawing.Color.Black;
            this.lblInProgress.Image = ((System.Drawing.Image)(resources.GetObject("lblInProgress.Image")));
            this.lblInProgress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInProgress.Location = new System.Drawing.Point(388, 478);
            this.lblInProgress.Name = "lblInProgress";
            this.lblInProgress.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lblInProgress.Size = new System.Drawing.Size(372, 29);
            this.lblInProgress.TabIndex = 47;
            this.lblInProgress.Text = "       Dieser Dienst wird gerade gefahren...";
            this.lblInProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIncomplete
            // 
            this.lblIncomplete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(149)))), ((int)(((byte)(165)))));
            this.lblIncomplete.ForeColor = System.Drawing.Color.Black;
            this.lblIncomplete.Image = ((System.Drawing.Image)(resources.GetObject("lblIncomplete.Image")));
            this.lblIncomplete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblIncomplete.Location = new System.Drawing.Point(388, 478);
            this.lblIncomplete.Name = "lblIncomplete";
            this.lblIncomplete.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lblIncomplete.Size = new System.Drawing.Size(372, 29);
            this.lblIncomplete.TabIndex = 45;
            this.lblIncomplete.Text = "       Für diesen Dienst fehlten relevante Angaben.";
            this.lblIncomplete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNotDone
            // 
            this.lblNotDone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(149)))), ((int)(((byte)(165)))));
            this.lblNotDone.ForeColor = System.Drawing.Color.Black;
            this.lblNotDone.Image = ((System.Drawing.Image)(resources.GetObject("lblNotDone.Image")));
            this.lblNotDone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNotDone.Location = new System.Drawing.Point(388, 478);
            this.lblNotDone.Name = "lblNotDone";
            this.lblNotDone.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lblNotDone.Size = new System.Drawing.Size(372, 29);
            this.lblNotDone.TabIndex = 44;
            this.lblNotDone.Text = "       Dieser Dienst wurde an diesem Tag (noch) nicht absolviert.";
            this.lblNotDone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDone
            // 
            this.lblDone.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(149)))), ((int)(((byte)(165)))));
            this.lblDone.ForeColor = System.Drawing.Color.Black;
            this.lblDone.Image = ((System.Drawing.Image)(resources.GetObject("lblDone.Image")));
            this.lblDone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDone.Location = new System.Drawing.Point(388, 478);
            this.lblDone.Name = "lblDone";
            this.lblDone.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lblDone.Size = new System.Drawing.Size(372, 29);
            this.lblDone.TabIndex = 46;
            this.lblDone.Text = "       Dieser Dienst wurde ordnungsgemäß absolviert.";
            this.lblDone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ShiftPlanPastView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1111, 542);
            this.Controls.Add(this.panMainMenu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShiftPlanPastView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dienstplan ansehen und bearbeiten";
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Panel _panMainMenu;

        internal virtual System.Windows.Forms.Panel panMainMenu {
            get { return this._panMainMenu; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._panMainMenu = value; }
        }

        private System.Windows.Forms.Label _lblHead;

        internal virtual System.Windows.Forms.Label lblHead {
            get { return this._lblHead; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblHead = value; }
        }

        private System.Windows.Forms.ListView _ListView1;

        internal virtual System.Windows.Forms.ListView ListView1 {
            get { return this._ListView1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler selectionHandler = this.ListView1_SelectedIndexChanged;
                System.EventHandler doubleClickHandler = this.ListView1_DoubleClick;
                if ((this._ListView1 != null)) {
                    this._ListView1.SelectedIndexChanged -= selectionHandler;
                    this._ListView1.DoubleClick -= doubleClickHandler;
                }
                this._ListView1 = value;
                if ((this._ListView1 != null)) {
                    this._ListView1.SelectedIndexChanged += selectionHandler;
                    this._ListView1.DoubleClick += doubleClickHandler;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader2;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader2 {
            get { return this._ColumnHeader2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader2 = value; }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader3;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader3 {
            get { return this._ColumnHeader3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader3 = value; }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader4;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader4 {
            get { return this._ColumnHeader4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader4 = value; }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader5;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader5 {
            get { return this._ColumnHeader5; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader5 = value; }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader6;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader6 {
            get { return this._ColumnHeader6; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader6 = value; }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader7;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader7 {
            get { return this._ColumnHeader7; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader7 = value; }
        }

        private System.Windows.Forms.LinkLabel _linkDetails;

        internal virtual System.Windows.Forms.LinkLabel linkDetails {
            get { return this._linkDetails; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler eventHandler = this.linkDetails_LinkClicked;
                if ((this._linkDetails != null)) {
                    this._linkDetails.LinkClicked -= eventHandler;
                }
                this._linkDetails = value;
                if ((this._linkDetails != null)) {
                    this._linkDetails.LinkClicked += eventHandler;
                }
            }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader8;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader8 {
            get { return this._ColumnHeader8; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader8 = value; }
        }

        private System.Windows.Forms.ColumnHeader _ColumnHeader9;

        internal virtual System.Windows.Forms.ColumnHeader ColumnHeader9 {
            get { return this._ColumnHeader9; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._ColumnHeader9 = value; }
        }

        private System.Windows.Forms.Label _lblDone;

        internal virtual System.Windows.Forms.Label lblDone {
            get { return this._lblDone; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblDone = value; }
        }

        private System.Windows.Forms.Label _lblIncomplete;

        internal virtual System.Windows.Forms.Label lblIncomplete {
            get { return this._lblIncomplete; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblIncomplete = value; }
        }

        private System.Windows.Forms.Label _lblNotDone;

        internal virtual System.Windows.Forms.Label lblNotDone {
            get { return this._lblNotDone; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblNotDone = value; }
        }

        private System.Windows.Forms.Label _lblInProgress;

        internal virtual System.Windows.Forms.Label lblInProgress {
            get { return this._lblInProgress; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._lblInProgress = value; }
        }

        private System.Windows.Forms.LinkLabel _linkReport;

        internal virtual System.Windows.Forms.LinkLabel linkReport {
            get { return this._linkReport; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler eventHandler = this.linkReport_LinkClicked;
                if ((this._linkReport != null)) {
                    this._linkReport.LinkClicked -= eventHandler;
                }
                this._linkReport = value;
                if ((this._linkReport != null)) {
                    this._linkReport.LinkClicked += eventHandler;
                }
            }
        }

        private System.Windows.Forms.LinkLabel _linkUpdate;

        internal virtual System.Windows.Forms.LinkLabel linkUpdate {
            get { return this._linkUpdate; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler eventHandler = this.linkUpdate_LinkClicked;
                if ((this._linkUpdate != null)) {
                    this._linkUpdate.LinkClicked -= eventHandler;
                }
                this._linkUpdate = value;
                if ((this._linkUpdate != null)) {
                    this._linkUpdate.LinkClicked += eventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2 {
            get { return this._Label2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label2 = value; }
        }

        private System.Windows.Forms.Label _Label9;

        internal virtual System.Windows.Forms.Label Label9 {
            get { return this._Label9; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label9 = value; }
        }

        private System.Windows.Forms.Label _Label4;

        internal virtual System.Windows.Forms.Label Label4 {
            get { return this._Label4; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label4 = value; }
        }

        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1 {
            get { return this._Label1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label1 = value; }
        }
    }
}
