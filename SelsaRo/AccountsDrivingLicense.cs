/*
 * Lets an administrator set a staff member's driver licence level and sends the change to the
 * server. The opener assigns CurrentStaff before load, and the load handler preselects the combo
 * entry that matches IsDriver and ExtendedLicense. Saving first refuses level 0 when the staff
 * member holds right 3 or 4. It then asks for confirmation, posts the staff ID and the selected
 * index, and closes with OK unless the server answers PLANNED.
 */
using SelsaRo.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Web;
using System.Windows.Forms;

namespace SelsaRo
{
    public partial class AccountsDrivingLicense
    {
        public AccountsDrivingLicense()
        {
            KeyDown += CloseByEscape;
            Load += AccountsDrivingLicense_Load;
            InitializeComponent();
            CustomizeComponent();
        }

        // =================================
        // ESC-Taste Drücken, um Fenster zu schließen
        // =================================

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        // =================================
        // Die Seite wird neu geladen
        // =================================

        private void AccountsDrivingLicense_Load(object sender, EventArgs e)
        {
            // Icon setzen
            Icon = My.Resources.Resources.icon;

            // GUI laden
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            // Label3 takes the light text colour, the same colour the rights form uses for rights
            // that are not held.
            Label3.ForeColor = BETRIEB.B_ColorLightText;
            lblStaffName.Text = CurrentStaff.Name;
            // The combo index encodes the licence level: 0 means not a driver, 1 means a driver,
            // and 2 means a driver with the extended licence.
            if (CurrentStaff.IsDriver)
            {
                if (CurrentStaff.ExtendedLicense)
                {
                    cboLicense.SelectedItem = cboLicense.Items[2];
                }
                else
                {
                    cboLicense.SelectedItem = cboLicense.Items[1];
                }
            }
            else
            {
                cboLicense.SelectedItem = cboLicense.Items[0];
            }
        }

        private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Example: choosing index 0 for a staff member with right 3 or 4 stops here, before
            // any prompt or server call. Here & and | evaluate both sides but give the same result
            // as && and ||.
            if (cboLicense.SelectedIndex == 0 & (CurrentStaff.AdministrationRights[4] | CurrentStaff.AdministrationRights[3]))
            {
                MessageBox.Show("Für die Arbeit in der Betriebswerkstatt oder für die Fuhrparkverwaltung benötigt der Mitarbeiter eine Fahrerzulassung, da sonst die reparierten Wagen von ihm nicht auf den Betriebshof zurückgefahren werden könnten.", "Speichern nicht möglich", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("Möchtest du die Fahrerzulassung dieses Mitarbeiters wirklich ändern?", "Fahrerzulassung ändern", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The selected index is sent as newmode, so the order of the three combo items is
                // part of the request format.
                My.MyProject.Forms.ServerDialog.ContactServer(new[]
                {
                    new ServerContactJob("client_admin_staff.php", "post", $"action=license_change&id={CurrentStaff.ID}&newmode={Conversions.ToString(cboLicense.SelectedIndex)}", 0)
                }, true);
                // On PLANNED the method returns without setting DialogResult, so the form stays
                // open; any other reply is taken as success.
                if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "PLANNED", false)==0)
                {
                    MessageBox.Show("Dieser Fahrer ist noch für kommende Dienstpläne eingeteilt. Die Fahrerzulassung kann ihm somit noch nicht entzogen werden. Bitte kontaktiere gegebenenfalls die Diensptlanung.", "Fahrerzulassung konnte nicht geändert werden", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
