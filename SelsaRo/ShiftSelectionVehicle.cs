/*
 * Lets the user pick one or more vehicles for a shift plan. On load it fetches the vehicle listing
 * as XML through the server dialog, builds VehicleList from it and fills ListView1 in the same
 * order, so a row index is also a VehicleList index, which every handler relies on. Selection
 * changes enable or disable the two links. Choosing stores the vehicle numbers in RESULT and
 * closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace SelsaRo
{
	public class ShiftSelectionVehicle : Form
	{
		//Form überschreibt den Löschvorgang der Basisklasse, um die Komponentenliste zu bereinigen.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//Für den Windows Form-Designer erforderlich.
		private IContainer components;
		//HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
		//Das Bearbeiten mit dem Code-Editor ist nicht möglich.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftSelectionVehicle));
			this.panMainMenu = new System.Windows.Forms.Panel();
			this.linkDetails = new System.Windows.Forms.LinkLabel();
			this.Label1 = new System.Windows.Forms.Label();
			this.linkSet = new System.Windows.Forms.LinkLabel();
			this.ListView1 = new System.Windows.Forms.ListView();
			this.ColumnHeader1 = ((System.Windows.Forms.ColumnHeader)new System.Windows.Forms.ColumnHeader());
			this.ColumnHeader2 = ((System.Windows.Forms.ColumnHeader)new System.Windows.Forms.ColumnHeader());
			this.ColumnHeader5 = ((System.Windows.Forms.ColumnHeader)new System.Windows.Forms.ColumnHeader());
			this.ColumnHeader3 = ((System.Windows.Forms.ColumnHeader)new System.Windows.Forms.ColumnHeader());
			this.ColumnHeader4 = ((System.Windows.Forms.ColumnHeader)new System.Windows.Forms.ColumnHeader());
			this.lblHead = new System.Windows.Forms.Label();
			this.panMainMenu.SuspendLayout();
			this.SuspendLayout();
			//
			//panMainMenu
			//
			this.panMainMenu.BackColor = System.Drawing.Color.Transparent;
			this.panMainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMainMenu.BackgroundImage")));
			this.panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.panMainMenu.Controls.Add(this.linkDetails);
			this.panMainMenu.Controls.Add(this.Label1);
			this.panMainMenu.Controls.Add(this.linkSet);
			this.panMainMenu.Controls.Add(this.ListView1);
			this.panMainMenu.Controls.Add(this.lblHead);
			this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panMainMenu.Location = new System.Drawing.Point(0, 0);
			this.panMainMenu.Name = "panMainMenu";
			this.panMainMenu.Size = new System.Drawing.Size(826, 607);
			this.panMainMenu.TabIndex = 12;
			//
			//linkDetails
			//
			this.linkDetails.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.linkDetails.AutoSize = true;
			this.linkDetails.Enabled = false;
			this.linkDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.linkDetails.Image = ((System.Drawing.Image)(resources.GetObject("linkDetails.Image")));
			this.linkDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkDetails.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkDetails.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.linkDetails.Location = new System.Drawing.Point(41, 557);
			this.linkDetails.Name = "linkDetails";
			this.linkDetails.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.linkDetails.Size = new System.Drawing.Size(123, 15);
			this.linkDetails.TabIndex = 29;
			this.linkDetails.TabStop = true;
			this.linkDetails.Text = "Fahrzeug-Details";
			this.linkDetails.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.linkDetails.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDetails_LinkClicked);
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.ForeColor = System.Drawing.Color.FromArgb(116, 198, 234);
			this.Label1.Location = new System.Drawing.Point(504, 42);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(277, 15);
			this.Label1.TabIndex = 13;
			this.Label1.Text = "Dunkler dargestellte Wagen sind nicht einsetzbar.";
			//
			//linkSet
			//
			this.linkSet.ActiveLinkColor = System.Drawing.Color.DarkOrange;
			this.linkSet.AutoSize = true;
			this.linkSet.Enabled = false;
			this.linkSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.linkSet.Image = ((System.Drawing.Image)(resources.GetObject("linkSet.Image")));
			this.linkSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.linkSet.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.linkSet.LinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.linkSet.Location = new System.Drawing.Point(595, 557);
			this.linkSet.Name = "linkSet";
			this.linkSet.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
			this.linkSet.Size = new System.Drawing.Size(186, 15);
			this.linkSet.TabIndex = 26;
			this.linkSet.TabStop = true;
			this.linkSet.Text = "Markierten Wagen einsetzen";
			this.linkSet.VisitedLinkColor = System.Drawing.Color.FromArgb(0, 119, 115);
			this.linkSet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSet_LinkClicked);
			//
			//ListView1
			//
			this.ListView1.BackColor = System.Drawing.Color.FromArgb(74, 135, 154);
			this.ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ListView1.Columns.AddRange((new System.Windows.Forms.ColumnHeader[] {
			this.ColumnHeader1,
			this.ColumnHeader2,
			this.ColumnHeader5,
			this.ColumnHeader3,
			this.ColumnHeader4
		}));
			this.ListView1.ForeColor = System.Drawing.Color.Black;
			this.ListView1.FullRowSelect = true;
			this.ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.ListView1.HideSelection = false;
			this.ListView1.Location = new System.Drawing.Point(44, 83);
			this.ListView1.Name = "ListView1";
			this.ListView1.Size = new System.Drawing.Size(737, 446);
			this.ListView1.TabIndex = 9;
			this.ListView1.UseCompatibleStateImageBehavior = false;
			this.ListView1.View = System.Windows.Forms.View.Details;
			this.ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
			this.ListView1.DoubleClick += new System.EventHandler(this.ListView1_DoubleClick);
			//
			//ColumnHeader1
			//
			this.ColumnHeader1.Text = "Wagen";
			//
			//ColumnHeader2
			//
			this.ColumnHeader2.Text = "Typ";
			this.ColumnHeader2.Width = 150;
			//
			//ColumnHeader5
			//
			this.ColumnHeader5.Text = "Zustand";
			this.ColumnHeader5.Width = 120;
			//
			//ColumnHeader3
			//
			this.ColumnHeader3.Text = "Werbung";
			this.ColumnHeader3.Width = 250;
			//
			//ColumnHeader4
			//
			this.ColumnHeader4.Text = "Eingesetzt?";
			this.ColumnHeader4.Width = 120;
			//
			//lblHead
			//
			this.lblHead.AutoSize = true;
			this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.lblHead.ForeColor = System.Drawing.Color.Black;
			this.lblHead.Location = new System.Drawing.Point(40, 39);
			this.lblHead.Name = "lblHead";
			this.lblHead.Size = new System.Drawing.Size(140, 20);
			this.lblHead.TabIndex = 8;
			this.lblHead.Text = "Wagen auswählen";
			//
			//ShiftSelectionVehicle
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(826, 607);
			this.Controls.Add(this.panMainMenu);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ShiftSelectionVehicle";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Wagen auswählen";
			this.panMainMenu.ResumeLayout(false);
			this.panMainMenu.PerformLayout();
			this.ResumeLayout(false);
		}
		private Panel panMainMenu;
		private LinkLabel linkDetails;
		private Label Label1;
		private LinkLabel linkSet;
		private ListView ListView1;
		private ColumnHeader ColumnHeader1;
		private ColumnHeader ColumnHeader2;
		private ColumnHeader ColumnHeader3;
		private ColumnHeader ColumnHeader4;
		private ColumnHeader ColumnHeader5;
		private Label lblHead;

		/// <summary>
		/// Runs after InitializeComponent and replaces the designer colours with the BETRIEB theme;
		/// dark mode replaces the heading and list colours again.
		/// </summary>
		private void CustomizeComponent()
		{
			panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;

			ListView1.BackColor = BETRIEB.B_Color1;
			Label1.ForeColor = BETRIEB.B_ColorLightText;
			if (BETRIEB.Setting_DarkMode)
			{
				lblHead.ForeColor = BETRIEB.B_Color1;
				ListView1.ForeColor = BETRIEB.B_Color2;
				ListView1.BackColor = BETRIEB.B_Color1_Dark;
			}
		}

		public ShiftSelectionVehicle()
		{
			VehicleList = new List<TypeVehicle>();

			//Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();

			//Fügen Sie Initialisierungen nach dem InitializeComponent()-Aufruf hinzu.
			CustomizeComponent();

			KeyDown += CloseByEscape;
			Load += ShiftSelectionVehicle_Load;
		}

		/// <summary>
		/// KeyPreview is on, so Escape closes the form even while the list has focus; RESULT is not
		/// set on that path.
		/// </summary>
		private void CloseByEscape(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Comma-separated vehicle numbers of the chosen rows, assigned only just before closing
		/// with OK.
		/// </summary>
		public string RESULT;
		List<TypeVehicle> VehicleList;

		/// <summary>
		/// Set by the caller before showing the form; the row with this vehicle number is
		/// preselected.
		/// </summary>
		public string PresetID;

		#region "Events"

		//OnLoad
		private void ShiftSelectionVehicle_Load(object sender, EventArgs e)
		{
			//Initialize List
			ListView1.Items.Clear();
			VehicleList.Clear();

			// Called while nothing is selected, so both links start disabled.
			ListView1_SelectedIndexChanged(null, null);

			//Now, get the vehicles from server and fill the list
			My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_vehicle.php", "post", "action=get", 0) }, true);

			//Check if there is a return value
			if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" || !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
			{
				// Reached when the answer is "DENIED" or does not begin with an XML declaration;
				// the form closes without a list.
				Interaction.MsgBox("Abruf der Daten gescheitert.");
				this.Close();
				return;
			}

			//Return value: XML-String of TypeVehicleListing!
			XmlDocument Doc = new XmlDocument();
			// Without a resolver, external DTDs or entities named in the answer are not fetched
			// while parsing.
			Doc.XmlResolver = null;
			Doc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);

			var Root = Doc.DocumentElement;
			// Each child element of the root becomes one vehicle, kept in the server's order.
			foreach (XmlElement VehicleNode in Root.ChildNodes)
			{
				VehicleList.Add(GetVehicle.CreateVBVehicleFromXMLNode(VehicleNode));
			}

			//Update the list
			UpdateList();

		}

		//Update list
		private void UpdateList()
		{
			ListView1.Items.Clear();

			foreach (TypeVehicle Vehicle in VehicleList)
			{
				string StatusText = "";
				// Below 1 damage reads "O.K.", exactly 1 reads "1 SCHADEN!", otherwise the count
				// is shown, e.g. 3 gives "3 SCHÄDEN!".
				if (Vehicle.UnrepairedDamages < 1)
				{
					StatusText = "O.K.";
				}
				else if (Vehicle.UnrepairedDamages == 1)
				{
					StatusText = "1 SCHADEN!";
				}
				else
				{
					StatusText = Vehicle.UnrepairedDamages + " SCHÄDEN!";
				}

				// One "l" per shift in the plan open in ShiftPlanEdit that uses this vehicle, so
				// three shifts show "lll" and none leaves the column empty.
				string WagenSchichten = "";
				foreach (TypeShiftPlanned Shift in My.MyProject.Forms.ShiftPlanEdit.CurrentPlan.ShiftList)
				{
					if (Shift.Wagennummer == Vehicle.Wagennummer)
					{
						WagenSchichten = WagenSchichten + "l";
					}
				}

				ListViewItem Item = new ListViewItem(new string[] {
					Vehicle.Wagennummer,
					Vehicle.Typ,
					StatusText,
					Vehicle.Werbung,
					WagenSchichten
				});
				Item.UseItemStyleForSubItems = true;
				// Status 2 or 3 means not usable; such rows use the light text colour that Label1
				// refers to.
				if (Vehicle.StatusInt == 2 | Vehicle.StatusInt == 3)
				{
					Item.ForeColor = BETRIEB.B_ColorLightText;
				}

				if (Vehicle.Wagennummer == PresetID)
				{
					Item.Selected = true;
				}

				ListView1.Items.Add(Item);
			}

			ListView1.Select();
			ListView1.Focus();
		}

		//Check if an item should be shown
		private object CheckIfToShow(int StatusInt, bool[] Allowed)
		{
			// Throws if StatusInt lies outside the bounds of Allowed.
			return Allowed[StatusInt];
		}

		//Choose
		private void ListView1_DoubleClick(object sender, EventArgs e)
		{
			if (ListView1.SelectedIndices.Count > 0)
			{
				// Goes through the link handler, which checks linkSet.Enabled again, so
				// double-clicking an unusable vehicle does nothing.
				linkSet_LinkClicked(null, null);
			}
		}

		//After selecting... enable links correctly
		private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (ListView1.SelectedIndices.Count > 0 & ListView1.Items.Count > 0)
			{
				if (ListView1.SelectedIndices[0] > -1)
				{
					linkDetails.Enabled = true;

					// Starts from the first selected vehicle; the loop overwrites it with any
					// status 2 or 3 it finds.
					int StatusInt = VehicleList[ListView1.SelectedIndices[0]].StatusInt;
					// Every selected vehicle is set, so an unusable one among them blocks setting.
					foreach (int Index in ListView1.SelectedIndices)
					{
						if (VehicleList[Index].StatusInt == 2 | VehicleList[Index].StatusInt == 3)
						{
							StatusInt = VehicleList[Index].StatusInt;
						}
					}

					if (StatusInt == 2 | StatusInt == 3)
					{
						//Nicht einsetzbar wegen Status
						linkSet.Enabled = false;
					}
					else
					{
						linkSet.Enabled = true;
					}
				}
			}
			else
			{
				linkSet.Enabled = false;
				linkDetails.Enabled = false;
			}
		}

		//Einstellen...
		private void linkSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (ListView1.SelectedIndices.Count > 0 & ListView1.Items.Count > 0)
			{
				if (ListView1.SelectedIndices[0] > -1)
				{
					if (linkSet.Enabled)
					{
						string Wagen = VehicleList[ListView1.SelectedIndices[0]].Wagennummer;
						// The first selected row comes first, then the others from the last back
						// to the second; selecting rows 2, 5 and 7 yields the numbers of rows 2, 7
						// and 5.
						for (int i = ListView1.SelectedItems.Count - 1; i >= 1; i--)
						{
							Wagen = Wagen + ", " + VehicleList[ListView1.SelectedIndices[i]].Wagennummer;
						}

						RESULT = Wagen;
						this.DialogResult = System.Windows.Forms.DialogResult.OK;
						this.Close();
					}
				}
			}
		}

		private void linkDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (ListView1.SelectedIndices.Count > 0 & ListView1.Items.Count > 0)
			{
				if (linkDetails.Enabled)
				{
					if (ListView1.SelectedIndices[0] > -1)
					{
						VehicleDetails nVehicleDetails = new VehicleDetails();
						// Only the first selected vehicle is shown, modally, and the details form
						// is disposed once it closes.
						nVehicleDetails.CurrentVehicle = VehicleList[ListView1.SelectedIndices[0]];
						nVehicleDetails.ShowDialog();
						nVehicleDetails.Dispose();
					}
				}
			}
		}
		#endregion

	}
}
