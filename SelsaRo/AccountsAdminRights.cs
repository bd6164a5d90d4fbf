/*
 * Shows, read-only, which of ten administration rights a staff member holds by colouring one label
 * per right. The opener must assign CurrentStaff before the form loads, because the load handler
 * reads its name and its AdministrationRights entries at indexes 0 to 9. A held right gets the
 * theme's normal text colour, which depends on the dark-mode setting, and a missing right gets the
 * light text colour. The link saves nothing and only closes the form.
 */
using SelsaRo.My;
using Microsoft.VisualBasic;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaRo
{
    public partial class AccountsAdminRights
    {
        public AccountsAdminRights()
        {
            // KeyDown fires here even when a child control has focus, because the designer sets
            // KeyPreview.
            KeyDown += CloseByEscape;
            Load += AccountsAdminRights_Load;
            InitializeComponent();
            // CustomizeComponent applies the stored resources to the controls that
            // InitializeComponent has just created, so it must come second.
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

        private void AccountsAdminRights_Load(object sender, EventArgs e)
        {
            // Icon setzen
            Icon = My.Resources.Resources.icon;

            // GUI laden
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            // CurrentStaff is read here, so the opener has to set it before the form is shown.
            lblStaffName.Text = CurrentStaff.Name;

            // The four fixed labels follow the same theme rule as a held right. Held rights
            // therefore look like ordinary text, and missing ones stand out in the light text
            // colour.
            if (BETRIEB.Setting_DarkMode)
            {
                Label1.ForeColor = BETRIEB.B_Color2;
                Label2.ForeColor = BETRIEB.B_Color2;
                lblHead.ForeColor = BETRIEB.B_Color2;
                lblStaffName.ForeColor = BETRIEB.B_Color2;
            }
            else
            {
                Label1.ForeColor = BETRIEB.B_Color1_Dark;
                Label2.ForeColor = BETRIEB.B_Color1_Dark;
                lblHead.ForeColor = BETRIEB.B_Color1_Dark;
                lblStaffName.ForeColor = BETRIEB.B_Color1_Dark;
            }

            // Each of the ten blocks below repeats one rule for its index: a held right takes
            // B_Color2 in dark mode or B_Color1_Dark otherwise, and a missing right takes
            // B_ColorLightText. Example: with dark mode off, AdministrationRights[0] true gives
            // right0 B_Color1_Dark, and false gives B_ColorLightText whatever the mode.
            if (CurrentStaff.AdministrationRights[0])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right0.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right0.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right0.ForeColor = BETRIEB.B_ColorLightText; }
            if (CurrentStaff.AdministrationRights[1])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right1.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right1.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right1.ForeColor = BETRIEB.B_ColorLightText; }
            if (CurrentStaff.AdministrationRights[2])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right2.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right2.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right2.ForeColor = BETRIEB.B_ColorLightText; }
            // Index 3, together with index 4, is what AccountsDrivingLicense checks before it
            // allows the driver licence to be removed.
            if (CurrentStaff.AdministrationRights[3])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right3.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right3.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right3.ForeColor = BETRIEB.B_ColorLightText; }
            if (CurrentStaff.AdministrationRights[4])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right4.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right4.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right4.ForeColor = BETRIEB.B_ColorLightText; }
            if (CurrentStaff.AdministrationRights[5])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right5.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right5.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right5.ForeColor = BETRIEB.B_ColorLightText; }
            if (CurrentStaff.AdministrationRights[6])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right6.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right6.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right6.ForeColor = BETRIEB.B_ColorLightText; }
            if (CurrentStaff.AdministrationRights[7])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right7.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right7.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right7.ForeColor = BETRIEB.B_ColorLightText; }
            if (CurrentStaff.AdministrationRights[8])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right8.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right8.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right8.ForeColor = BETRIEB.B_ColorLightText; }
            // The array must hold at least ten entries, because index 9 is read without a length
            // check.
            if (CurrentStaff.AdministrationRights[9])
            {
                if (BETRIEB.Setting_DarkMode)
                {
                    right9.ForeColor = BETRIEB.B_Color2;
                }
                else
                {
                    right9.ForeColor = BETRIEB.B_Color1_Dark;
                }
            }
            else { right9.ForeColor = BETRIEB.B_ColorLightText; }
        }
        /// <summary>
        /// Closes the form like Escape does, with no other effect.
        /// </summary>
        private void linkCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Close();
        }
    }
}
