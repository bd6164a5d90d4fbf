#pragma warning disable 1591

namespace SelsaRo {
    
    
    /// <summary>
    ///VehicleImages-Klasse.
    ///</summary>
    public partial class VehicleImages : System.Windows.Forms.Form {
        
        //Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
        
        //Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        [System.Runtime.CompilerServices.AccessedThroughProperty("lblHead")]
        private System.Windows.Forms.Label _lblHead;
        [System.Runtime.CompilerServices.AccessedThroughProperty("linkUpload")]
        private System.Windows.Forms.LinkLabel _linkUpload;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
        private System.Windows.Forms.Label _Label2;
        [System.Runtime.CompilerServices.AccessedThroughProperty("panMainMenu")]
        private System.Windows.Forms.Panel _panMainMenu;
        [System.Runtime.CompilerServices.AccessedThroughProperty("panImages")]
        private System.Windows.Forms.Panel _panImages;
        [System.Runtime.CompilerServices.AccessedThroughProperty("lblFile")]
        private System.Windows.Forms.Label _lblFile;
        [System.Runtime.CompilerServices.AccessedThroughProperty("LinkLabel1")]
        private System.Windows.Forms.LinkLabel _LinkLabel1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
        private System.Windows.Forms.Label _Label1;
        [System.Runtime.CompilerServices.AccessedThroughProperty("ofdImageSelection")]
        private System.Windows.Forms.OpenFileDialog _ofdImageSelection;

        //Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        //Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        //Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VehicleImages));
            this.lblHead = new System.Windows.Forms.Label();
            this.linkUpload = new System.Windows.Forms.LinkLabel();
            this.Label2 = new System.Windows.Forms.Label();
            this.panMainMenu = new System.Windows.Forms.Panel();
            this.panImages = new System.Windows.Forms.Panel();
            this.lblFile = new System.Windows.Forms.Label();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.Label1 = new System.Windows.Forms.Label();
            this.ofdImageSelection = new System.Windows.Forms.OpenFileDialog();
            this.panMainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            if (BETRIEB.Setting_DarkMode) {
                this.lblHead.ForeColor = SelsaRo.BETRIEB.B_Color1;
            }
            else {
                this.lblHead.ForeColor = SelsaRo.BETRIEB.B_Color1_Dark;
            }
            this.lblHead.Location = new System.Drawing.Point(40, 39);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(259, 20);
            this.lblHead.TabIndex = 8;
            this.lblHead.Text = "Fahrzeug-Vorschaubilder verwalten";
            // 
            // linkUpload
            // 
            this.linkUpload.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkUpload.AutoSize = true;
            this.linkUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkUpload.Image = ((System.Drawing.Image)(resources.GetObject("linkUpload.Image")));
            this.linkUpload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkUpload.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkUpload.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.linkUpload.Location = new System.Drawing.Point(388, 601);
            this.linkUpload.Name = "linkUpload";
            this.linkUpload.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkUpload.Size = new System.Drawing.Size(89, 15);
            this.linkUpload.TabIndex = 26;
            this.linkUpload.TabStop = true;
            this.linkUpload.Text = "Hochladen";
            this.linkUpload.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            // 
            // Label2
            // 
            this.Label2.ForeColor = System.Drawing.Color.FromArgb(116, 198, 234);
            this.Label2.Location = new System.Drawing.Point(41, 492);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(443, 57);
            this.Label2.TabIndex = 30;
            this.Label2.Text = resources.GetString("Label2.Text");
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.panMainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMainMenu.BackgroundImage")));
            this.panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panMainMenu.Controls.Add(this.panImages);
            this.panMainMenu.Controls.Add(this.lblFile);
            this.panMainMenu.Controls.Add(this.LinkLabel1);
            this.panMainMenu.Controls.Add(this.Label1);
            this.panMainMenu.Controls.Add(this.Label2);
            this.panMainMenu.Controls.Add(this.linkUpload);
            this.panMainMenu.Controls.Add(this.lblHead);
            this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new System.Drawing.Size(511, 648);
            this.panMainMenu.TabIndex = 12;
            // 
            // panImages
            // 
            this.panImages.AutoScroll = true;
            this.panImages.BackColor = System.Drawing.Color.FromArgb(75, 136, 154);
            this.panImages.ForeColor = System.Drawing.Color.Black;
            this.panImages.Location = new System.Drawing.Point(44, 77);
            this.panImages.Name = "panImages";
            this.panImages.Size = new System.Drawing.Size(431, 338);
            this.panImages.TabIndex = 36;
            // 
            // lblFile
            // 
            if (BETRIEB.Setting_DarkMode) {
                this.lblFile.ForeColor = SelsaRo.BETRIEB.B_Color1;
            }
            else {
                this.lblFile.ForeColor = SelsaRo.BETRIEB.B_Color1_Dark;
            }
            this.lblFile.Location = new System.Drawing.Point(129, 554);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(348, 35);
            this.lblFile.TabIndex = 34;
            this.lblFile.Text = "<Keine Datei gewählt>";
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.LinkLabel1.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            this.LinkLabel1.Location = new System.Drawing.Point(41, 554);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(82, 15);
            this.LinkLabel1.TabIndex = 33;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "Datei wählen:";
            this.LinkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            if (BETRIEB.Setting_DarkMode) {
                this.Label1.ForeColor = SelsaRo.BETRIEB.B_Color1;
            }
            else {
                this.Label1.ForeColor = SelsaRo.BETRIEB.B_Color1_Dark;
            }
            this.Label1.Location = new System.Drawing.Point(40, 458);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(229, 20);
            this.Label1.TabIndex = 31;
            this.Label1.Text = "Neues Vorschaubild hochladen";
            // 
            // ofdImageSelection
            // 
            this.ofdImageSelection.Filter = "JPG-Dateien (*.jpg, *.jpeg)|*.jpg;*.jpeg";
            // 
            // VehicleImages
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(511, 648);
            this.Controls.Add(this.panMainMenu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VehicleImages";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fahrzeug-Vorschaubilder verwalten";
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            this.ResumeLayout(false);

        }
        
        internal virtual System.Windows.Forms.Label lblHead {
            get {
                return this._lblHead;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._lblHead = value;
            }
        }
        
        internal virtual System.Windows.Forms.LinkLabel linkUpload {
            get {
                return this._linkUpload;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpload_LinkClicked);
                if ((this._linkUpload != null)) {
                    this._linkUpload.LinkClicked -= handler;
                }
                this._linkUpload = value;
                if ((this._linkUpload != null)) {
                    this._linkUpload.LinkClicked += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Label Label2 {
            get {
                return this._Label2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label2 = value;
            }
        }
        
        internal virtual System.Windows.Forms.Panel panMainMenu {
            get {
                return this._panMainMenu;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._panMainMenu = value;
            }
        }
        
        internal virtual System.Windows.Forms.Panel panImages {
            get {
                return this._panImages;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._panImages = value;
            }
        }
        
        internal virtual System.Windows.Forms.Label lblFile {
            get {
                return this._lblFile;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.EventHandler handler = new System.EventHandler(this.lblFile_TextChanged);
                if ((this._lblFile != null)) {
                    this._lblFile.TextChanged -= handler;
                }
                this._lblFile = value;
                if ((this._lblFile != null)) {
                    this._lblFile.TextChanged += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.LinkLabel LinkLabel1 {
            get {
                return this._LinkLabel1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                System.Windows.Forms.LinkLabelLinkClickedEventHandler handler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
                if ((this._LinkLabel1 != null)) {
                    this._LinkLabel1.LinkClicked -= handler;
                }
                this._LinkLabel1 = value;
                if ((this._LinkLabel1 != null)) {
                    this._LinkLabel1.LinkClicked += handler;
                }
            }
        }
        
        internal virtual System.Windows.Forms.Label Label1 {
            get {
                return this._Label1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._Label1 = value;
            }
        }
        
        internal virtual System.Windows.Forms.OpenFileDialog ofdImageSelection {
            get {
                return this._ofdImageSelection;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._ofdImageSelection = value;
            }
        }
    }
}

#pragma warning restore 1591
