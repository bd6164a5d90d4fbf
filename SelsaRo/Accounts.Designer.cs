namespace SelsaRo
{
    partial class Accounts : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.panMainMenu = new System.Windows.Forms.Panel();
            this.numPercentageLimit = new System.Windows.Forms.NumericUpDown();
            this.chkPercentageLimit = new System.Windows.Forms.CheckBox();
            this.chkDevAccounts = new System.Windows.Forms.CheckBox();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblHead = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.linkUpdate = new System.Windows.Forms.LinkLabel();
            this.linkLicense = new System.Windows.Forms.LinkLabel();
            this.linkAdminRights = new System.Windows.Forms.LinkLabel();
            this.linkDelete = new System.Windows.Forms.LinkLabel();
            this.linkFile = new System.Windows.Forms.LinkLabel();
            this.linkAdd = new System.Windows.Forms.LinkLabel();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colMail = new System.Windows.Forms.ColumnHeader();
            this.colLicense = new System.Windows.Forms.ColumnHeader();
            this.colD = new System.Windows.Forms.ColumnHeader();
            this.colPercentage = new System.Windows.Forms.ColumnHeader();
            this.colV = new System.Windows.Forms.ColumnHeader();
            this.colS = new System.Windows.Forms.ColumnHeader();
            this.colU = new System.Windows.Forms.ColumnHeader();
            this.colAdministration = new System.Windows.Forms.ColumnHeader();
            this.panMainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentageLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panMainMenu.Controls.Add(this.numPercentageLimit);
            this.panMainMenu.Controls.Add(this.linkUpdate);
            this.panMainMenu.Controls.Add(this.chkPercentageLimit);
            this.panMainMenu.Controls.Add(this.chkDevAccounts);
            this.panMainMenu.Controls.Add(this.PictureBox2);
            this.panMainMenu.Controls.Add(this.linkLicense);
            this.panMainMenu.Controls.Add(this.linkAdminRights);
            this.panMainMenu.Controls.Add(this.Label2);
            this.panMainMenu.Controls.Add(this.linkDelete);
            this.panMainMenu.Controls.Add(this.linkFile);
            this.panMainMenu.Controls.Add(this.linkAdd);
            this.panMainMenu.Controls.Add(this.ListView1);
            this.panMainMenu.Controls.Add(this.lblHead);
            this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new System.Drawing.Size(825, 655);
            this.panMainMenu.TabIndex = 12;
            // 
            // numPercentageLimit
            // 
            this.numPercentageLimit.Location = new System.Drawing.Point(542, 34);
            this.numPercentageLimit.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numPercentageLimit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPercentageLimit.Name = "numPercentageLimit";
            this.numPercentageLimit.Size = new System.Drawing.Size(43, 21);
            this.numPercentageLimit.TabIndex = 53;
            this.numPercentageLimit.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // chkPercentageLimit
            // 
            this.chkPercentageLimit.AutoSize = true;
            this.chkPercentageLimit.BackColor = System.Drawing.Color.Transparent;
            this.chkPercentageLimit.Checked = true;
            this.chkPercentageLimit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPercentageLimit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.chkPercentageLimit.Location = new System.Drawing.Point(314, 35);
            this.chkPercentageLimit.Name = "chkPercentageLimit";
            this.chkPercentageLimit.Size = new System.Drawing.Size(369, 19);
            this.chkPercentageLimit.TabIndex = 35;
            this.chkPercentageLimit.Text = "Absolvierungsrate begrenzen auf die                    letzten Dienste.";
            this.chkPercentageLimit.UseVisualStyleBackColor = false;
            this.chkPercentageLimit.CheckedChanged += new System.EventHandler(this.chkPercentageLimit_CheckedChanged);
            // 
            // chkDevAccounts
            // 
            this.chkDevAccounts.AutoSize = true;
            this.chkDevAccounts.BackColor = System.Drawing.Color.Transparent;
            this.chkDevAccounts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.chkDevAccounts.Location = new System.Drawing.Point(314, 60);
            this.chkDevAccounts.Name = "chkDevAccounts";
            this.chkDevAccounts.Size = new System.Drawing.Size(369, 19);
            this.chkDevAccounts.TabIndex = 35;
            this.chkDevAccounts.Text = "Show Dev/System Accounts";
            this.chkDevAccounts.UseVisualStyleBackColor = false;
            this.chkDevAccounts.CheckedChanged += new System.EventHandler(this.chkDevAccounts_CheckedChanged);
            // 
            // PictureBox2
            // 
            this.PictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox2.Location = new System.Drawing.Point(44, 33);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(32, 32);
            this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PictureBox2.TabIndex = 34;
            this.PictureBox2.TabStop = false;
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.BackColor = System.Drawing.Color.Transparent;
            this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead.Location = new System.Drawing.Point(84, 39);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(155, 20);
            this.lblHead.TabIndex = 8;
            this.lblHead.Text = "Mitarbeiter verwalten";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.Label2.Location = new System.Drawing.Point(41, 581);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(657, 45);
            this.Label2.TabIndex = 31;
            // 
            // linkUpdate
            // 
            this.linkUpdate.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkUpdate.AutoSize = true;
            this.linkUpdate.BackColor = System.Drawing.Color.Transparent;
            this.linkUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkUpdate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkUpdate.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkUpdate.Location = new System.Drawing.Point(689, 36);
            this.linkUpdate.Name = "linkUpdate";
            this.linkUpdate.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkUpdate.Size = new System.Drawing.Size(87, 15);
            this.linkUpdate.TabIndex = 52;
            this.linkUpdate.TabStop = true;
            this.linkUpdate.Text = "Anwenden";
            this.linkUpdate.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpdate_LinkClicked);
            // 
            // linkLicense
            // 
            this.linkLicense.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkLicense.AutoSize = true;
            this.linkLicense.BackColor = System.Drawing.Color.Transparent;
            this.linkLicense.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.linkLicense.Enabled = false;
            this.linkLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLicense.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLicense.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkLicense.Location = new System.Drawing.Point(172, 537);
            this.linkLicense.Name = "linkLicense";
            this.linkLicense.Padding = new System.Windows.Forms.Padding(22, 1, 0, 1);
            this.linkLicense.Size = new System.Drawing.Size(121, 17);
            this.linkLicense.TabIndex = 33;
            this.linkLicense.TabStop = true;
            this.linkLicense.Text = "Fahrerzulassung";
            this.linkLicense.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLicense_LinkClicked);
            // 
            // linkAdminRights
            // 
            this.linkAdminRights.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkAdminRights.AutoSize = true;
            this.linkAdminRights.BackColor = System.Drawing.Color.Transparent;
            this.linkAdminRights.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.linkAdminRights.Enabled = false;
            this.linkAdminRights.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAdminRights.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkAdminRights.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkAdminRights.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkAdminRights.Location = new System.Drawing.Point(299, 537);
            this.linkAdminRights.Name = "linkAdminRights";
            this.linkAdminRights.Padding = new System.Windows.Forms.Padding(22, 1, 0, 1);
            this.linkAdminRights.Size = new System.Drawing.Size(130, 17);
            this.linkAdminRights.TabIndex = 32;
            this.linkAdminRights.TabStop = true;
            this.linkAdminRights.Text = "Verwaltungsrechte";
            this.linkAdminRights.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkAdminRights.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdminRights_LinkClicked);
            // 
            // linkDelete
            // 
            this.linkDelete.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkDelete.AutoSize = true;
            this.linkDelete.BackColor = System.Drawing.Color.Transparent;
            this.linkDelete.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.linkDelete.Enabled = false;
            this.linkDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDelete.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkDelete.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkDelete.Location = new System.Drawing.Point(435, 537);
            this.linkDelete.Name = "linkDelete";
            this.linkDelete.Padding = new System.Windows.Forms.Padding(22, 1, 0, 1);
            this.linkDelete.Size = new System.Drawing.Size(144, 17);
            this.linkDelete.TabIndex = 30;
            this.linkDelete.TabStop = true;
            this.linkDelete.Text = "Mitarbeiter entlassen";
            this.linkDelete.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelete_LinkClicked);
            // 
            // linkFile
            // 
            this.linkFile.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkFile.AutoSize = true;
            this.linkFile.BackColor = System.Drawing.Color.Transparent;
            this.linkFile.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.linkFile.Enabled = false;
            this.linkFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkFile.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkFile.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkFile.Location = new System.Drawing.Point(41, 537);
            this.linkFile.Name = "linkFile";
            this.linkFile.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkFile.Size = new System.Drawing.Size(125, 15);
            this.linkFile.TabIndex = 29;
            this.linkFile.TabStop = true;
            this.linkFile.Text = "Fahrerakte öffnen";
            this.linkFile.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFile_LinkClicked);
            // 
            // linkAdd
            // 
            this.linkAdd.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkAdd.AutoSize = true;
            this.linkAdd.BackColor = System.Drawing.Color.Transparent;
            this.linkAdd.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.linkAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkAdd.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkAdd.Location = new System.Drawing.Point(632, 537);
            this.linkAdd.Name = "linkAdd";
            this.linkAdd.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkAdd.Size = new System.Drawing.Size(144, 15);
            this.linkAdd.TabIndex = 26;
            this.linkAdd.TabStop = true;
            this.linkAdd.Text = "Mitarbeiter einstellen";
            this.linkAdd.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdd_LinkClicked);
            // 
            // ListView1
            // 
            this.ListView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(135)))), ((int)(((byte)(154)))));
            this.ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colMail,
            this.colLicense,
            this.colD,
            this.colPercentage,
            this.colV,
            this.colS,
            this.colU,
            this.colAdministration});
            this.ListView1.ForeColor = System.Drawing.Color.Black;
            this.ListView1.FullRowSelect = true;
            this.ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListView1.HideSelection = false;
            this.ListView1.Location = new System.Drawing.Point(44, 83);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(732, 446);
            this.ListView1.TabIndex = 9;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            this.ListView1.DoubleClick += new System.EventHandler(this.ListView1_DoubleClick);
            this.ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 140;
            // 
            // colMail
            // 
            this.colMail.Text = "E-Mail";
            this.colMail.Width = 165;
            // 
            // colLicense
            // 
            this.colLicense.Text = "Fahrerzulassung";
            this.colLicense.Width = 120;
            // 
            // colD
            // 
            this.colD.Text = "D";
            this.colD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colD.Width = 35;
            // 
            // colPercentage
            // 
            this.colPercentage.Text = "%";
            this.colPercentage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colPercentage.Width = 45;
            // 
            // colV
            // 
            this.colV.Text = "V";
            this.colV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colV.Width = 35;
            // 
            // colS
            // 
            this.colS.Text = "S";
            this.colS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colS.Width = 35;
            // 
            // colU
            // 
            this.colU.Text = "U";
            this.colU.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colU.Width = 35;
            // 
            // colAdministration
            // 
            this.colAdministration.Text = "Verwaltung";
            this.colAdministration.Width = 100;
            // 
            // Accounts
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(825, 655);
            this.Controls.Add(this.panMainMenu);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Accounts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mitarbeiter verwalten";
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPercentageLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Panel panMainMenu;
        private System.Windows.Forms.NumericUpDown numPercentageLimit;
        private System.Windows.Forms.CheckBox chkPercentageLimit;
        private System.Windows.Forms.CheckBox chkDevAccounts;
        private System.Windows.Forms.PictureBox PictureBox2;
        private System.Windows.Forms.Label lblHead;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.LinkLabel linkUpdate;
        private System.Windows.Forms.LinkLabel linkLicense;
        private System.Windows.Forms.LinkLabel linkAdminRights;
        private System.Windows.Forms.LinkLabel linkDelete;
        private System.Windows.Forms.LinkLabel linkFile;
        private System.Windows.Forms.LinkLabel linkAdd;
        private System.Windows.Forms.ListView ListView1;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colMail;
        private System.Windows.Forms.ColumnHeader colLicense;
        private System.Windows.Forms.ColumnHeader colD;
        private System.Windows.Forms.ColumnHeader colPercentage;
        private System.Windows.Forms.ColumnHeader colV;
        private System.Windows.Forms.ColumnHeader colS;
        private System.Windows.Forms.ColumnHeader colU;
        private System.Windows.Forms.ColumnHeader colAdministration;

        private void CustomizeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelsaRo.Accounts));
            this.panMainMenu.BackgroundImage = ((System.Drawing.Image)resources.GetObject("panMainMenu.BackgroundImage"));
            this.PictureBox2.Image = ((System.Drawing.Image)resources.GetObject("PictureBox2.Image"));
            this.linkUpdate.Image = ((System.Drawing.Image)resources.GetObject("linkUpdate.Image"));
            this.linkLicense.Image = ((System.Drawing.Image)resources.GetObject("linkLicense.Image"));
            this.linkAdminRights.Image = ((System.Drawing.Image)resources.GetObject("linkAdminRights.Image"));
            this.linkDelete.Image = ((System.Drawing.Image)resources.GetObject("linkDelete.Image"));
            this.linkFile.Image = ((System.Drawing.Image)resources.GetObject("linkFile.Image"));
            this.linkAdd.Image = ((System.Drawing.Image)resources.GetObject("linkAdd.Image"));
            this.Label2.Text = resources.GetString("Label2.Text");
        }
    }
}
