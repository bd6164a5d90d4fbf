using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaRo
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class WorkshopEdit : System.Windows.Forms.Form
	{
		
		//Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
		[System.Diagnostics.DebuggerNonUserCode()]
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
		
		//Wird vom Windows Form-Designer benötigt.
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Create shows empty fields and the hint. Edit fills the fields from EditWorkshop.
		/// </summary>
		public enum Modus
		{
			Create = 1,
			Edit = 2
		}
		
		/// <summary>
		/// Must be set before showing when CurrentMode is Edit. The Create paths never read it.
		/// </summary>
		public TypeWorkshop EditWorkshop;
		/// <summary>
		/// The default value 0 matches neither member, so an unset mode takes the Edit paths.
		/// </summary>
		public Modus CurrentMode;
		
		private void CustomizeComponent()
		{
			// The hint colour is set in both themes; only its visibility depends on the mode.
			lblCreateHint.ForeColor = BETRIEB.B_ColorLightText;
			if (!BETRIEB.Setting_DarkMode)
			{
				BackColor = BETRIEB.B_Color1;
				lblHead.ForeColor = BETRIEB.B_Color1_Dark;
				lblItemID.ForeColor = BETRIEB.B_Color1_Dark;
				lblItemType.ForeColor = BETRIEB.B_Color1_Dark;
				lblItemName.ForeColor = BETRIEB.B_Color1_Dark;
				lblItemAuthor.ForeColor = BETRIEB.B_Color1_Dark;
				lblItemLink.ForeColor = BETRIEB.B_Color1_Dark;
				lblImageLink.ForeColor = BETRIEB.B_Color1_Dark;
			}
			else
			{
				BackColor = BETRIEB.B_Color1_Dark;
				lblHead.ForeColor = BETRIEB.B_Color1;
				lblItemID.ForeColor = BETRIEB.B_Color1;
				lblItemType.ForeColor = BETRIEB.B_Color1;
				lblItemName.ForeColor = BETRIEB.B_Color1;
				lblItemAuthor.ForeColor = BETRIEB.B_Color1;
				lblItemLink.ForeColor = BETRIEB.B_Color1;
				lblImageLink.ForeColor = BETRIEB.B_Color1;
			}
		}
		
		private System.Windows.Forms.Label lblHead;
		private System.Windows.Forms.Label lblItemID;
		private System.Windows.Forms.Label lblItemType;
		private System.Windows.Forms.Label lblItemName;
		private System.Windows.Forms.Label lblItemAuthor;
		private System.Windows.Forms.Label lblItemLink;
		private System.Windows.Forms.Label lblImageLink;
		private System.Windows.Forms.TextBox txtItemID;
		private System.Windows.Forms.TextBox txtItemAuthor;
		private System.Windows.Forms.TextBox txtItemLink;
		private System.Windows.Forms.TextBox txtImageLink;
		private System.Windows.Forms.TextBox txtItemName;
		private System.Windows.Forms.ComboBox cboItemType;
		private System.Windows.Forms.Label lblCreateHint;
		private System.Windows.Forms.LinkLabel linkLblSave;

		public WorkshopEdit() : base()
		{
			this.KeyDown += this.CloseByEscape;

			Load += WorkshopEdit_Load;

			//Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();

			//Fügen Sie Initialisierungen nach dem InitializeComponent()-Aufruf hinzu
			CustomizeComponent();
		}

		private void CloseByEscape(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}
		
		private void WorkshopEdit_Load(object sender, System.EventArgs e)
		{
			if (CurrentMode == Modus.Create)
			{
				lblHead.Text = "Neuen Eintrag hinzufügen";

				txtItemID.Text = "";
				txtItemName.Text = "";
				txtItemAuthor.Text = "";
				txtItemLink.Text = "";
				txtImageLink.Text = "";

				// Create always starts at the first type in the designer list.
				cboItemType.SelectedIndex = 0;

				txtItemID.SelectAll();
				txtItemID.Focus();

				lblCreateHint.Visible = true;
			}
			else
			{
				lblHead.Text = "Workshop Eintrag bearbeiten";
				
				try
				{
					cboItemType.SelectedItem = EditWorkshop.Type;
					// A type not in the list selects nothing and throws nothing, so it is thrown here
					// for the fallback below.
					if (cboItemType.SelectedIndex < 0) throw new Exception();
				}
				catch (Exception ex)
				{
					// Falls back to the first type when the stored type is not one of the list
					// entries.
					cboItemType.SelectedIndex = 0;
				}
				

				txtItemID.Text = EditWorkshop.WSID;
				txtItemName.Text = EditWorkshop.Name;
				txtItemAuthor.Text = EditWorkshop.Author;
				txtItemLink.Text = EditWorkshop.WSLink;
				txtImageLink.Text = EditWorkshop.Image;

				txtItemID.SelectAll();
				txtItemID.Focus();

				lblCreateHint.Visible = false;
			}

			// This is the same test as textboxes_TextChanged, and the two must stay alike. Setting
			// Text to an unchanged value raises no TextChanged, so the save link's state is set
			// here once. Item ID and image link are not required.
			if (txtItemName.Text != "" & 
			    txtItemAuthor.Text != "" & 
			    txtItemLink.Text != "")
			{
				linkLblSave.Enabled = true;
			}
			else
			{
				linkLblSave.Enabled = false;
			}
		}
		
		private void linkLblSave_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// An empty item ID is taken from the workshop link by stripping either of the two
			// known link prefixes. For example, prefix + "123" gives "123", while a link in any
			// other form is used whole. This runs before both modes.
			if (txtItemID.Text == "")
			{
				txtItemID.Text = txtItemLink.Text.Replace("https://steamcommunity.com/sharedfiles/filedetails/?id=", "");
				txtItemID.Text = txtItemID.Text.Replace("https://steamcommunity.com/workshop/filedetails/?id=", "");
			}

			if (CurrentMode == Modus.Create)
			{
				// Every typed value is trimmed and URL-encoded; uid is sent as it is.
				string postValues = "";
				postValues += "uid=" + My.MyProject.Forms.Form1.ActiveUserID;
				postValues += "&action=create";
				postValues += "&item_id=" + System.Web.HttpUtility.UrlEncode(txtItemID.Text.Trim());
				postValues += "&item_name=" + System.Web.HttpUtility.UrlEncode(txtItemName.Text.Trim());
				postValues += "&item_author=" + System.Web.HttpUtility.UrlEncode(txtItemAuthor.Text.Trim());
				postValues += "&item_link=" + System.Web.HttpUtility.UrlEncode(txtItemLink.Text.Trim());
				postValues += "&image_link=" + System.Web.HttpUtility.UrlEncode(txtImageLink.Text.Trim());
				
				// With no selection, item_type is sent empty rather than left out.
				if (cboItemType.SelectedIndex >= 0)
				{
					postValues += "&item_type=" +
					              System.Web.HttpUtility.UrlEncode(cboItemType.SelectedItem.ToString().Trim()); 
				}
				else
				{
					postValues += "&item_type=";
				}

				My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[]
					                                              {new ServerContactJob("client_admin_workshop.php", "post", postValues, 0)}, true);

				// Only the exact reply "OK" counts as success. DialogResult.OK then tells the
				// caller that something was saved.
				if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "OK")
				{
					DialogResult = DialogResult.OK;

					MessageBox.Show("Der Eintrag wurde erfolgreich erstellt", "Eintrag erstellt", MessageBoxButtons.OK, MessageBoxIcon.Information);
					
					Close();
				}
				else
				{
					// On failure the form stays open with its input, so the user can retry.
					MessageBox.Show("Der Eintrag konnte nicht erstellt werden", "create_failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			else
			{
				string postValues = "";
				postValues += "uid=" + My.MyProject.Forms.Form1.ActiveUserID;
				postValues += "&action=edit";
				// id is the entry's own key and is sent unencoded. item_id carries the workshop
				// item ID.
				postValues += "&id=" + EditWorkshop.ID;
				postValues += "&item_id=" + System.Web.HttpUtility.UrlEncode(txtItemID.Text.Trim());
				postValues += "&item_name=" + System.Web.HttpUtility.UrlEncode(txtItemName.Text.Trim());
				postValues += "&item_author=" + System.Web.HttpUtility.UrlEncode(txtItemAuthor.Text.Trim());
				postValues += "&item_link=" + System.Web.HttpUtility.UrlEncode(txtItemLink.Text.Trim());
				postValues += "&image_link=" + System.Web.HttpUtility.UrlEncode(txtImageLink.Text.Trim());

				if (cboItemType.SelectedIndex >= 0)
				{
					postValues += "&item_type=" +
					              System.Web.HttpUtility.UrlEncode(cboItemType.SelectedItem.ToString().Trim()); 
				}
				else
				{
					postValues += "&item_type=";
				}

				My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[]
					                                              {new ServerContactJob("client_admin_workshop.php", "post", postValues, 0)}, true);

				if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "OK")
				{
					DialogResult = DialogResult.OK;
					MessageBox.Show("Die Änderungen am Eintrag wurden gespeichert.", "Änderungen gespeichert", MessageBoxButtons.OK, MessageBoxIcon.Information);
					Close();
				}
				else
				{
					MessageBox.Show("Die Änderungen am Eintrag konnten nicht gespeichert werden.", "edit_failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					// return keeps the form open with its input after a failed save.
					return;
				}
				
				Close();
			}
		}

		/// <summary>
		/// Handles TextChanged of the name, author, workshop link and image link boxes. Only the
		/// first three decide whether saving is enabled.
		/// </summary>
		private void textboxes_TextChanged(object sender, EventArgs e)
		{
			if (txtItemName.Text != "" & 
				txtItemAuthor.Text != "" & 
				txtItemLink.Text != "")
			{
				linkLblSave.Enabled = true;
			}
			else
			{
				linkLblSave.Enabled = false;
			}
		}

		//HINWEIS: Die folgende Prozedur wird vom Windows Form-Designer benötigt.
		//Sie kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkshopEdit));
			this.lblHead = new System.Windows.Forms.Label();
			this.lblItemID = new System.Windows.Forms.Label();
			this.lblItemType = new System.Windows.Forms.Label();
			this.lblItemName = new System.Windows.Forms.Label();
			this.lblItemAuthor = new System.Windows.Forms.Label();
			this.lblItemLink = new System.Windows.Forms.Label();
			this.lblImageLink = new System.Windows.Forms.Label();
			this.txtItemID = new System.Windows.Forms.TextBox();
			this.txtItemAuthor = new System.Windows.Forms.TextBox();
			this.txtItemLink = new System.Windows.Forms.TextBox();
			this.txtImageLink = new System.Windows.Forms.TextBox();
			this.txtItemName = new System.Windows.Forms.TextBox();
			this.cboItemType = new System.Windows.Forms.ComboBox();
			this.lblCreateHint = new System.Windows.Forms.Label();
			this.linkLblSave = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			// 
			// lblHead
			// 
			this.lblHead.AutoSize = true;
			this.lblHead.Font = new Font("Microsoft Sans Serif", 12);
			this.lblHead.Location = new System.Drawing.Point(21, 28);
			this.lblHead.Name = "lblHead";
			this.lblHead.Size = new System.Drawing.Size(87, 20);
			this.lblHead.TabIndex = 0;
			this.lblHead.Text = "HeadLabel";
			// 
			// lblItemID
			// 
			this.lblItemID.AutoSize = true;
			this.lblItemID.Font = new Font("Microsoft Sans Serif", 9);
			this.lblItemID.Location = new System.Drawing.Point(22, 90);
			this.lblItemID.Name = "lblItemID";
			this.lblItemID.Size = new System.Drawing.Size(50, 15);
			this.lblItemID.TabIndex = 1;
			this.lblItemID.Text = "Item-ID:";
			// 
			// lblItemType
			// 
			this.lblItemType.AutoSize = true;
			this.lblItemType.Font = new Font("Microsoft Sans Serif", 9);
			this.lblItemType.Location = new System.Drawing.Point(22, 120);
			this.lblItemType.Name = "lblItemType";
			this.lblItemType.Size = new System.Drawing.Size(69, 15);
			this.lblItemType.TabIndex = 2;
			this.lblItemType.Text = "Item-Type:*";
			// 
			// lblItemName
			// 
			this.lblItemName.AutoSize = true;
			this.lblItemName.Font = new Font("Microsoft Sans Serif", 9);
			this.lblItemName.Location = new System.Drawing.Point(22, 150);
			this.lblItemName.Name = "lblItemName";
			this.lblItemName.Size = new System.Drawing.Size(77, 15);
			this.lblItemName.TabIndex = 3;
			this.lblItemName.Text = "Item-Name:*";
			// 
			// lblItemAuthor
			// 
			this.lblItemAuthor.AutoSize = true;
			this.lblItemAuthor.Font = new Font("Microsoft Sans Serif", 9);
			this.lblItemAuthor.Location = new System.Drawing.Point(22, 180);
			this.lblItemAuthor.Name = "lblItemAuthor";
			this.lblItemAuthor.Size = new System.Drawing.Size(78, 15);
			this.lblItemAuthor.TabIndex = 4;
			this.lblItemAuthor.Text = "Item-Author:*";
			// 
			// lblItemLink
			// 
			this.lblItemLink.AutoSize = true;
			this.lblItemLink.Font = new Font("Microsoft Sans Serif", 9);
			this.lblItemLink.Location = new System.Drawing.Point(22, 210);
			this.lblItemLink.Name = "lblItemLink";
			this.lblItemLink.Size = new System.Drawing.Size(97, 15);
			this.lblItemLink.TabIndex = 5;
			this.lblItemLink.Text = "Workshop-Link:*";
			// 
			// lblImageLink
			// 
			this.lblImageLink.AutoSize = true;
			this.lblImageLink.Font = new Font("Microsoft Sans Serif", 9);
			this.lblImageLink.Location = new System.Drawing.Point(22, 240);
			this.lblImageLink.Name = "lblImageLink";
			this.lblImageLink.Size = new System.Drawing.Size(77, 15);
			this.lblImageLink.TabIndex = 6;
			this.lblImageLink.Text = "Image-Link:*";
			// 
			// txtItemID
			// 
			this.txtItemID.Location = new System.Drawing.Point(131, 89);
			this.txtItemID.Name = "txtItemID";
			this.txtItemID.Size = new System.Drawing.Size(143, 20);
			this.txtItemID.TabIndex = 7;
			// 
			// txtItemAuthor
			// 
			this.txtItemAuthor.Location = new System.Drawing.Point(131, 179);
			this.txtItemAuthor.Name = "txtItemAuthor";
			this.txtItemAuthor.Size = new System.Drawing.Size(194, 20);
			this.txtItemAuthor.TabIndex = 9;
			this.txtItemAuthor.TextChanged += this.textboxes_TextChanged;
			// 
			// txtItemLink
			// 
			this.txtItemLink.Location = new System.Drawing.Point(131, 209);
			this.txtItemLink.Name = "txtItemLink";
			this.txtItemLink.Size = new System.Drawing.Size(257, 20);
			this.txtItemLink.TabIndex = 10;
			this.txtItemLink.TextChanged += this.textboxes_TextChanged;
			// 
			// txtImageLink
			// 
			this.txtImageLink.Location = new System.Drawing.Point(131, 239);
			this.txtImageLink.Name = "txtImageLink";
			this.txtImageLink.Size = new System.Drawing.Size(257, 20);
			this.txtImageLink.TabIndex = 11;
			this.txtImageLink.TextChanged += this.textboxes_TextChanged;
			// 
			// txtItemName
			// 
			this.txtItemName.Location = new System.Drawing.Point(131, 149);
			this.txtItemName.Name = "txtItemName";
			this.txtItemName.Size = new System.Drawing.Size(194, 20);
			this.txtItemName.TabIndex = 8;
			this.txtItemName.TextChanged += this.textboxes_TextChanged;
			// 
			// cboItemType
			// 
			this.cboItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboItemType.FormattingEnabled = true;
			this.cboItemType.Items.AddRange(new object[] {"Fahrzeug (Rails of LOTUS)", "Fahrzeug (Streets of LOTUS)", "Fahrzeug (Wings of LOTUS)", "Karte", "Objekt", "Repaint", "Modul", "FIS", "Fahrplan", "Language-File", "Font", "Plugin"});
			this.cboItemType.Location = new System.Drawing.Point(131, 119);
			this.cboItemType.Name = "cboItemType";
			this.cboItemType.Size = new System.Drawing.Size(194, 21);
			this.cboItemType.TabIndex = 12;
			// 
			// lblCreateHint
			// 
			this.lblCreateHint.AutoSize = true;
			this.lblCreateHint.ForeColor = System.Drawing.Color.Black;
			this.lblCreateHint.Location = new System.Drawing.Point(22, 288);
			this.lblCreateHint.Name = "lblCreateHint";
			this.lblCreateHint.Size = new System.Drawing.Size(334, 26);
			this.lblCreateHint.TabIndex = 13;
			this.lblCreateHint.Text = "Nach der Erstellung ist der Eintrag standartmäßig versteckt und muss \r\nmanuell fr" +
"eigeschaltet werden.";
			this.lblCreateHint.Visible = false;
			// 
			// linkLblSave
			// 
			this.linkLblSave.ActiveLinkColor = Color.DarkOrange;
			this.linkLblSave.AutoSize = true;
			this.linkLblSave.Font = new Font("Microsoft Sans Serif", 9);
			this.linkLblSave.Image = (System.Drawing.Image)resources.GetObject("linkLblSave.Image");
			this.linkLblSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkLblSave.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkLblSave.LinkColor = Color.FromArgb(0, 120, 115);
			this.linkLblSave.Location = new System.Drawing.Point(286, 337);
			this.linkLblSave.Name = "linkLblSave";
			this.linkLblSave.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.linkLblSave.Size = new System.Drawing.Size(102, 15);
			this.linkLblSave.TabIndex = 14;
			this.linkLblSave.TabStop = true;
			this.linkLblSave.Text = "Übernehmen";
			this.linkLblSave.VisitedLinkColor = Color.FromArgb(0, 120, 115);
			this.linkLblSave.LinkClicked += this.linkLblSave_LinkClicked;
			// 
			// WorkshopEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(409, 371);
			this.Controls.Add(this.linkLblSave);
			this.Controls.Add(this.lblCreateHint);
			this.Controls.Add(this.cboItemType);
			this.Controls.Add(this.txtImageLink);
			this.Controls.Add(this.txtItemLink);
			this.Controls.Add(this.txtItemAuthor);
			this.Controls.Add(this.txtItemName);
			this.Controls.Add(this.txtItemID);
			this.Controls.Add(this.lblImageLink);
			this.Controls.Add(this.lblItemLink);
			this.Controls.Add(this.lblItemAuthor);
			this.Controls.Add(this.lblItemName);
			this.Controls.Add(this.lblItemType);
			this.Controls.Add(this.lblItemID);
			this.Controls.Add(this.lblHead);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "WorkshopEdit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "WorkshopEdit";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
