/*
 * Collects a name and e-mail address for a new staff member and sends them to the server as an add
 * request. The constructor hooks Escape-to-close and the load handler before building the
 * controls. On load the fields are emptied and the shared text handler runs once, so the save link
 * starts disabled. Saving posts both trimmed values through the server dialog, then either warns
 * that the name is taken and stays open, or confirms and closes with an OK result.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Web;
using System.Windows.Forms;

namespace SelsaRo
{
    public partial class AccountsAdd
    {
        public AccountsAdd()
        {
            // Escape also works while a text box has focus, because the designer sets KeyPreview
            // on the form.
            KeyDown += CloseByEscape;
            Load += AccountsAdd_Load;
            // CustomizeComponent must run after InitializeComponent, because it assigns images to
            // the controls created there.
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

        private void AccountsAdd_Load(object sender, EventArgs e)
        {
            // Icon setzen
            Icon = My.Resources.Resources.icon;

            // GUI laden
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            txtName.BackColor = BETRIEB.B_ColorLighter;
            txtEMail.BackColor = BETRIEB.B_ColorLighter;
            txtEMail.Text = "";
            txtName.Text = "";
            txtName.Select();
            txtName.Focus();
            // Called directly with null arguments, which the handler never reads, so the save
            // link's state matches the emptied fields.
            txtName_TextChanged(null, null);
        }

        // =================================
        // Änderung im Textbox
        // =================================

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Both text boxes share this handler. Saving is allowed only when both fields hold
            // text besides spaces, as they are sent trimmed.
            if ((txtEMail.Text.Trim().Length > 0) & (txtName.Text.Trim().Length > 0))
            {
                // Speichern aktivieren
                linkSave.Enabled = true;
            }
            else
            {
                // Speichern deaktivieren
                linkSave.Enabled = false;
            }
        }

        // =================================
        // Mitarbeiter einstellen
        // =================================

        private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both values are URL-encoded so that an & or = typed into a field stays inside its
            // own parameter instead of starting a new one.
            My.MyProject.Forms.ServerDialog.ContactServer(new[]
            {
                new ServerContactJob("client_admin_staff.php", "post", "action=add&name=" + HttpUtility.UrlEncode(txtName.Text.Trim()) + "&email=" + HttpUtility.UrlEncode(txtEMail.Text.Trim()), 0)
            }, true);
            // Only the first returned value is checked. NAMEINUSE keeps the form open with the
            // entries intact for correction, and any other reply is treated as success.
            if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "NAMEINUSE", false)==0)
            {
                MessageBox.Show("Dieser Name ist bereits an einen anderen Mitarbeiter vergeben.", "Name bereits vergeben", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MessageBox.Show("Der neue Mitarbeiter wurde eingestellt. Seine Zugangsdaten zur Client Software wurden ihm per E-Mail zugestellt.", "Mitarbeiter eingestellt", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
