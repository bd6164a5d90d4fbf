/*
 * Shows one day's shift plan, loaded from the server into an embedded browser, and moves between
 * days by an offset from today. SelectedPlan_DaysFromToday is shared state: Load sets it to 0, the
 * two buttons change it, and UpdateNaviButtons turns it into labels and a page request. The loaded
 * page reports clicks by changing its document title to a "VEHICLE:" or "SHIFT:" prefix plus a
 * value. The title handler then fetches XML from the server and opens a detail dialog, while
 * LinkActionRunning blocks a second title from being handled at the same time.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace SelsaRo
{
	public class DriverShiftPlan : Form
	{
		/// <summary>
		/// Offset in days from today; starting at 0, the buttons keep it between 0 and 14 because
		/// Back is hidden at 0 and Next at 14 or more.
		/// </summary>
		public int SelectedPlan_DaysFromToday;
		public System.Collections.Generic.List<DayShiftPlan> DayShiftList = new System.Collections.Generic.List<DayShiftPlan>();
		public System.Collections.Generic.List<TypeIDNameConnect> DriverList = new System.Collections.Generic.List<TypeIDNameConnect>();
		/// <summary>
		/// Set while a title action is handled; cleared by that action's branch or by the next
		/// UpdateNaviButtons.
		/// </summary>
		public bool LinkActionRunning;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel Panel1;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Button linkNext;
		private System.Windows.Forms.Button linkBack;
		private System.Windows.Forms.WebBrowser WebBrowser1;

		/// <summary>
		/// Needs the controls made by InitializeComponent, so the constructor calls it after that.
		/// </summary>
		private void CustomizeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DriverShiftPlan));
			Panel1.BackgroundImage = (System.Drawing.Image)resources.GetObject("Panel1.BackgroundImage");
			linkNext.Image = (System.Drawing.Image)resources.GetObject("linkNext.Image");
			linkBack.Image = (System.Drawing.Image)resources.GetObject("linkBack.Image");
		}

		public DriverShiftPlan()
		{
			// This call is required by the designer.
			InitializeComponent();

			// Add any initialization after the InitializeComponent() call.
			KeyDown += CloseByEscape;
			Load += DriverShiftPlan_Load;

			CustomizeComponent();
		}

		/// <summary>
		/// KeyPreview, set in InitializeComponent, lets the form see key presses before its child
		/// controls.
		/// </summary>
		private void CloseByEscape(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				Close();
			}
		}

		private void DriverShiftPlan_Load(object sender, EventArgs e)
		{
			this.Icon = My.Resources.Resources.icon;

			// Replaces the resource image that CustomizeComponent set.
			Panel1.BackgroundImage = BETRIEB.B_BackgroundImageBar;
			Panel1.BackgroundImageLayout = ImageLayout.Stretch;

			linkBack.ForeColor = System.Drawing.Color.White;
			linkBack.FlatAppearance.MouseOverBackColor = BETRIEB.B_ColorBar1;
			linkNext.ForeColor = System.Drawing.Color.White;
			linkNext.FlatAppearance.MouseOverBackColor = BETRIEB.B_ColorBar1;

			this.WindowState = FormWindowState.Maximized;
			SelectedPlan_DaysFromToday = 0;

			UpdateNaviButtons();
		}

		public void UpdateNaviButtons()
		{
			// For example, offset 3 gives the date three days ahead; Back then shows today+2 and
			// Next shows today+4.
			System.DateTime CurrentDate = System.DateTime.Today.AddDays(SelectedPlan_DaysFromToday);

			lblDate.Text = CurrentDate.ToString("dddd, dd. MMMM yyyy");

			// At offset 1, Back reads "Heute" and the label gets the "Morgen" prefix.
			if (SelectedPlan_DaysFromToday == 1)
			{
				linkBack.Visible = true;
				linkNext.Visible = true;

				linkBack.Text = "  Heute";
				linkNext.Text = System.DateTime.Today.AddDays(SelectedPlan_DaysFromToday + 1).ToString("dd. MMMM") + "  ";

				lblDate.Text = "Morgen   :::   " + lblDate.Text;
			}
			else if (SelectedPlan_DaysFromToday == 0)
			{
				linkBack.Visible = false;
				linkNext.Visible = true;

				linkNext.Text = "Morgen  ";

				lblDate.Text = "Heute   :::   " + lblDate.Text;
			}
			else if (SelectedPlan_DaysFromToday >= 14)
			{
				linkBack.Visible = true;
				linkNext.Visible = false;

				linkBack.Text = "  " + System.DateTime.Today.AddDays(SelectedPlan_DaysFromToday - 1).ToString("dd. MMMM") + "  ";
			}
			else
			{
				linkBack.Visible = true;
				linkNext.Visible = true;

				linkBack.Text = "  " + System.DateTime.Today.AddDays(SelectedPlan_DaysFromToday - 1).ToString("dd. MMMM");
				linkNext.Text = System.DateTime.Today.AddDays(SelectedPlan_DaysFromToday + 1).ToString("dd. MMMM") + "  ";
			}

			// Username and password are URL-encoded; the date uses dd-MM-yyyy, and false keeps the
			// page in this control rather than a new window.
			WebBrowser1.Navigate(INISettings.GetConfiguration("ServerURL", "") + "client_shiftplans_get.php?username=" + System.Web.HttpUtility.UrlEncode(My.MyProject.Forms.Form1.ActiveUsername) + "&password=" + System.Web.HttpUtility.UrlEncode(My.MyProject.Forms.Form1.ActivePassword) + "&date=" + CurrentDate.ToString("dd-MM-yyyy"), false);

			// Clears the flag so titles from the new page are handled again.
			LinkActionRunning = false;
		}

		private void linkNext_Click(object sender, EventArgs e)
		{
			SelectedPlan_DaysFromToday += 1;
			UpdateNaviButtons();
		}

		private void linkBack_Click(object sender, EventArgs e)
		{
			SelectedPlan_DaysFromToday -= 1;
			UpdateNaviButtons();
		}

		private void WebBrowser1_DocumentTitleChanged(object sender, EventArgs e)
		{
			// The flag is set before any server call, so further title changes are ignored until a
			// branch clears it or a day is navigated.
			if (WebBrowser1.DocumentTitle != "" & LinkActionRunning == false)
			{
				LinkActionRunning = true;

				if (WebBrowser1.DocumentTitle.StartsWith("VEHICLE:"))
				{
					// Drops the 8-character "VEHICLE:" prefix; the rest is trimmed when the
					// request is built.
					string FahrzeugNr = WebBrowser1.DocumentTitle.Substring(8);

					My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_vehicle.php", "post", "action=get&wagennummer=" + FahrzeugNr.Trim(), 0) }, true);

					// The reply counts as usable only if it is not "DENIED" and starts with an XML
					// declaration.
					if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" | My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml ") == false)
					{
						Interaction.MsgBox("Abruf der Daten gescheitert.");
						Close();
						return;
					}

					System.Xml.XmlDocument XMLDoc = new System.Xml.XmlDocument();
					// With no resolver, external references in the reply are not fetched while it
					// is parsed.
					XMLDoc.XmlResolver = null;
					XMLDoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);

					// The first child of the root element is taken as the vehicle record.
					TypeVehicle Vehicle = GetVehicle.CreateVBVehicleFromXMLNode((System.Xml.XmlElement)XMLDoc.DocumentElement.ChildNodes[0]);

					VehicleDetails frm = new VehicleDetails();
					frm.CurrentVehicle = Vehicle;

					// ShowDialog blocks, so the flag stays set until the dialog closes.
					frm.ShowDialog();
					frm.Dispose();

					LinkActionRunning = false;
				}
				else if (WebBrowser1.DocumentTitle.StartsWith("SHIFT:"))
				{
					// Drops the 6-character "SHIFT:" prefix.
					string ID = WebBrowser1.DocumentTitle.Substring(6);

					My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_single_shift_get.php", "post", "id=" + ID.Trim(), 0) }, true);

					if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" | My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml ") == false)
					{
						Interaction.MsgBox("Abruf der Daten gescheitert.");
						Close();
						return;
					}

					System.Xml.XmlDocument XMLDoc = new System.Xml.XmlDocument();
					XMLDoc.XmlResolver = null;
					XMLDoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);

					TypeShiftPlanned Shift = GetShift.CreateVBShiftFromXMLNode((System.Xml.XmlElement)XMLDoc.DocumentElement.ChildNodes[0]);

					ShiftDetails frm = new ShiftDetails();
					frm.CurrentShift = Shift;
					frm.ShowReportOption = false;
					frm.ShowDialog();
					frm.Dispose();

					LinkActionRunning = false;

					// After a takeover, the main form switches to its current-shift view and this
					// plan closes.
					if (frm.MyResult == "ShiftTakenOver")
					{
						My.MyProject.Forms.Form1.ActivateCurrentShiftView(true);
						Close();
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Panel1 = new System.Windows.Forms.Panel();
			lblDate = new System.Windows.Forms.Label();
			linkNext = new System.Windows.Forms.Button();
			linkBack = new System.Windows.Forms.Button();
			WebBrowser1 = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();

			// Panel1
			Panel1.Controls.Add(linkBack);
			Panel1.Controls.Add(linkNext);
			Panel1.Controls.Add(lblDate);
			Panel1.Dock = DockStyle.Top;
			Panel1.Location = new System.Drawing.Point(0, 0);
			Panel1.Name = "Panel1";
			Panel1.Size = new System.Drawing.Size(834, 44);
			Panel1.TabIndex = 0;
			Panel1.ResumeLayout(false);

			// lblDate
			lblDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			lblDate.BackColor = System.Drawing.Color.Transparent;
			lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			lblDate.ForeColor = System.Drawing.Color.White;
			lblDate.Location = new System.Drawing.Point(239, 7);
			lblDate.Name = "lblDate";
			lblDate.Size = new System.Drawing.Size(356, 33);
			lblDate.TabIndex = 2;
			lblDate.Text = "DATUM";
			lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

			// linkNext
			linkNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			linkNext.BackColor = System.Drawing.Color.Transparent;
			linkNext.BackgroundImageLayout = ImageLayout.None;
			linkNext.Cursor = Cursors.Hand;
			linkNext.FlatAppearance.BorderSize = 0;
			linkNext.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			linkNext.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 122, 155);
			linkNext.FlatStyle = FlatStyle.Flat;
			linkNext.ForeColor = System.Drawing.Color.FromArgb(116, 198, 234);
			linkNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			linkNext.Location = new System.Drawing.Point(622, 7);
			linkNext.Name = "linkNext";
			linkNext.Size = new System.Drawing.Size(199, 32);
			linkNext.TabIndex = 1;
			linkNext.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			linkNext.TextImageRelation = TextImageRelation.TextBeforeImage;
			linkNext.UseVisualStyleBackColor = false;
			linkNext.Click += linkNext_Click;

			// linkBack
			linkBack.BackColor = System.Drawing.Color.Transparent;
			linkBack.BackgroundImageLayout = ImageLayout.None;
			linkBack.Cursor = Cursors.Hand;
			linkBack.FlatAppearance.BorderSize = 0;
			linkBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			linkBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(49, 122, 155);
			linkBack.FlatStyle = FlatStyle.Flat;
			linkBack.ForeColor = System.Drawing.Color.FromArgb(116, 198, 234);
			linkBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			linkBack.Location = new System.Drawing.Point(12, 7);
			linkBack.Name = "linkBack";
			linkBack.Size = new System.Drawing.Size(199, 32);
			linkBack.TabIndex = 3;
			linkBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			linkBack.TextImageRelation = TextImageRelation.ImageBeforeText;
			linkBack.UseVisualStyleBackColor = false;
			linkBack.Click += linkBack_Click;

			// WebBrowser1
			WebBrowser1.AllowWebBrowserDrop = false;
			WebBrowser1.Dock = DockStyle.Fill;
			WebBrowser1.IsWebBrowserContextMenuEnabled = false;
			WebBrowser1.Location = new System.Drawing.Point(0, 44);
			WebBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
			WebBrowser1.Name = "WebBrowser1";
			WebBrowser1.Size = new System.Drawing.Size(834, 518);
			WebBrowser1.TabIndex = 4;
			WebBrowser1.WebBrowserShortcutsEnabled = false;
			WebBrowser1.DocumentTitleChanged += WebBrowser1_DocumentTitleChanged;

			// DriverShiftPlan
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(834, 562);
			this.Controls.Add(Panel1);
			this.Controls.Add(WebBrowser1);
			this.DoubleBuffered = false;
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.KeyPreview = true;
			this.MinimizeBox = false;
			this.Name = "DriverShiftPlan";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Aktueller Dienstplan";
			this.ResumeLayout(false);
		}
	}
}
