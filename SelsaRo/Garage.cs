/*
 * Lists the vehicles the server reports as in the workshop, shows the damages of the selected one,
 * and lets the user request a vehicle into the workshop, report or repair damage, view details,
 * and take a vehicle out. FetchVehicles rebuilds VehicleList and listVehicles from the server in
 * the same order, so a row index picks its vehicle, and LastIndex holds that index for the damage
 * and take-over handlers. Selecting a vehicle fills listDamages from its Damages in order, so a
 * damage row index is also its index in Damages. After a repair, a new damage report or a
 * successful request, FetchVehicles runs again, which clears both lists and the selection and
 * disables the links. The damage dialogs use the shared DamageRepair form instance, whose fields
 * are loaded when a damage row is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Xml;

namespace SelsaRo
{
    public partial class Garage : Form
    {
        /// <summary>
        /// Kept in the same order as the rows of listVehicles; every index taken from that list is
        /// used directly here.
        /// </summary>
        private List<TypeVehicle> VehicleList;
        /// <summary>
        /// Position of the selected vehicle in VehicleList, or -1 when none is selected;
        /// EnableGroupBox and the damage and take-over handlers index with it.
        /// </summary>
        public int LastIndex;

        public Garage()
        {
            // KeyPreview, set on the form, lets Escape reach this handler even while a list has
            // focus.
            this.KeyDown += this.CloseByEscape;
            this.Load += Garage_Load;

            VehicleList = new List<TypeVehicle>();

            InitializeComponent();
            // Assigns images to controls, so it has to follow InitializeComponent, which creates
            // them.
            CustomizeComponent();
        }

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private void Garage_Load(object sender, EventArgs e)
        {
            Icon = My.Resources.Resources.icon;

            // Replaces the panel background loaded from resources in CustomizeComponent.
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;

            // The two theme colors swap roles: in dark mode the dark one is the list background
            // and the light one the text, otherwise the reverse.
            if (BETRIEB.Setting_DarkMode)
            {
                GroupBox1.ForeColor = BETRIEB.B_Color1;
                lblHead.ForeColor = BETRIEB.B_Color1;
                listVehicles.BackColor = BETRIEB.B_Color1_Dark;
                listDamages.BackColor = BETRIEB.B_Color1_Dark;
                listVehicles.ForeColor = BETRIEB.B_Color1;
                listDamages.ForeColor = BETRIEB.B_Color1;
            }
            else
            {
                GroupBox1.ForeColor = BETRIEB.B_Color1_Dark;
                lblHead.ForeColor = BETRIEB.B_Color1_Dark;
                listVehicles.BackColor = BETRIEB.B_Color1;
                listDamages.BackColor = BETRIEB.B_Color1;
                listVehicles.ForeColor = BETRIEB.B_Color1_Dark;
                listDamages.ForeColor = BETRIEB.B_Color1_Dark;
            }

            // FetchVehicles resets this again through the selection handler; setting it here keeps
            // it at -1 even if that call closes the form early.
            LastIndex = -1;
            FetchVehicles();
        }

        private void FetchVehicles()
        {
            listVehicles.Items.Clear();
            VehicleList.Clear();
            // Going through EnableGroupBox(false) also empties listDamages; the null sender and
            // arguments are not read by the handler.
            listVehicles_SelectedIndexChanged(null, null);   // Trigger the Selection Changed event to disable link labels

            // The reply to this request is read from ReturningValues[0].
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_vehicle.php", "post", "action=get&garage=only") }, true);

            // Anything that is not an XML document, including DENIED, closes the form; the return
            // keeps the rest of the method from parsing the reply.
            if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" ||
                !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
            {
                Interaction.MsgBox("Abruf der Daten gescheitert.");
                Close();
                return;
            }

            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);

            var rootNode = xmlDocument.DocumentElement;

            // Each child element of the root becomes one vehicle, in document order.
            foreach (XmlElement node in rootNode.ChildNodes)
            {
                VehicleList.Add(GetVehicle.CreateVBVehicleFromXMLNode(node));
            }

            foreach (TypeVehicle vehicle in VehicleList)
            {
                string damages;

                // Builds the status column: 0 unrepaired damages gives "O.K.", 1 gives "1
                // SCHADEN!", 3 gives "3 SCHÄDEN!"; zero and below fall to "O.K.".
                if (vehicle.UnrepairedDamages >= 1)
                {
                    if (vehicle.UnrepairedDamages == 1)
                        damages = "1 SCHADEN!";
                    else
                        damages = vehicle.UnrepairedDamages + " SCHÄDEN!";
                }
                else
                    damages = "O.K.";

                // Cell order matches the columns Wagen, Typ and Zustand assigned to listVehicles.
                var newVehicleItem = new ListViewItem(new[] { vehicle.Wagennummer, vehicle.Typ, damages });

                listVehicles.Items.Add(newVehicleItem);
            }

            // Focusing the list lets the user pick a vehicle with the keyboard right away.
            listVehicles.Select();
            listVehicles.Focus();
        }

        private void listVehicles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so only the first selected index matters; an index below zero is
            // handled like no selection.
            if (listVehicles.SelectedIndices.Count > 0)
            {
                if (listVehicles.SelectedIndices[0] > -1)
                {
                    linkDetails.Enabled = true;
                    linkLeaveGarage.Enabled = true;
                    // LastIndex must be set before EnableGroupBox, which reads
                    // VehicleList[LastIndex].
                    LastIndex = listVehicles.SelectedIndices[0];
                    EnableGroupBox(true);
                }
                else
                {
                    linkDetails.Enabled = false;
                    linkLeaveGarage.Enabled = false;
                    EnableGroupBox(false);
                    LastIndex = -1;
                }
            }
            else
            {
                linkDetails.Enabled = false;
                linkLeaveGarage.Enabled = false;
                EnableGroupBox(false);
                LastIndex = -1;
            }
        }

        /// <summary>
        /// With Enabled true, LastIndex must point into VehicleList.
        /// </summary>
        private void EnableGroupBox(bool Enabled)
        {
            // Clearing before the early return keeps a disabled box from showing the previous
            // vehicle's damages; with no damage selected, its links are off.
            listDamages.Items.Clear();
            linkDmgDetails.Enabled = false;
            linkDmgRepair.Enabled = false;
            GroupBox1.Enabled = Enabled;

            if (!Enabled)
            {
                return;
            }

            // Rows are added in Damages order, so a listDamages row index is the index into
            // Damages used by the selection and repair handlers.
            foreach (VehicleDamage damage in VehicleList[LastIndex].Damages)
            {
                var newItem = new ListViewItem(new string[] { damage.DateString, damage.DamageDescription });

                // Fixed damages get a chartreuse row and open ones yellow; UseItemStyleForSubItems
                // makes the description cell share the row colors.
                newItem.UseItemStyleForSubItems = true;
                if (damage.Fixed)
                {
                    newItem.BackColor = Color.Chartreuse;
                    newItem.ForeColor = Color.Black;
                }
                else
                {
                    newItem.BackColor = Color.Yellow;
                    newItem.ForeColor = Color.Black;
                }

                listDamages.Items.Add(newItem);
            }
        }

        private void linkDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (linkDetails.Enabled)
            {
                var vehicleDetails = new VehicleDetails();
                // Reads the selected index directly; an enabled link implies a selection, and that
                // index equals LastIndex.
                vehicleDetails.CurrentVehicle = VehicleList[listVehicles.SelectedIndices[0]];
                vehicleDetails.ShowDialog();
            }
        }

        private void listDamages_DoubleClick(object sender, EventArgs e)
        {
            // Opens the repair dialog for an open damage and the details dialog for a fixed one,
            // since the selection handler enabled the repair link only for unfixed damages.
            if (listDamages.SelectedIndices.Count > 0 && listDamages.SelectedIndices[0] > -1)
            {
                if (linkDmgRepair.Enabled)
                    linkDmgRepair_LinkClicked(null, null);
                else
                    linkDmgDetails_LinkClicked(null, null);
            }
        }

        private void listDamages_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listDamages.SelectedIndices.Count > 0)
            {
                if (listDamages.SelectedIndices[0] > -1)
                {
                    linkDmgDetails.Enabled = true;
                    // Repair is offered only for a damage not yet fixed.
                    linkDmgRepair.Enabled = !(VehicleList[LastIndex].Damages[listDamages.SelectedIndices[0]].Fixed);
                    // Loads the shared DamageRepair form with the selected damage now, so both
                    // dialog handlers show whatever damage was selected last.
                    My.MyProject.Forms.DamageRepair.DamageString = VehicleList[LastIndex].Damages[listDamages.SelectedIndices[0]].DamageDescription;
                    My.MyProject.Forms.DamageRepair.ReparationString = VehicleList[LastIndex].Damages[listDamages.SelectedIndices[0]].FixedComment;
                    My.MyProject.Forms.DamageRepair.Fixed = VehicleList[LastIndex].Damages[listDamages.SelectedIndices[0]].Fixed;
                }
                else
                {
                    linkDmgDetails.Enabled = false;
                    linkDmgRepair.Enabled = false;
                }
            }
            else
            {
                linkDmgDetails.Enabled = false;
                linkDmgRepair.Enabled = false;
            }
        }

        private void linkDmgDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the shared form with RepairMode off, using the values loaded at selection.
            My.MyProject.Forms.DamageRepair.RepairMode = false;
            My.MyProject.Forms.DamageRepair.ShowDialog();
        }

        private void linkDmgRepair_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            My.MyProject.Forms.DamageRepair.RepairMode = true;
            // Resetting the result makes an OK below come only from this showing of the reused
            // form.
            My.MyProject.Forms.DamageRepair.DialogResult = DialogResult.None;
            My.MyProject.Forms.DamageRepair.ShowDialog();

            if (My.MyProject.Forms.DamageRepair.DialogResult == DialogResult.OK)
            {
                // Sends the damage ID and the URL-encoded text from the dialog's txtReparation; it
                // is read before FetchVehicles clears the damage list and its selection.
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_damage_repair.php", "post", "dmg_id=" + VehicleList[LastIndex].Damages[listDamages.SelectedIndices[0]].ID + "&fixed_comment=" + HttpUtility.UrlEncode(My.MyProject.Forms.DamageRepair.txtReparation.Text)) }, true);
                FetchVehicles();
            }
        }

        private void linkLeaveGarage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // An empty CurrentVehicleId means the user currently holds no vehicle, which is
            // required for a take-over.
            if (My.MyProject.Forms.Form1.CurrentVehicleId != "")
            {
                MessageBox.Show("Du fährst derzeit noch ein anderes Fahrzeug. Du musst das andere Fahrzeug zunächst abstellen, bevor du dieses Fahrzeug aus der Werkstatt fahren kannst.", "Übernahme nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Registers the take-over on the server, then records the vehicle as current in
                // Form1 and refreshes its view before this form closes.
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_takeover_vehicle.php", "post", "wagennummer=" + VehicleList[LastIndex].Wagennummer) }, true);
                My.MyProject.Forms.Form1.CurrentVehicleId = VehicleList[LastIndex].Wagennummer;
                My.MyProject.Forms.Form1.UpdateVehicleView();
                MessageBox.Show("Gehe nun auf den Betriebshof und stelle das Fahrzeug auf einem geeigneten Stellplatz ab.", "Fahrzeug übernommen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }

        private void linkAddDamage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string input;

            // Interaction.InputBox returns an empty string on cancel, so cancel and empty input
            // both skip the report.
            input = Interaction.InputBox("Bitte gib eine genaue Schilderung des Schadens an. HU/AU werden bitte separat protokolliert.", "Schadensmeldung hinzufügen");

            if (input != "")
            {
                // The description is URL-encoded; the vehicle number is appended as it is.
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_register_damage.php", "post", "user_id=" + "&vehicle_id=" + VehicleList[LastIndex].Wagennummer + "&description=" + HttpUtility.UrlEncode(input)) }, true);
                FetchVehicles();
            }
        }

        private void lblPullinCar_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Trimming makes input of only spaces count as empty.
                string text = Interaction.InputBox("Bitte Wagennummer eingeben.", "Wagen anfordern").Trim();

                if (text != "")
                {
                    My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_vehicle.php", "post", "action=get&wagennummer=" + text) }, true);

                    // A failed lookup closes the whole form instead of showing the failure message
                    // from the catch block.
                    if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" ||
                        !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
                    {
                        Interaction.MsgBox("Abruf der Daten gescheitert.");
                        Close();
                        return;
                    }

                    var xmlDocument = new XmlDocument();
                    xmlDocument.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);

                    // Only the first vehicle in the reply is used.
                    TypeVehicle vehicle = GetVehicle.CreateVBVehicleFromXMLNode((XmlElement)xmlDocument.DocumentElement.ChildNodes[0]);

                    // Only StatusInt 0 or 2 lets the vehicle be moved into the workshop; any other
                    // value goes to the catch block.
                    if (vehicle.StatusInt == 0 | vehicle.StatusInt == 2)
                    {
                        My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_vehicle.php", "post", "action=to_garage&vehicle_id=" + text) }, true);
                        MessageBox.Show("Wagen " + text + " steht nun in der Werkstatt.", "Wagen angefordert", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        FetchVehicles();
                    }
                    else
                    {
                        throw new Exception(); // throw an exception to jump into the catch block where the wrong-vehicle-message belongs to
                    }
                }
                else
                {
                    // Empty input or cancel just reloads the list.
                    FetchVehicles();
                }
            }
            catch (Exception)
            {
                // Shown for any exception raised in the try block, including a reply that cannot
                // be parsed as well as a refused status.
                MessageBox.Show("Der Wagen konnte nicht angefordert werden. Möglicherweise steht er bereits in der Werkstatt oder wird gerade gefahren.", "Anfordern fehlgeschlagen", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
