using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace SelsaRo
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class WorkshopForm : System.Windows.Forms.Form
	{
		
		//Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose runs in finally so the form is released even if disposing the designer
			// components throws.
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
		private System.Windows.Forms.Panel panel1;
		List<TypeWorkshop> WorkshopList;

		/// <summary>
		/// WorkshopList must exist before the Load event, which fills it through UpdateList.
		/// </summary>
		public WorkshopForm() : base()
		{

			//Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();

			//Fügen Sie Initialisierungen nach dem InitializeComponent()-Aufruf hinzu
			WorkshopList = new List<TypeWorkshop>();
		}
		
		private void WorkshopForm_Load(object sender, EventArgs e)
		{
			if (BETRIEB.Setting_DarkMode)
			{
				BackColor = BETRIEB.B_Color1_Dark;
				panel1.BackColor = BETRIEB.B_Color1_Dark;
			}
			else
			{
				BackColor = BETRIEB.B_Color1;
				panel1.BackColor = BETRIEB.B_Color1;
			}
			
			UpdateList();
		}

		private void UpdateList()
		{
			// The server call and image downloads below run on the UI thread, so input is blocked
			// and the wait cursor shown until the end of the method.
			Enabled = false;
			Cursor = Cursors.WaitCursor;
			
			// The list is cleared first so that a reload after an edit does not duplicate entries.
			WorkshopList.Clear();
			
			My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] {new ServerContactJob("client_workshop_get.php", "post", "", 0)}, true);

			// The single | evaluates both tests. A DENIED reply also fails the prefix test, and
			// anything not starting with "<?xml " closes the form.
			if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" | !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
			{
				Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly);
				Close();
				return;
			}

			XmlDocument xmlDoc = new XmlDocument();
			// With no resolver, external DTDs and entities in the reply are not fetched.
			xmlDoc.XmlResolver = null;
			xmlDoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);

			XmlElement body = xmlDoc.DocumentElement;

			// Each child is cast to XmlElement, so a text or comment node under the root would
			// throw.
			foreach (XmlElement xmlEntry in body.ChildNodes)
			{
				WorkshopList.Add(GetWorkshop.CreateVBWorkshopFromXMLNode(xmlEntry));
			}

			panel1.Controls.Clear();
			// Each entry takes 90 px, so rows start at y = 20, 110, 200 and so on. Inside a row,
			// the name is at +0, type at +20, author at +35, links at +60 and the separator at
			// +80.
			int lastPos = 20;

			foreach (TypeWorkshop wsItem in WorkshopList)
			{
				PictureBox pbox = new PictureBox();
				// Any download or image-decoding failure leaves the picture empty but still lists
				// the entry.
				try
				{
					using (WebClient webClient = new WebClient())
					{
						pbox.Image = new Bitmap(new MemoryStream(webClient.DownloadData(wsItem.Image)));
					}
				}
				catch (Exception ex)
				{
					pbox.Image = null;
				}
				
				// StretchImage forces every preview into 105x70, which distorts images of other
				// proportions.
				pbox.Size = new Size(105, 70);
				pbox.SizeMode = PictureBoxSizeMode.StretchImage;
				pbox.Location = new Point(10, lastPos);
				panel1.Controls.Add(pbox);


				Label lblName = new Label();
				lblName.Font = new Font("Microsoft Sans Serif", 12);

				// The text colour is the opposite of the background: light text in dark mode, dark
				// text otherwise.
				if (BETRIEB.Setting_DarkMode)
				{
					lblName.ForeColor = BETRIEB.B_Color1;
				}
				else
				{
					lblName.ForeColor = BETRIEB.B_Color1_Dark;
				}
				
				lblName.Text = wsItem.Name;
				lblName.Location = new Point(125, lastPos);
				lblName.AutoSize = false;
				lblName.Size = new Size(260, 20);
				lblName.AutoEllipsis = true;
				panel1.Controls.Add(lblName);


				Label lblType = new Label();
				lblType.Font = new Font("Microsoft Sans Serif", 9);
				if (BETRIEB.Setting_DarkMode)
				{
					lblType.ForeColor = BETRIEB.B_Color1;
				}
				else
				{
					lblType.ForeColor = BETRIEB.B_Color1_Dark;
				}
				lblType.Text = "Type: " + wsItem.Type;
				lblType.Location = new Point(125, lastPos + 20);
				lblType.AutoSize = false;
				lblType.Size = new Size(260, 15);
				panel1.Controls.Add(lblType);


				Label lblAuthor = new Label();
				lblAuthor.Font = new Font("Microsoft Sans Serif", 9);
				if (BETRIEB.Setting_DarkMode)
				{
					lblAuthor.ForeColor = BETRIEB.B_Color1;
				}
				else
				{
					lblAuthor.ForeColor = BETRIEB.B_Color1_Dark;
				}
				lblAuthor.Text = "Author: " + wsItem.Author;
				lblAuthor.Location = new Point(125, lastPos + 35);
				lblAuthor.AutoSize = false;
				lblAuthor.Size = new Size(260, 15);
				panel1.Controls.Add(lblAuthor);


				LinkLabel linkSubscribe = new LinkLabel();
				linkSubscribe.LinkColor = Color.FromArgb(255, 63, 167, 57);
				linkSubscribe.VisitedLinkColor = Color.FromArgb(255, 63, 167, 57);
				linkSubscribe.ActiveLinkColor = Color.DarkOrange;
				linkSubscribe.Text = "Abonnieren";
				// This tag carries only the WSID, which SubscribeWSItem passes to SWDR.exe. The
				// edit link's tag carries the whole entry.
				linkSubscribe.Tag = wsItem.WSID;
				linkSubscribe.Location = new Point(125, lastPos+60);
				linkSubscribe.AutoSize = false;
				linkSubscribe.Size = new Size(150, 20);
				linkSubscribe.LinkBehavior = LinkBehavior.HoverUnderline;
				linkSubscribe.LinkClicked += SubscribeWSItem;
				panel1.Controls.Add(linkSubscribe);

				LinkLabel linkEdit = new LinkLabel();
				linkEdit.LinkColor = Color.FromArgb(255, 63, 167, 57);
				linkEdit.VisitedLinkColor = Color.FromArgb(255, 63, 167, 57);
				linkEdit.ActiveLinkColor = Color.DarkOrange;
				linkEdit.Text = "Bearbeiten";
				linkEdit.Tag = wsItem;
				linkEdit.Location = new Point(280, lastPos + 60);
				linkEdit.Size = new Size(100, 20);
				linkEdit.LinkBehavior = LinkBehavior.HoverUnderline;
				linkEdit.LinkClicked += EditWSItem;
				panel1.Controls.Add(linkEdit);
				
				
				Label separator = new Label();
				separator.AutoSize = false;
				separator.Size = new Size(380, 1);
				separator.BackColor = BETRIEB.B_ColorLighter2;
				separator.Location = new Point(10, lastPos + 80);
				panel1.Controls.Add(separator);
				
				lastPos += 90;
			}
			
			
			Enabled = true;
			Cursor = Cursors.Default;
			panel1.Select();
			panel1.Focus();
		}

		private void SubscribeWSItem(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// The relative path is resolved against the current working directory, not
				// necessarily the program's folder.
				Process.Start(@".\_SWDR\SWDR.exe", ((LinkLabel) sender).Tag.ToString());
			}
			catch (Exception ex)
			{
				MessageBox.Show("Der Eintrag konnte nicht abonniert werden.", "subscribe_failed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			
		}

		private void EditWSItem(object sender, LinkLabelLinkClickedEventArgs e)
		{
			WorkshopEdit editForm = new WorkshopEdit();
			editForm.CurrentMode = WorkshopEdit.Modus.Edit;
			editForm.EditWorkshop = (TypeWorkshop) ((LinkLabel) sender).Tag;
			// Only an OK result rebuilds the list, which refetches all entries and images.
			if (editForm.ShowDialog() == DialogResult.OK)
			{
				UpdateList();
			}
		}

		//HINWEIS: Die folgende Prozedur wird vom Windows Form-Designer benötigt.
		//Sie kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkshopForm));
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Location = new System.Drawing.Point(12, 12);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(420, 426);
			this.panel1.TabIndex = 0;
			// 
			// WorkshopForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(444, 450);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "WorkshopForm";
			this.Text = "WorkshopForm";
			this.Load += new System.EventHandler(this.WorkshopForm_Load);
			this.ResumeLayout(false);

		}
	}
}
