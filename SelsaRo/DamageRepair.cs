/*
 * Dialog that either shows a damage description or takes a repair description, depending on fields
 * the caller sets before opening it. On load it applies the shared theme colours, sets the heading
 * and window title by mode, decides whether the repair box is editable and where focus goes, and
 * fills both text boxes. The repair link is enabled only while the repair box holds text. Clicking
 * the link closes with DialogResult.OK, while Escape just closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SelsaRo
{
    public partial class DamageRepair
    {
        public DamageRepair()
        {
            Load += DamageRepair_Load;
            // Escape reaches this form-level handler even when a text box has focus, because the
            // designer sets KeyPreview.
            KeyDown += CloseByEscape;
            InitializeComponent();
        }

        // VARIABLES

        // SET BEFORE OPENING

        // Switching modes
        public bool RepairMode; // Used to switch modes: showing damage (False), repairing damage (True)

        // Parameters in RepairMode=False
        public string DamageString;      // Text used for txtDetails

        // Parameters in RepairMode=True
        public string ReparationString;  // Text used for txtReparation
        public bool Fixed;               // Indicates whether damage was fixed

        // FORM EVENTS

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void DamageRepair_Load(object sender, EventArgs e)
        {
            Icon = My.Resources.Resources.icon;

            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            txtDetails.BackColor = BETRIEB.B_ColorLighter;
            txtReparation.BackColor = BETRIEB.B_ColorLighter;
            lblFixed.BackColor = BETRIEB.B_ColorLighter;
            lblNotFixed.BackColor = BETRIEB.B_ColorLighter;

            // Initialization
            if (RepairMode)
            {
                // Repair Mode
                Fixed = false;
                // Repair mode always starts unfixed with empty text, whatever the caller passed,
                // so the link starts disabled.
                ReparationString = "";
                lblHead.Text = "Schaden am Fahrzeug beheben";
            }
            else
            {
                // Show damage details
                lblHead.Text = "Details zum Schaden anzeigen";
            }
            Text = lblHead.Text;

            // In repair mode Fixed was just set to false, so this condition is true exactly when
            // RepairMode is true.
            if ((!Fixed) & RepairMode)
            {
                // In repair mode, enter reparation text
                txtReparation.ReadOnly = false;
                txtReparation.Select();
                txtReparation.Focus();
            }
            else
            {
                txtReparation.ReadOnly = true;
                lblNotFixed.Select();
                lblNotFixed.Focus();
            }

            lblFixed.Visible = Fixed;
            lblNotFixed.Visible = !Fixed;
            linkRepair.Visible = RepairMode;

            txtDetails.Text = DamageString;
            txtReparation.Text = ReparationString;

            // Called directly so the link's enabled state matches the loaded text, even if
            // assigning Text raised no TextChanged.
            txtReparation_TextChanged(null, null);
        }




        // FUNCTIONS

        private void txtReparation_TextChanged(object sender, EventArgs e)
        {
            // For example, empty text gives length 0 and disables the link, so a repair cannot be
            // confirmed without a description.
            if (txtReparation.TextLength > 0)
            {
                linkRepair.Enabled = true;
            }
            else
            {
                linkRepair.Enabled = false;
            }
        }
        private void linkRepair_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reparation done
            DialogResult = DialogResult.OK;
            // The OK result set above tells a confirmed repair apart from closing by Escape, which
            // sets no result.
            Close();
        }
    }
}
