/*
 * Loads staff accounts from the server, shows them as color-coded rows, and offers actions on the
 * selected row. FetchData sends one request through the shared ServerDialog form, parses the XML
 * reply into StaffList, and calls UpdateList to rebuild ListView1 from that list. Selection
 * changes enable or disable the action links. Each action either opens another shared dialog or
 * sends its own server request, and most of them call FetchData again once the change succeeds.
 * The handlers all rely on row i of ListView1 being StaffList[i], and a failed fetch closes the
 * whole form.
 */
namespace SelsaRo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class Accounts : System.Windows.Forms.Form
    {
        /// <summary>
        /// Kept in the same order as the rows of ListView1, because UpdateList adds one item per
        /// entry in list order. The handlers look up the selected staff member with
        /// StaffList[ListView1.SelectedIndices[0]], so any sorting or filtering of the view alone
        /// would select the wrong person.
        /// </summary>
        private System.Collections.Generic.List<TypeStaff> StaffList;
        /// <summary>
        /// Set to "fulllist" when chkDevAccounts is checked and to an empty string otherwise. It is
        /// sent as the mode parameter of the get request.
        /// </summary>
        private string listmode;

        public Accounts()
        {
            // The designer sets KeyPreview to true, so this form-level KeyDown handler sees Escape
            // even while a child control such as the list has focus.
            this.KeyDown += CloseByEscape;
            this.Load += this.Accounts_Load;
            StaffList = new System.Collections.Generic.List<TypeStaff>();
            // CustomizeComponent assigns resource images and text to controls created here, so it
            // must run after InitializeComponent.
            InitializeComponent();
            CustomizeComponent();
        }

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Replaces the panel background loaded by CustomizeComponent with the shared BETRIEB image
        /// and applies the colors for dark or light mode. Only after that does it load the data.
        /// </summary>
        private void Accounts_Load(object sender, EventArgs e)
        {
            this.Icon = SelsaRo.My.Resources.Resources.icon;
            this.panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            if (BETRIEB.Setting_DarkMode)
            {
                this.chkPercentageLimit.ForeColor = BETRIEB.B_Color2;
                this.lblHead.ForeColor = BETRIEB.B_Color2;
                this.ListView1.BackColor = BETRIEB.B_Color1_Dark;
                this.ListView1.ForeColor = BETRIEB.B_Color2;
            }
            else
            {
                this.chkPercentageLimit.ForeColor = BETRIEB.B_ColorLightText;
                this.lblHead.ForeColor = BETRIEB.B_Color3_Dark;
                this.ListView1.BackColor = BETRIEB.B_Color1;
            }
            this.chkDevAccounts.ForeColor = BETRIEB.B_ColorLightText;
            this.Label2.ForeColor = BETRIEB.B_ColorLightText;
            this.FetchData();
        }

        // Processes and displays the existings accounts on screen.
        private void FetchData()
        {
            if (chkDevAccounts.Checked)
            {
                listmode = "fulllist";
            }
            else
            {
                listmode = "";
            }

            // Both collections are cleared together to keep the row-to-list alignment. Calling the
            // selection handler with null arguments, which it ignores, disables the four row
            // actions while the list is empty.
            this.ListView1.Items.Clear();
            this.StaffList.Clear();
            ListView1_SelectedIndexChanged(null, null);

            // The lim parameter is only sent while the limit checkbox is checked; the numeric
            // control allows 1 to 500 and starts at 20. For example, with the checkbox checked,
            // dev accounts shown and the value 20, the body is "action=get&mode=fulllist&lim=20".
            // With both checkboxes off it is "action=get&mode=".
            if (chkPercentageLimit.Checked)
            {
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_staff.php", "post", "action=get&mode=" + listmode + "&lim=" + Conversions.ToString(this.numPercentageLimit.Value), 0) }, true);
            }
            else
            {
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_staff.php", "post", "action=get&mode=" + listmode, 0) }, true);
            }

            // A reply counts as a failure if it is exactly "DENIED" or does not begin with "<?xml
            // ". On failure the user gets a message and the form closes, so no partial list is
            // ever shown.
            if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "DENIED", false) == 0 | !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
            {
                Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
                this.Close();
                return;
            }
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            XmlElement root = xmldoc.DocumentElement;
            // Each child node of the root is cast to XmlElement and turned into one TypeStaff,
            // using today's date as the reference date.
            foreach (XmlElement staffnode in root.ChildNodes)
            {
                StaffList.Add(GetStaff.CreateVBStaffFromXMLNode(staffnode, System.DateTime.Today));
            }
            UpdateList();
        }

        /// <summary>
        /// Builds one row per StaffList entry. The nine cells follow the designer's column order:
        /// name, mail, license, D, %, V, S, U and administration.
        /// </summary>
        private void UpdateList()
        {
            ListView1.Items.Clear();
            foreach (TypeStaff staffmember in StaffList)
            {
                // A non-driver shows "Keine Zulassung" in maroon and a driver shows "Normal" in
                // green. A driver with ExtendedLicense shows "Erweitert" in blue, and
                // ExtendedLicense is ignored for non-drivers.
                string license = "Keine Zulassung";
                Color licensecol = Color.Maroon;
                if (staffmember.IsDriver == true)
                {
                    license = "Normal";
                    licensecol = Color.Green;
                    if (staffmember.ExtendedLicense == true)
                    {
                        license = "Erweitert";
                        licensecol = Color.Blue;
                    }
                }
                string administrationstr = "Keine Rechte";
                // Counts the true entries in AdministrationRights. Three true entries give "3
                // Rechte", one gives "1 Recht", and none keeps "Keine Rechte" in the light text
                // color.
                int administration = 0;
                foreach (bool administrationright in staffmember.AdministrationRights)
                {
                    if (administrationright == true)
                    {
                        administration += 1;
                    }
                }
                Color administrationcol = BETRIEB.B_ColorLightText;
                if (administration > 1)
                {
                    administrationstr = Conversions.ToString(administration) + " Rechte";
                    administrationcol = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color1 : BETRIEB.B_Color1_Dark;
                }
                else
                {
                    if (administration == 1)
                    {
                        administrationstr = "1 Recht";
                        administrationcol = BETRIEB.Setting_DarkMode ? BETRIEB.B_Color1 : BETRIEB.B_Color1_Dark;
                    }
                }

                ListViewItem newlvi = new ListViewItem(new string[] { staffmember.Name, staffmember.EMail, license, this.HyphenOrNumber(staffmember.ShiftsStr), staffmember.ShiftsPercentStr, this.HyphenOrNumber(staffmember.DelaysStr), this.HyphenOrNumber(staffmember.DamagesStr), this.HyphenOrNumber(staffmember.CrashesStr), administrationstr });
                // Without this, the per-cell colors set below would be ignored and the item's own
                // style would apply to every cell.
                newlvi.UseItemStyleForSubItems = false;
                // Unavailable members get light text in cells 0, 1 and 3 to 7. A system user is
                // handled afterwards, so its color wins if both apply. Cells 2 and 8 always get
                // the license and administration colors assigned below.
                if (staffmember.Available == false)
                {
                    newlvi.SubItems[0].ForeColor = BETRIEB.B_ColorLightText;
                    newlvi.SubItems[1].ForeColor = BETRIEB.B_ColorLightText;
                    newlvi.SubItems[3].ForeColor = BETRIEB.B_ColorLightText;
                    newlvi.SubItems[4].ForeColor = BETRIEB.B_ColorLightText;
                    newlvi.SubItems[5].ForeColor = BETRIEB.B_ColorLightText;
                    newlvi.SubItems[6].ForeColor = BETRIEB.B_ColorLightText;
                    newlvi.SubItems[7].ForeColor = BETRIEB.B_ColorLightText;
                }
                if (staffmember.IsSystemUser == true)
                {
                    newlvi.SubItems[0].ForeColor = BETRIEB.B_ColorBar2;
                    newlvi.SubItems[1].ForeColor = BETRIEB.B_ColorBar2;
                    newlvi.SubItems[3].ForeColor = BETRIEB.B_ColorBar2;
                    newlvi.SubItems[4].ForeColor = BETRIEB.B_ColorBar2;
                    newlvi.SubItems[5].ForeColor = BETRIEB.B_ColorBar2;
                    newlvi.SubItems[6].ForeColor = BETRIEB.B_ColorBar2;
                    newlvi.SubItems[7].ForeColor = BETRIEB.B_ColorBar2;
                }
                newlvi.SubItems[2].ForeColor = licensecol;
                newlvi.SubItems[8].ForeColor = administrationcol;
                // An empty percentage leaves the cell uncolored. Otherwise the text is parsed as a
                // double and colored by band: below 20 is maroon on white, 20 up to but not
                // including 50 is yellow, and 50 or more is chartreuse. For example, 35 is yellow,
                // 50 is chartreuse and 19.5 is maroon.
                if (Operators.CompareString(staffmember.ShiftsPercentStr, "", false) != 0)
                {
                    double percentage = System.Convert.ToDouble(staffmember.ShiftsPercentStr);
                    if (percentage < 50 & percentage >= 20)
                    {
                        newlvi.SubItems[4].BackColor = Color.Yellow;
                        newlvi.SubItems[4].ForeColor = Color.Black;
                    }
                    else
                    {
                        if (percentage < 20)
                        {
                            newlvi.SubItems[4].BackColor = Color.Maroon;
                            newlvi.SubItems[4].ForeColor = Color.White;
                        }
                        else
                        {
                            newlvi.SubItems[4].BackColor = Color.Chartreuse;
                            newlvi.SubItems[4].ForeColor = Color.Black;
                        }
                    }
                }
                ListView1.Items.Add(newlvi);
            }
            // Gives the rebuilt list keyboard focus, so arrow keys and Escape act on it at once.
            ListView1.Select();
            ListView1.Focus();
        }

        /// <summary>
        /// Only the exact strings "" and "0" become "-"; any other text, such as "00", is returned
        /// unchanged.
        /// </summary>
        public string HyphenOrNumber(string s)
        {
            if (Operators.CompareString(s, "", false) == 0 | Operators.CompareString(s, "0", false) == 0)
            {
                return "-";
            }
            return s;
        }

        /// <summary>
        /// Delegates to the file action. That handler checks linkFile.Enabled again, so
        /// double-clicking a non-driver does nothing.
        /// </summary>
        private void ListView1_DoubleClick(object sender, System.EventArgs e)
        {
            if (ListView1.SelectedIndices.Count > 0)
            {
                this.linkFile_LinkClicked(null, null);
            }
        }

        /// <summary>
        /// With a row selected, the rights link is enabled only if that person holds at least one
        /// right. The license and delete links are always enabled, and the file link only for
        /// drivers. FetchData also calls this with null arguments to reset the links.
        /// </summary>
        private void ListView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (ListView1.SelectedIndices.Count > 0 & ListView1.Items.Count > 0)
            {
                bool rights = false;
                foreach (bool right in StaffList[ListView1.SelectedIndices[0]].AdministrationRights)
                {
                    if (right == true)
                    {
                        rights = true;
                    }
                }
                this.linkAdminRights.Enabled = rights;
                this.linkLicense.Enabled = true;
                this.linkDelete.Enabled = true;

                if (StaffList[ListView1.SelectedIndices[0]].IsDriver == true)
                {
                    this.linkFile.Enabled = true;
                }
                else
                {
                    this.linkFile.Enabled = false;
                }
            }
            else
            {
                this.linkAdminRights.Enabled = false;
                this.linkLicense.Enabled = false;
                this.linkDelete.Enabled = false;
                this.linkFile.Enabled = false;
            }
        }

        private void linkFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Requires a selected row and an enabled file link, which limits the action to drivers
            // even when it is called from a double-click.
            if (ListView1.SelectedIndices.Count > 0 & ListView1.Items.Count > 0 & this.linkFile.Enabled && ListView1.SelectedIndices[0] > -1 & linkFile.Enabled)
            {

                // The driver record is requested by the selected staff ID. A failed reply closes
                // the whole Accounts form, not just this action.
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_drivers_get.php", "post", "id=" + StaffList[ListView1.SelectedIndices[0]].ID, 0) }, true);
                if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "DENIED", false) == 0 | !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
                {
                    Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
                    this.Close();
                    return;
                }
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
                XmlElement root = xmldoc.DocumentElement;
                // Only the first child of the root is read, with DateTime.MinValue as the
                // reference date instead of today as in FetchData.
                TypeDriver chosendriver = GetDriver.CreateVBDriverFromXMLNode((XmlElement)root.ChildNodes[0], System.DateTime.MinValue);

                // Opens the details modally in admin mode; the list is not reloaded when it
                // closes.
                DriverDetails details = new DriverDetails()
                {
                    CurrentDriver = chosendriver,
                    AdminMode = true
                };
                details.ShowDialog();
            }
        }

        private void linkAdminRights_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // CurrentStaff must be set on the shared form instance before ShowDialog. This handler
            // relies on the link only being enabled while a row is selected, and it does not
            // reload afterwards.
            My.MyProject.Forms.AccountsAdminRights.CurrentStaff = StaffList[ListView1.SelectedIndices[0]];
            My.MyProject.Forms.AccountsAdminRights.ShowDialog();
        }

        private void linkLicense_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The staff list is fetched again only when the dialog closes with OK.
            My.MyProject.Forms.AccountsDrivingLicense.CurrentStaff = StaffList[ListView1.SelectedIndices[0]];
            My.MyProject.Forms.AccountsDrivingLicense.ShowDialog();
            if (My.MyProject.Forms.AccountsDrivingLicense.DialogResult == DialogResult.OK)
            {
                this.FetchData();
            }
        }

        private void linkDelete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The server is contacted only after the user confirms with Yes.
            if (MessageBox.Show("Möchtest du diesen Mitarbeiter wirklich fristlos entlassen? Der Mitarbeiter wird abschließend noch per E-Mail über seine Kündigung informiert. Bitte beachte, dass dieser Schritt üblicherweise nicht rückgängig gemacht werden kann!", "Fahrer entlassen", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_staff.php", "post", "action=delete&id=" + StaffList[ListView1.SelectedIndices[0]].ID, 0) }, true);
                // "PLANNED" and "HASVEHICLE" block the dismissal. Only "OK" is reported as a
                // completed dismissal and triggers a reload; any other reply means it failed.
                if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "PLANNED", false) == 0)
                {
                    MessageBox.Show("Dieser Fahrer ist noch für kommende Dienstpläne eingeteilt, er kann somit noch nicht entlassen werden. Bitte kontaktiere gegebenenfalls die Diensptlanung.", "Fahrer konnte nicht entlassen werden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "HASVEHICLE", false) == 0)
                {
                    MessageBox.Show("Dieser Fahrer ist derzeit noch mit einem der Betriebsfahrzeuge unterwegs, er kann somit noch nicht entlassen werden.", "Fahrer konnte nicht entlassen werden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (Operators.CompareString(My.MyProject.Forms.ServerDialog.ReturningValues[0], "OK", false) == 0)
                {
                    MessageBox.Show("Der Fahrer wurde entlassen. Die Kündigung wurde ihm per E-Mail zugestellt.", "Fahrer entlassen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    FetchData();
                }
                else
                {
                    MessageBox.Show("Der Fahrer konnte nicht entlassen werden.", "Fahrer konnte nicht entlassen werden", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void linkAdd_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The list is reloaded only when the add dialog returns OK.
            My.MyProject.Forms.AccountsAdd.ShowDialog();
            if (My.MyProject.Forms.AccountsAdd.DialogResult == DialogResult.OK)
            {
                FetchData();
            }
        }

        private void linkUpdate_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            FetchData();
        }

        private void chkPercentageLimit_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only enables the numeric control. A new limit takes effect at the next FetchData,
            // for example through linkUpdate.
            this.numPercentageLimit.Enabled = chkPercentageLimit.Checked;
        }

        private void chkDevAccounts_CheckedChanged(object sender, EventArgs e)
        {
            // Fetches again at once, so the new listmode is applied immediately.
            FetchData();
        }
    }
}
