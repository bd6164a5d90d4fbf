/*
 * Shows the operating log fetched from the server, filtered by user, section and entry limit. On
 * load, the form fetches the staff list and fills the user selector, then calls
 * linkUpdateList_LinkClicked. That method builds a post request from the filter controls, parses
 * the XML reply into ProtocolList and adds one ListView row per entry in the same order. Because
 * of that order, a selected row index can be used directly as an index into ProtocolList to show
 * its details. StaffList does two jobs: it maps each user-selector position to a staff ID, and it
 * turns user IDs in log entries back into names.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;

namespace SelsaRo
{
	public partial class Protocol : Form
	{

        //Erstelle Listen für's Protokoll und Mitarbeiter
        List<TypeProtocolItem> ProtocolList;
        /// <summary>
        /// Holds staff in server order, so cboUser item i (from i = 2 on) belongs to StaffList[i -
        /// 2].
        /// </summary>
        List<TypeIDNameConnect> StaffList;

        #region "Designer"

        /// <summary>
        /// Runs after InitializeComponent and overrides the designer colours with the shared theme;
        /// in dark mode, the designer's black text would be unreadable on the dark backgrounds.
        /// </summary>
        private void CustomizeComponent()
        {
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            lblCount.ForeColor = BETRIEB.B_ColorLightText;
            if (BETRIEB.Setting_DarkMode)
            {
                lblHead.ForeColor = BETRIEB.B_Color2;
                grpFilter.ForeColor = BETRIEB.B_Color2;
                chkAV.ForeColor = BETRIEB.B_Color2;
                chkPROTOCOL.ForeColor = BETRIEB.B_Color2;
                chkLOGINTRIES.ForeColor = BETRIEB.B_Color2;
                chkSTAFF.ForeColor = BETRIEB.B_Color2;
                chkHOLIDAYS.ForeColor = BETRIEB.B_Color2;
                chkSHIFTS.ForeColor = BETRIEB.B_Color2;
                chkSHIFTTEMPLATES.ForeColor = BETRIEB.B_Color2;
                chkSHIFTMANAGEMENT.ForeColor = BETRIEB.B_Color2;
                chkVEHICLES.ForeColor = BETRIEB.B_Color2;
                chkGARAGE.ForeColor = BETRIEB.B_Color2;
                chkCOURT.ForeColor = BETRIEB.B_Color2;
                chkSYSTEM.ForeColor = BETRIEB.B_Color2;
                txtDetails.ForeColor = BETRIEB.B_Color2;
                txtDetails.BackColor = BETRIEB.B_Color1_Dark;
                listProtocol.BackColor = BETRIEB.B_Color1_Dark;
                listProtocol.ForeColor = BETRIEB.B_Color2;
            }
        }

        #endregion

        #region "Funktionen"

        /// <summary>
        /// Only receives keys from child controls because the designer sets KeyPreview on the form.
        /// </summary>
        private void Protocol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                //Aktualisiere Protokoll
                linkUpdateList_LinkClicked(null, null);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Staff must be loaded before the first refresh, because the refresh maps the selected
        /// user to an ID through StaffList.
        /// </summary>
        private void Protocol_Load(object sender, EventArgs e)
        {
            //Lade die Listen und stelle die Ansichtoptionen ein...

            //Mitarbeiterliste
            My.MyProject.Forms.ServerDialog.ContactServer(new[] { new ServerContactJob("client_admin_drivers_get.php", "post", "namesonly=true&mode=full_and_laidoff_list") }, true);

            XmlDocument ServerResponse = new XmlDocument();
            // ReturningValues[0] is the reply to the single job sent above; the reply is expected
            // to be XML, and LoadXml throws if it is not.
            ServerResponse.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            var XML = ServerResponse.DocumentElement;
            // Cleared so that loading the form again does not duplicate entries and shift the
            // index mapping.
            StaffList.Clear();
            foreach (XmlElement XMLNode in XML.ChildNodes)
            {
                TypeIDNameConnect Staff = new TypeIDNameConnect();
                // The XmlElement indexer returns null for a missing child, so each node needs both
                // ID and Name elements.
                Staff.ID = XMLNode["ID"].InnerText;
                Staff.Name = XMLNode["Name"].InnerText;
                StaffList.Add(Staff);
            }

            cboUser.Items.Clear();
            // These two fixed entries sit at indices 0 and 1, which is why the refresh subtracts 2
            // to reach StaffList.
            cboUser.Items.Add("<Alle Mitarbeiter>");
            cboUser.Items.Add("<Website-Administrator>");
            foreach (TypeIDNameConnect StaffItem in StaffList)
            {
                cboUser.Items.Add(StaffItem.Name);
            }
            cboUser.SelectedItem = cboUser.Items[0];
            // Index 3 preselects the 1000-entry limit.
            cboLimit.SelectedItem = cboLimit.Items[3];

            //Protokolllisten-Viewer
           linkUpdateList_LinkClicked(null, null);
        }

        private void linkUpdateList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The user filter becomes "" for index 0 (all), "-1" for index 1 (website admin), or a
            // staff ID otherwise. The limit filter maps index 1, 2, 3 to 100, 500, 1000 and index
            // 0 to "" (all).
            listProtocol.Items.Clear();
            txtDetails.Text = "";

            //Anzeigeoptionen erzeugen

            //Mitarbeiter-Auswahl
            string Option_uid = (cboUser.SelectedIndex == 0 ? "" : (cboUser.SelectedIndex == 1 ? "-1" : StaffList[cboUser.SelectedIndex - 2].ID));

            //Bereichsauswahl-Auswahl
            string Option_sect = "";
            // Each checked section adds ",NAME"; with only COURT and AV checked this gives
            // ",COURT,AV", and the leading comma is then cut off to leave "COURT,AV".
            if (chkCOURT.Checked) Option_sect = Option_sect + ",COURT";
            if (chkSHIFTS.Checked) Option_sect = Option_sect + ",SHIFTS";
            if (chkHOLIDAYS.Checked) Option_sect = Option_sect + ",HOLIDAYS";
            if (chkVEHICLES.Checked) Option_sect = Option_sect + ",VEHICLES";
            if (chkSTAFF.Checked) Option_sect = Option_sect + ",STAFF";
            if (chkGARAGE.Checked) Option_sect = Option_sect + ",GARAGE";
            if (chkSHIFTMANAGEMENT.Checked) Option_sect = Option_sect + ",SHIFTMANAGEMENT";
            if (chkSHIFTTEMPLATES.Checked) Option_sect = Option_sect + ",SHIFTTEMPLATES";
            if (chkLOGINTRIES.Checked) Option_sect = Option_sect + ",LOGINTRIES";
            if (chkPROTOCOL.Checked) Option_sect = Option_sect + ",PROTOCOL";
            if (chkSYSTEM.Checked) Option_sect = Option_sect + ",SYSTEM";
            if (chkAV.Checked) Option_sect = Option_sect + ",AV";

            // With no section checked the string stays empty, and Substring(1) on it would throw.
            if (Option_sect.Length > 0)
            {
                Option_sect = Option_sect.Substring(1);
            }

            //Limit-Auswahl
            string Option_limit = (cboLimit.SelectedIndex == 1 ? "100" : (cboLimit.SelectedIndex == 2 ? "500" : (cboLimit.SelectedIndex == 3 ? "1000" : "")));

            //Frage jetzt das Protokoll ab
            My.MyProject.Forms.ServerDialog.ContactServer(new[] { new ServerContactJob("client_admin_protocol.php", "post", "action=get&uid=" + Option_uid + "&sect=" + Option_sect + "&limit=" + Option_limit) }, true);

            //Parse XML-Antwort

            XmlDocument ServerResponse = new XmlDocument();
            ServerResponse.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            var XML = ServerResponse.DocumentElement;
            // ProtocolList is rebuilt in reply order, and rows are added below in the same order;
            // listProtocol_SelectedIndexChanged depends on that match.
            ProtocolList.Clear();
            foreach (XmlElement XMLNode in XML.ChildNodes)
            {
                ProtocolList.Add(GetProtocolItem.CreateVBProtocolItemFromXMLNode(XMLNode));
            }

            // Compares the number of entries received with the server's TotalItems attribute; if
            // the attribute is missing, GetAttribute yields an empty string.
            lblCount.Text = Conversions.ToString(XML.ChildNodes.Count) + " Einträge angezeigt, insgesamt " + XML.GetAttribute("TotalItems") + " Einträge";
            foreach (TypeProtocolItem ProtocolItem in ProtocolList)
            {
                string PersonName = "";
                // "-1" marks the website admin and "-99" the system. Any other ID is looked up in
                // StaffList, where the last match wins and no match leaves the name empty.
                if (ProtocolItem.UserID != "-1")
                {
                    if (ProtocolItem.UserID != "-99")
                    {
                        foreach (TypeIDNameConnect StaffItem in StaffList)
                        {
                            if (StaffItem.ID == ProtocolItem.UserID)
                            {
                                PersonName = StaffItem.Name;
                            }
                        }
                    }
                    else
                    {
                        PersonName = "<System>";
                    }
                }
                else
                {
                    PersonName = "<Website-Admin>";
                }

                // GroupID is the icon index in imglistProtocolIcons, whose keys 0 to 11 follow
                // this same section order. An unknown section keeps -1, which shows no icon and an
                // empty section name.
                int GroupID = -1;
                string GroupName = "";
                switch (ProtocolItem.Section)
                {
                    case "COURT":
                        {
                            GroupID = 0;
                            GroupName = "Betriebshof";
                            break;
                        }

                    case "SHIFTS":
                        {
                            GroupID = 1;
                            GroupName = "Dienstabsolvierung";
                            break;
                        }

                    case "HOLIDAYS":
                        {
                            GroupID = 2;
                            GroupName = "Urlaubsanträge/-verwaltung";
                            break;
                        }

                    case "VEHICLES":
                        {
                            GroupID = 3;
                            GroupName = "Fuhrparkverwaltung";
                            break;
                        }

                    case "STAFF":
                        {
                            GroupID = 4;
                            GroupName = "Mitarbeiterverwaltung";
                            break;
                        }

                    case "GARAGE":
                        {
                            GroupID = 5;
                            GroupName = "Werkstatt";
                            break;
                        }

                    case "SHIFTMANAGEMENT":
                        {
                            GroupID = 6;
                            GroupName = "Dienstplanung";
                            break;
                        }

                    case "SHIFTTEMPLATES":
                        {
                            GroupID = 7;
                            GroupName = "Dienstplan-Vorlagen";
                            break;
                        }

                    case "LOGINTRIES":
                        {
                            GroupID = 8;
                            GroupName = "Anmeldeversuche";
                            break;
                        }

                    case "PROTOCOL":
                        {
                            GroupID = 9;
                            GroupName = "Betriebs-Protokoll";
                            break;
                        }

                    case "AV":
                        {
                            GroupID = 10;
                            GroupName = "Dienstzeiten";
                            break;
                        }

                    case "SYSTEM":
                        {
                            GroupID = 11;
                            GroupName = "System / Workshop";
                            break;
                        }

                    default:
                        {
                            GroupID = -1;
                            break;
                        }
                }
                // Sub-items follow the column order Bereich, Aktion, Mitarbeiter, Zeitstempel; the
                // leading space pads the section text away from the icon.
                ListViewItem ListItem = new ListViewItem(new[] { " " + GroupName, ProtocolItem.Title, PersonName, ProtocolItem.DateString }, GroupID);
                // Admin rows are orange and system rows teal across all columns. For staff rows,
                // UseItemStyleForSubItems must be false, otherwise the separate colour of the
                // timestamp sub-item (index 3) would be ignored.
                if (Conversions.ToDouble(ProtocolItem.UserID) == -1)
                {
                    ListItem.UseItemStyleForSubItems = true;
                    ListItem.ForeColor = Color.Orange;
                }
                else if (Conversions.ToDouble(ProtocolItem.UserID) == -99)
                {
                    ListItem.UseItemStyleForSubItems = true;
                    ListItem.ForeColor = Color.FromArgb(0, 119, 115);
                }
                else
                {
                    ListItem.UseItemStyleForSubItems = false;
                    ListItem.SubItems[3].ForeColor = BETRIEB.B_ColorLightText;
                }
                listProtocol.Items.Add(ListItem);
            }
        }

        /// <summary>
        /// The event also fires when the selection is cleared, with no selected index, which
        /// empties the details box.
        /// </summary>
        private void listProtocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listProtocol.SelectedIndices.Count > 0)
            {
                if (listProtocol.SelectedIndices[0] > -1)
                {
                    // Works only while the row order matches ProtocolList, which the refresh keeps
                    // by clearing and refilling both together.
                    txtDetails.Text = ProtocolList[listProtocol.SelectedIndices[0]].Details;
                }
            }
            else
            {
                txtDetails.Text = "";
            }
        }

        /// <summary>
        /// Refreshes only when the clearing dialog returns OK, so cancelling keeps the current
        /// view.
        /// </summary>
        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            My.MyProject.Forms.ClearProtocol.ShowDialog();
            if (My.MyProject.Forms.ClearProtocol.DialogResult == DialogResult.OK)
            {
                //Wenn ok gedrückt wurde, aktualisiere Ansicht
                linkUpdateList_LinkClicked(null, null);
            }
        }

        /// <summary>
        /// Shared by the filter checkboxes. It runs only on a change, so the starting colours come
        /// from the designer and CustomizeComponent. Checked boxes take the theme's main colour,
        /// and unchecked boxes are greyed with the light text colour.
        /// </summary>
        private void FILTERCHECKBOX_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    ((CheckBox)sender).ForeColor = BETRIEB.B_Color1;
                }
                else
                {
                    ((CheckBox)sender).ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else
            {
                ((CheckBox)sender).ForeColor = BETRIEB.B_ColorLightText;
            }
        }

        /// <summary>
        /// Same full refresh as the apply link and F5.
        /// </summary>
        private void linkUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkUpdateList_LinkClicked(null, null);
        }

        #endregion

        #region "Klasse"

        /// <summary>
        /// The lists are created before InitializeComponent so that the load handler always finds
        /// them. CustomizeComponent must follow InitializeComponent because it sets properties on
        /// the controls created there.
        /// </summary>
        public Protocol()
        {
            this.KeyDown += Protocol_KeyDown;
            this.Load += Protocol_Load;
            ProtocolList = new List<TypeProtocolItem>();
            StaffList = new List<TypeIDNameConnect>();
            InitializeComponent();
            CustomizeComponent();
        }

        #endregion
    }
}
