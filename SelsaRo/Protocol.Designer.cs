namespace SelsaRo
{
	partial class Protocol : global::System.Windows.Forms.Form
	{

		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Erforderlich für den Windows Form-Designer
		private System.ComponentModel.IContainer components;

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Protocol));
			this.panMainMenu = new System.Windows.Forms.Panel();
			this.lblCount = new System.Windows.Forms.Label();
			this.linkUpdate = new System.Windows.Forms.LinkLabel();
			this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.grpFilter = new System.Windows.Forms.GroupBox();
			this.chkSYSTEM = new System.Windows.Forms.CheckBox();
			this.chkAV = new System.Windows.Forms.CheckBox();
			this.chkPROTOCOL = new System.Windows.Forms.CheckBox();
			this.chkLOGINTRIES = new System.Windows.Forms.CheckBox();
			this.chkSHIFTTEMPLATES = new System.Windows.Forms.CheckBox();
			this.chkSHIFTMANAGEMENT = new System.Windows.Forms.CheckBox();
			this.chkGARAGE = new System.Windows.Forms.CheckBox();
			this.chkSTAFF = new System.Windows.Forms.CheckBox();
			this.chkVEHICLES = new System.Windows.Forms.CheckBox();
			this.cboLimit = new System.Windows.Forms.ComboBox();
			this.cboUser = new System.Windows.Forms.ComboBox();
			this.chkHOLIDAYS = new System.Windows.Forms.CheckBox();
			this.chkSHIFTS = new System.Windows.Forms.CheckBox();
			this.chkCOURT = new System.Windows.Forms.CheckBox();
			this.linkUpdateList = new System.Windows.Forms.LinkLabel();
			this.txtDetails = new System.Windows.Forms.TextBox();
			this.lblHead = new System.Windows.Forms.Label();
			this.listProtocol = new System.Windows.Forms.ListView();
			this.ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.imglistProtocolIcons = new System.Windows.Forms.ImageList(this.components);
			this.PictureBox2 = new System.Windows.Forms.PictureBox();
			this.panMainMenu.SuspendLayout();
			this.grpFilter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
			this.SuspendLayout();
			//
			//panMainMenu
			//
			this.panMainMenu.BackColor = System.Drawing.Color.Transparent;
			this.panMainMenu.BackgroundImage = (System.Drawing.Image)resources.GetObject("panMainMenu.BackgroundImage");
			this.panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panMainMenu.Controls.Add(this.lblCount);
			this.panMainMenu.Controls.Add(this.linkUpdate);
			this.panMainMenu.Controls.Add(this.LinkLabel1);
			this.panMainMenu.Controls.Add(this.grpFilter);
			this.panMainMenu.Controls.Add(this.txtDetails);
			this.panMainMenu.Controls.Add(this.lblHead);
			this.panMainMenu.Controls.Add(this.listProtocol);
			this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panMainMenu.Location = new System.Drawing.Point(0, 0);
			this.panMainMenu.Name = "panMainMenu";
			this.panMainMenu.Size = new System.Drawing.Size(1053, 626);
			this.panMainMenu.TabIndex = 12;
			//
			//lblCount
			//
			this.lblCount.ForeColor = System.Drawing.Color.FromArgb(116, 198, 234);
			this.lblCount.Location = new System.Drawing.Point(497, 63);
			this.lblCount.Name = "lblCount";
			this.lblCount.Size = new System.Drawing.Size(331, 15);
			this.lblCount.TabIndex = 34;
			this.lblCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
			//
			//linkUpdate
			//
			this.linkUpdate.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.linkUpdate.AutoSize = true;
			this.linkUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.linkUpdate.Image = (System.Drawing.Image)resources.GetObject("linkUpdate.Image");
			this.linkUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkUpdate.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkUpdate.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.linkUpdate.Location = new System.Drawing.Point(273, 65);
			this.linkUpdate.Name = "linkUpdate";
			this.linkUpdate.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.linkUpdate.Size = new System.Drawing.Size(99, 15);
			this.linkUpdate.TabIndex = 51;
			this.linkUpdate.TabStop = true;
			this.linkUpdate.Text = "Aktualisieren";
			this.linkUpdate.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.linkUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpdate_LinkClicked);
			//
			//LinkLabel1
			//
			this.LinkLabel1.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.LinkLabel1.AutoSize = true;
			this.LinkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.LinkLabel1.Image = (System.Drawing.Image)resources.GetObject("LinkLabel1.Image");
			this.LinkLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LinkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.LinkLabel1.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.LinkLabel1.Location = new System.Drawing.Point(859, 63);
			this.LinkLabel1.Name = "LinkLabel1";
			this.LinkLabel1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.LinkLabel1.Size = new System.Drawing.Size(139, 15);
			this.LinkLabel1.TabIndex = 41;
			this.LinkLabel1.TabStop = true;
			this.LinkLabel1.Text = "Protokoll bereinigen";
			this.LinkLabel1.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.LinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel1_LinkClicked);
			//
			//grpFilter
			//
			this.grpFilter.Controls.Add(this.chkSYSTEM);
			this.grpFilter.Controls.Add(this.chkAV);
			this.grpFilter.Controls.Add(this.chkPROTOCOL);
			this.grpFilter.Controls.Add(this.chkLOGINTRIES);
			this.grpFilter.Controls.Add(this.chkSHIFTTEMPLATES);
			this.grpFilter.Controls.Add(this.chkSHIFTMANAGEMENT);
			this.grpFilter.Controls.Add(this.chkGARAGE);
			this.grpFilter.Controls.Add(this.chkSTAFF);
			this.grpFilter.Controls.Add(this.chkVEHICLES);
			this.grpFilter.Controls.Add(this.cboLimit);
			this.grpFilter.Controls.Add(this.cboUser);
			this.grpFilter.Controls.Add(this.chkHOLIDAYS);
			this.grpFilter.Controls.Add(this.chkSHIFTS);
			this.grpFilter.Controls.Add(this.chkCOURT);
			this.grpFilter.Controls.Add(this.linkUpdateList);
			this.grpFilter.ForeColor = System.Drawing.Color.Black;
			this.grpFilter.Location = new System.Drawing.Point(64, 392);
			this.grpFilter.Name = "grpFilter";
			this.grpFilter.Size = new System.Drawing.Size(609, 197);
			this.grpFilter.TabIndex = 32;
			this.grpFilter.TabStop = false;
			this.grpFilter.Text = "Protokoll-Ansicht filtern";
			//
			//chkSYSTEM
			//
			this.chkSYSTEM.Checked = true;
			this.chkSYSTEM.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSYSTEM.ForeColor = System.Drawing.Color.Black;
			this.chkSYSTEM.Image = (System.Drawing.Image)resources.GetObject("chkSYSTEM.Image");
			this.chkSYSTEM.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkSYSTEM.Location = new System.Drawing.Point(416, 117);
			this.chkSYSTEM.Name = "chkSYSTEM";
			this.chkSYSTEM.Size = new System.Drawing.Size(170, 27);
			this.chkSYSTEM.TabIndex = 47;
			this.chkSYSTEM.Text = "      System / Workshop";
			this.chkSYSTEM.UseVisualStyleBackColor = true;
			//
			//chkAV
			//
			this.chkAV.Checked = true;
			this.chkAV.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAV.ForeColor = System.Drawing.Color.Black;
			this.chkAV.Image = (System.Drawing.Image)resources.GetObject("chkAV.Image");
			this.chkAV.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkAV.Location = new System.Drawing.Point(26, 117);
			this.chkAV.Name = "chkAV";
			this.chkAV.Size = new System.Drawing.Size(168, 27);
			this.chkAV.TabIndex = 46;
			this.chkAV.Text = "      Dienstzeiten";
			this.chkAV.UseVisualStyleBackColor = true;
			this.chkAV.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//chkPROTOCOL
			//
			this.chkPROTOCOL.Checked = true;
			this.chkPROTOCOL.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPROTOCOL.ForeColor = System.Drawing.Color.Black;
			this.chkPROTOCOL.Image = (System.Drawing.Image)resources.GetObject("chkPROTOCOL.Image");
			this.chkPROTOCOL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkPROTOCOL.Location = new System.Drawing.Point(416, 89);
			this.chkPROTOCOL.Name = "chkPROTOCOL";
			this.chkPROTOCOL.Size = new System.Drawing.Size(170, 27);
			this.chkPROTOCOL.TabIndex = 45;
			this.chkPROTOCOL.Text = "      Betriebs-Protokoll";
			this.chkPROTOCOL.UseVisualStyleBackColor = true;
			this.chkPROTOCOL.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//chkLOGINTRIES
			//
			this.chkLOGINTRIES.ForeColor = System.Drawing.Color.Black;
			this.chkLOGINTRIES.Image = (System.Drawing.Image)resources.GetObject("chkLOGINTRIES.Image");
			this.chkLOGINTRIES.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkLOGINTRIES.Location = new System.Drawing.Point(416, 61);
			this.chkLOGINTRIES.Name = "chkLOGINTRIES";
			this.chkLOGINTRIES.Size = new System.Drawing.Size(170, 27);
			this.chkLOGINTRIES.TabIndex = 44;
			this.chkLOGINTRIES.Text = "      Anmeldeversuche";
			this.chkLOGINTRIES.UseVisualStyleBackColor = true;
			this.chkLOGINTRIES.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//chkSHIFTTEMPLATES
			//
			this.chkSHIFTTEMPLATES.Checked = true;
			this.chkSHIFTTEMPLATES.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSHIFTTEMPLATES.ForeColor = System.Drawing.Color.Black;
			this.chkSHIFTTEMPLATES.Image = (System.Drawing.Image)resources.GetObject("chkSHIFTTEMPLATES.Image");
			this.chkSHIFTTEMPLATES.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkSHIFTTEMPLATES.Location = new System.Drawing.Point(416, 33);
			this.chkSHIFTTEMPLATES.Name = "chkSHIFTTEMPLATES";
			this.chkSHIFTTEMPLATES.Size = new System.Drawing.Size(170, 27);
			this.chkSHIFTTEMPLATES.TabIndex = 43;
			this.chkSHIFTTEMPLATES.Text = "      Dienstplan-Vorlagen";
			this.chkSHIFTTEMPLATES.UseVisualStyleBackColor = true;
			this.chkSHIFTTEMPLATES.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//chkSHIFTMANAGEMENT
			//
			this.chkSHIFTMANAGEMENT.Checked = true;
			this.chkSHIFTMANAGEMENT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSHIFTMANAGEMENT.ForeColor = System.Drawing.Color.Black;
			this.chkSHIFTMANAGEMENT.Image = (System.Drawing.Image)resources.GetObject("chkSHIFTMANAGEMENT.Image");
			this.chkSHIFTMANAGEMENT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkSHIFTMANAGEMENT.Location = new System.Drawing.Point(237, 117);
			this.chkSHIFTMANAGEMENT.Name = "chkSHIFTMANAGEMENT";
			this.chkSHIFTMANAGEMENT.Size = new System.Drawing.Size(157, 27);
			this.chkSHIFTMANAGEMENT.TabIndex = 42;
			this.chkSHIFTMANAGEMENT.Text = "      Dienstplanung";
			this.chkSHIFTMANAGEMENT.UseVisualStyleBackColor = true;
			this.chkSHIFTMANAGEMENT.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//chkGARAGE
			//
			this.chkGARAGE.Checked = true;
			this.chkGARAGE.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkGARAGE.ForeColor = System.Drawing.Color.Black;
			this.chkGARAGE.Image = (System.Drawing.Image)resources.GetObject("chkGARAGE.Image");
			this.chkGARAGE.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkGARAGE.Location = new System.Drawing.Point(237, 89);
			this.chkGARAGE.Name = "chkGARAGE";
			this.chkGARAGE.Size = new System.Drawing.Size(157, 27);
			this.chkGARAGE.TabIndex = 41;
			this.chkGARAGE.Text = "      Werkstatt";
			this.chkGARAGE.UseVisualStyleBackColor = true;
			this.chkGARAGE.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//chkSTAFF
			//
			this.chkSTAFF.Checked = true;
			this.chkSTAFF.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSTAFF.ForeColor = System.Drawing.Color.Black;
			this.chkSTAFF.Image = (System.Drawing.Image)resources.GetObject("chkSTAFF.Image");
			this.chkSTAFF.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkSTAFF.Location = new System.Drawing.Point(237, 33);
			this.chkSTAFF.Name = "chkSTAFF";
			this.chkSTAFF.Size = new System.Drawing.Size(168, 27);
			this.chkSTAFF.TabIndex = 40;
			this.chkSTAFF.Text = "      Mitarbeiterverwaltung";
			this.chkSTAFF.UseVisualStyleBackColor = true;
			this.chkSTAFF.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//chkVEHICLES
			//
			this.chkVEHICLES.Checked = true;
			this.chkVEHICLES.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkVEHICLES.ForeColor = System.Drawing.Color.Black;
			this.chkVEHICLES.Image = (System.Drawing.Image)resources.GetObject("chkVEHICLES.Image");
			this.chkVEHICLES.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkVEHICLES.Location = new System.Drawing.Point(237, 61);
			this.chkVEHICLES.Name = "chkVEHICLES";
			this.chkVEHICLES.Size = new System.Drawing.Size(157, 27);
			this.chkVEHICLES.TabIndex = 39;
			this.chkVEHICLES.Text = "      Fuhrparkverwaltung";
			this.chkVEHICLES.UseVisualStyleBackColor = true;
			this.chkVEHICLES.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//cboLimit
			//
			this.cboLimit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLimit.FormattingEnabled = true;
			this.cboLimit.Items.AddRange(new object[] { "Alle Einträge", "Letzte 100 Einträge", "Letzte 500 Einträge", "Letzte 1000 Einträge" });
			this.cboLimit.Location = new System.Drawing.Point(278, 155);
			this.cboLimit.Name = "cboLimit";
			this.cboLimit.Size = new System.Drawing.Size(193, 23);
			this.cboLimit.TabIndex = 32;
			//
			//cboUser
			//
			this.cboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUser.FormattingEnabled = true;
			this.cboUser.Location = new System.Drawing.Point(26, 155);
			this.cboUser.Name = "cboUser";
			this.cboUser.Size = new System.Drawing.Size(246, 23);
			this.cboUser.TabIndex = 34;
			//
			//chkHOLIDAYS
			//
			this.chkHOLIDAYS.Checked = true;
			this.chkHOLIDAYS.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkHOLIDAYS.ForeColor = System.Drawing.Color.Black;
			this.chkHOLIDAYS.Image = (System.Drawing.Image)resources.GetObject("chkHOLIDAYS.Image");
			this.chkHOLIDAYS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkHOLIDAYS.Location = new System.Drawing.Point(26, 89);
			this.chkHOLIDAYS.Name = "chkHOLIDAYS";
			this.chkHOLIDAYS.Size = new System.Drawing.Size(205, 27);
			this.chkHOLIDAYS.TabIndex = 38;
			this.chkHOLIDAYS.Text = "      Urlaubsanträge/-verwaltung";
			this.chkHOLIDAYS.UseVisualStyleBackColor = true;
			this.chkHOLIDAYS.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//chkSHIFTS
			//
			this.chkSHIFTS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.chkSHIFTS.Checked = true;
			this.chkSHIFTS.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSHIFTS.ForeColor = System.Drawing.Color.Black;
			this.chkSHIFTS.Image = (System.Drawing.Image)resources.GetObject("chkSHIFTS.Image");
			this.chkSHIFTS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkSHIFTS.Location = new System.Drawing.Point(26, 61);
			this.chkSHIFTS.Name = "chkSHIFTS";
			this.chkSHIFTS.Size = new System.Drawing.Size(205, 27);
			this.chkSHIFTS.TabIndex = 37;
			this.chkSHIFTS.Text = "      Dienstabsolvierung";
			this.chkSHIFTS.UseVisualStyleBackColor = true;
			this.chkSHIFTS.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//chkCOURT
			//
			this.chkCOURT.Checked = true;
			this.chkCOURT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCOURT.ForeColor = System.Drawing.Color.Black;
			this.chkCOURT.Image = (System.Drawing.Image)resources.GetObject("chkCOURT.Image");
			this.chkCOURT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chkCOURT.Location = new System.Drawing.Point(26, 33);
			this.chkCOURT.Name = "chkCOURT";
			this.chkCOURT.Size = new System.Drawing.Size(205, 27);
			this.chkCOURT.TabIndex = 35;
			this.chkCOURT.Text = "      Betriebshof";
			this.chkCOURT.UseVisualStyleBackColor = true;
			this.chkCOURT.CheckedChanged += new System.EventHandler(this.FILTERCHECKBOX_CheckedChanged);
			//
			//linkUpdateList
			//
			this.linkUpdateList.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.linkUpdateList.AutoSize = true;
			this.linkUpdateList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.linkUpdateList.Image = (System.Drawing.Image)resources.GetObject("linkUpdateList.Image");
			this.linkUpdateList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkUpdateList.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkUpdateList.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.linkUpdateList.Location = new System.Drawing.Point(494, 158);
			this.linkUpdateList.Name = "linkUpdateList";
			this.linkUpdateList.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.linkUpdateList.Size = new System.Drawing.Size(87, 15);
			this.linkUpdateList.TabIndex = 30;
			this.linkUpdateList.TabStop = true;
			this.linkUpdateList.Text = "Anwenden";
			this.linkUpdateList.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.linkUpdateList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkUpdateList_LinkClicked);
			//
			//txtDetails
			//
			this.txtDetails.BackColor = System.Drawing.Color.FromArgb(230, 230, 230);
			this.txtDetails.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDetails.ForeColor = System.Drawing.Color.Black;
			this.txtDetails.Location = new System.Drawing.Point(679, 392);
			this.txtDetails.Multiline = true;
			this.txtDetails.Name = "txtDetails";
			this.txtDetails.ReadOnly = true;
			this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDetails.Size = new System.Drawing.Size(319, 197);
			this.txtDetails.TabIndex = 31;
			//
			//lblHead
			//
			this.lblHead.AutoSize = true;
			this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblHead.ForeColor = System.Drawing.Color.Black;
			this.lblHead.Location = new System.Drawing.Point(104, 60);
			this.lblHead.Name = "lblHead";
			this.lblHead.Size = new System.Drawing.Size(134, 20);
			this.lblHead.TabIndex = 8;
			this.lblHead.Text = "Betriebs-Protokoll";
			//
			//listProtocol
			//
			this.listProtocol.BackColor = System.Drawing.Color.FromArgb(250, 250, 250);
			this.listProtocol.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listProtocol.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.ColumnHeader5, this.ColumnHeader4, this.ColumnHeader2, this.ColumnHeader1 });
			this.listProtocol.ForeColor = System.Drawing.Color.Black;
			this.listProtocol.FullRowSelect = true;
			this.listProtocol.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listProtocol.HideSelection = false;
			this.listProtocol.Location = new System.Drawing.Point(64, 103);
			this.listProtocol.MultiSelect = false;
			this.listProtocol.Name = "listProtocol";
			this.listProtocol.Size = new System.Drawing.Size(934, 272);
			this.listProtocol.SmallImageList = this.imglistProtocolIcons;
			this.listProtocol.TabIndex = 9;
			this.listProtocol.UseCompatibleStateImageBehavior = false;
			this.listProtocol.View = System.Windows.Forms.View.Details;
			this.listProtocol.SelectedIndexChanged += new System.EventHandler(this.listProtocol_SelectedIndexChanged);
			//
			//ColumnHeader5
			//
			this.ColumnHeader5.Text = "Bereich";
			this.ColumnHeader5.Width = 220;
			//
			//ColumnHeader4
			//
			this.ColumnHeader4.Text = "Aktion";
			this.ColumnHeader4.Width = 380;
			//
			//ColumnHeader2
			//
			this.ColumnHeader2.Text = "Mitarbeiter";
			this.ColumnHeader2.Width = 140;
			//
			//ColumnHeader1
			//
			this.ColumnHeader1.Text = "Zeitstempel";
			this.ColumnHeader1.Width = 150;
			//
			//imglistProtocolIcons
			//
			this.imglistProtocolIcons.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imglistProtocolIcons.ImageStream");
			this.imglistProtocolIcons.TransparentColor = System.Drawing.Color.Transparent;
			this.imglistProtocolIcons.Images.SetKeyName(0, "chkCOURT.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(1, "chkSHIFTS.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(2, "chkHOLIDAYS.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(3, "chkVEHICLES.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(4, "chkSTAFF.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(5, "chkGARAGE.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(6, "chkSHIFTMANAGEMENT.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(7, "chkSHIFTTEMPLATES.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(8, "chkLOGINTRIES.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(9, "chkPROTOCOL.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(10, "chkAV.Image.png");
			this.imglistProtocolIcons.Images.SetKeyName(11, "TalteTorLogo.png");
			//
			//PictureBox2
			//
			this.PictureBox2.Image = (System.Drawing.Image)resources.GetObject("PictureBox2.Image");
			this.PictureBox2.Location = new System.Drawing.Point(64, 54);
			this.PictureBox2.Name = "PictureBox2";
			this.PictureBox2.Size = new System.Drawing.Size(32, 32);
			this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBox2.TabIndex = 15;
			this.PictureBox2.TabStop = false;
			//
			//Protocol
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1053, 626);
			this.Controls.Add(this.PictureBox2);
			this.Controls.Add(this.panMainMenu);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Protocol";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Betriebs-Protokoll";
			this.panMainMenu.ResumeLayout(false);
			this.panMainMenu.PerformLayout();
			this.grpFilter.ResumeLayout(false);
			this.grpFilter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Panel panMainMenu;
		private System.Windows.Forms.Label lblCount;
		private System.Windows.Forms.LinkLabel linkUpdate;
		private System.Windows.Forms.LinkLabel LinkLabel1;
		private System.Windows.Forms.GroupBox grpFilter;
		private System.Windows.Forms.CheckBox chkAV;
		private System.Windows.Forms.CheckBox chkPROTOCOL;
		private System.Windows.Forms.CheckBox chkLOGINTRIES;
		private System.Windows.Forms.CheckBox chkSHIFTTEMPLATES;
		private System.Windows.Forms.CheckBox chkSHIFTMANAGEMENT;
		private System.Windows.Forms.CheckBox chkGARAGE;
		private System.Windows.Forms.CheckBox chkSTAFF;
		private System.Windows.Forms.CheckBox chkVEHICLES;
		private System.Windows.Forms.ComboBox cboLimit;
		private System.Windows.Forms.ComboBox cboUser;
		private System.Windows.Forms.CheckBox chkHOLIDAYS;
		private System.Windows.Forms.CheckBox chkSHIFTS;
		private System.Windows.Forms.CheckBox chkCOURT;
		private System.Windows.Forms.LinkLabel linkUpdateList;
		private System.Windows.Forms.TextBox txtDetails;
		private System.Windows.Forms.Label lblHead;
		private System.Windows.Forms.ListView listProtocol;
		private System.Windows.Forms.ColumnHeader ColumnHeader1;
		private System.Windows.Forms.ColumnHeader ColumnHeader2;
		private System.Windows.Forms.ColumnHeader ColumnHeader4;
		private System.Windows.Forms.ColumnHeader ColumnHeader5;
		private System.Windows.Forms.ImageList imglistProtocolIcons;
		private System.Windows.Forms.PictureBox PictureBox2;
		private System.Windows.Forms.CheckBox chkSYSTEM;
	}
}
