/*
 * Lets a user build or change one day's shift plan in a reusable dialog, keeping the shifts in
 * CurrentPlan.ShiftList and showing them in a ListView that UpdateList rebuilds row for row after
 * every change. The caller sets CurrentPlan and CurrentMode before showing; Load then fetches
 * driver names from the server into DriverList, empties the list in create mode and disables
 * editing for an approved plan. Selecting a row drives the marked-shift group, whose links change
 * the selected entry through other shared dialog forms and set Changes. Deletions go to the server
 * at once through DeleteShiftAtIndex, while new and edited shifts are sent as one batch of jobs
 * only when closing is confirmed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using System.Xml;
using System.IO;
using Microsoft.VisualBasic;

using SelsaRo.My.Resources;

namespace SelsaRo
{
    /// <summary>
    /// One instance keeps DriverList and LASTINDEX across showings; Load resets Changes, the
    /// headings and the link texts, but neither of those two.
    /// </summary>
    public class ShiftPlanEdit : Form
    {
        /// <summary>
        /// Chooses between starting an empty plan for a date and editing a plan the server already
        /// has. Load and FormClosing branch on it, and in create mode the plan itself is only
        /// created by the first job sent on closing.
        /// </summary>
        public enum Modus
        {
            Create = 1,
            Edit = 2
        }

        /// <summary>
        /// Must be set before the form is shown, since Load reads PlannedDate, ShiftList and
        /// Confirmed from it at once. Row i of ListView1 always stands for ShiftList[i], and every
        /// handler indexes this list with a ListView index.
        /// </summary>
        public DayShiftPlan CurrentPlan;
        /// <summary>
        /// Pairs of driver ID and name from the server, used only to turn a DriverID into a display
        /// name.
        /// </summary>
        public List<TypeIDNameConnect> DriverList;
        /// <summary>
        /// Last selected row, written only by the selection handler and never reset or shifted.
        /// After deleting row 3 of 6 it is still 3, so UpdateList selects the shift that moved up
        /// into that place; after deleting the last row it points past the end and nothing is
        /// selected.
        /// </summary>
        public int LASTINDEX = 0;
        /// <summary>
        /// Set by the caller before showing. It is read on Load and again on closing, so changing
        /// it in between changes which jobs get submitted.
        /// </summary>
        public Modus CurrentMode;
        /// <summary>
        /// Decides whether closing asks to submit. Edits, new shifts, template loads and driver or
        /// vehicle changes set it; single deletions, reset and cleanup do not, because they reach
        /// the server at once.
        /// </summary>
        public bool Changes;

        private void CustomizeComponent()
        {
        }

        /// <summary>
        /// KeyDown, FormClosing and Load are subscribed here, not in InitializeComponent.
        /// DriverList is created once per instance, so every later Load appends to the same list.
        /// </summary>
        public ShiftPlanEdit()
        {
            this.KeyDown += CloseByEscape;
            FormClosing += ShiftPlanEdit_FormClosing;
            Load += ShiftPlanEdit_Load;
            DriverList = new List<TypeIDNameConnect>();
            Changes = false;
            InitializeComponent();
            CustomizeComponent();
        }

        /// <summary>
        /// Fetches the template shifts for the plan's weekday, or for Sunday when IsHoliday is
        /// true, and appends them to CurrentPlan.ShiftList as new shifts without a vehicle. A plan
        /// on a Wednesday loaded through the weekday link sends action=load&amp;day=wednesday; the
        /// holiday link sends day=sunday for any date. A failed request shows a message and closes
        /// the form before anything is added.
        /// </summary>
        private void LoadTemplates(bool IsHoliday)
        {
            string day = "";
            switch (CurrentPlan.PlannedDate.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    day = "sunday";
                    break;
                case DayOfWeek.Monday:
                    day = "monday";
                    break;
                case DayOfWeek.Tuesday:
                    day = "tuesday";
                    break;
                case DayOfWeek.Wednesday:
                    day = "wednesday";
                    break;
                case DayOfWeek.Thursday:
                    day = "thursday";
                    break;
                case DayOfWeek.Friday:
                    day = "friday";
                    break;
                // Saturday is the only DayOfWeek value left for this branch.
                default:
                    day = "saturday";
                    break;
            }

            // Holidays always use the Sunday templates, whatever the weekday.
            if (IsHoliday) day = "sunday";

            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_shift_template.php", "post", "action=load&day=" + day, 0) }, true);
            // The reply is checked before parsing, so a denial or any reply that is not XML ends
            // here instead of reaching LoadXml.
            if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" | !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
            {
                Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
                // Close runs FormClosing with Changes as it stands, so in create mode or after
                // earlier edits the submit question still appears.
                Close();
                return;
            }
            // Each template element needs the child elements MapID, Line, Description, TimeFrom,
            // TimeTo and Details. If one is missing the indexer yields null, reading InnerText
            // throws, and the catch ends the loop with the shifts added so far kept in the list.
            try
            {
                XmlDocument xdoc = new XmlDocument();
                xdoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
                var xrootTemplates = xdoc.DocumentElement;
                // Template shifts are appended to the list, not swapped in for it, so loading
                // twice adds every template twice.
                foreach (XmlElement xtemplate in xrootTemplates.ChildNodes)
                {
                    TypeShiftPlanned newShift = new TypeShiftPlanned();
                    // "?????" marks the shift as not yet on the server. It then gets new_save when
                    // closing and no delete job in DeleteShiftAtIndex.
                    newShift.ID = "?????";
                    newShift.MapID = xtemplate["MapID"].InnerText;
                    newShift.Line = xtemplate["Line"].InnerText;
                    newShift.Description = xtemplate["Description"].InnerText;
                    newShift.TimeFrom = xtemplate["TimeFrom"].InnerText;
                    newShift.TimeTo = xtemplate["TimeTo"].InnerText;
                    newShift.Details = xtemplate["Details"].InnerText;
                    // Template shifts start open to any driver with the extended licence and with
                    // no vehicle. They show orange and are removed by cleanup until a vehicle is
                    // set.
                    newShift.DriverID = "ANY";
                    newShift.Wagennummer = "";
                    CurrentPlan.ShiftList.Add(newShift);
                }
            }
            catch
            {

            }
            // Set even when the reply held no templates or parsing stopped early, so the next
            // close asks to submit.
            Changes = true;
            UpdateList();
        }
        /// <summary>
        /// Wired to linkLoadTemplates in InitializeComponent; after a yes it loads the templates
        /// for the plan's own weekday.
        /// </summary>
        private void linkCreatePlan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Es werden nun alle relevanten Dienste aus den Vorlagen geladen. Möchtest du fortfahren?", "Vorlagen verwenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                LoadTemplates(false);
            }
        }
        /// <summary>
        /// Decides on closing whether the in-memory plan is submitted. Yes sends every shift in
        /// ShiftList as one batch, No closes without sending, and Cancel keeps the form open.
        /// Deletions made earlier are already on the server whatever is chosen here.
        /// </summary>
        private void ShiftPlanEdit_FormClosing(object sender, FormClosingEventArgs e)
        {

            DialogResult Result;
            // Without changes closing counts as "No" and the form closes without asking. Cancel
            // keeps it open.
            if (Changes)
            {
                Result = MessageBox.Show("Möchtest du die Änderungen übermitteln?", "Änderungen übermitteln", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            }
            else
            {
                Result = DialogResult.No;
            }


            // DialogResult.No has no case, so nothing is sent and the form closes.
            switch(Result)
            {
                case DialogResult.Cancel:
                    // Setting e.Cancel also skips the list clearing at the end, so the rows stay
                    // on view.
                    e.Cancel = true; break;
                case DialogResult.Yes:
                    if (CurrentMode == Modus.Create)
                    {
                        // Job 0 creates the plan for the date and the shift jobs follow it in the
                        // same batch. The shift jobs carry no plan_id, so job 0 must stay first.
                        ServerContactJob[] Jobs = new ServerContactJob[CurrentPlan.ShiftList.Count + 1];
                        // The date goes as three plain numbers taken from PlannedDate, so month
                        // and day have no leading zero, for example date_month=3.
                        Jobs[0] = new ServerContactJob("client_admin_dayshiftplan_new_save.php", "post", "&date_year=" + CurrentPlan.PlannedDate.Year + "&date_month=" + CurrentPlan.PlannedDate.Month + "&date_day=" + CurrentPlan.PlannedDate.Day, 0);
                        for (int i = 0; i <= CurrentPlan.ShiftList.Count - 1; i++)
                        {
                            TypeShiftPlanned Shift = CurrentPlan.ShiftList[i];
                            // Line, Description and Details pass through HttpUtility.UrlEncode;
                            // the other values are appended as they are. RealTime becomes 1 or 0
                            // through Convert.ToInt32.
                            Jobs[i + 1] = new ServerContactJob("client_admin_shift.php", "post", "action=new_save&map_id=" + Shift.MapID +
                                                                                                    "&line=" + HttpUtility.UrlEncode(Shift.Line) +
                                                                                                    "&description=" + HttpUtility.UrlEncode(Shift.Description) +
                                                                                                    "&details=" + HttpUtility.UrlEncode(Shift.Details) +
                                                                                                    "&time_from=" + Shift.TimeFrom +
                                                                                                    "&time_to=" + Shift.TimeTo +
                                                                                                    "&assigned_driver_id=" + Shift.DriverID +
                                                                                                    "&assigned_wagennummer=" + Shift.Wagennummer +
                                                                                                    "&realtime=" + Convert.ToInt32(Shift.RealTime), 0);
                        }

                        My.MyProject.Forms.ServerDialog.ContactServer(Jobs, true);
                        MessageBox.Show("Die vorgenommenen Änderungen wurden erfolgreich übermittelt.", "Übermittlung beendet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // In edit mode there is one job per shift, in list order, and every shift
                        // is sent again whether it changed or not.
                        ServerContactJob[] Jobs = new ServerContactJob[CurrentPlan.ShiftList.Count];
                        for (int i = 0; i <= CurrentPlan.ShiftList.Count - 1; i++)
                        {
                            TypeShiftPlanned Shift = CurrentPlan.ShiftList[i];
                            // A "?????" ID means the shift was added on this client. It is
                            // created under the existing plan via plan_id; all others are
                            // updated by their ID.
                            if (Shift.ID == "?????")
                            {
                                Jobs[i] = new ServerContactJob("client_admin_shift.php", "post", "action=new_save&plan_id=" + CurrentPlan.ID + "&map_id=" + Shift.MapID + "&line=" + HttpUtility.UrlEncode(Shift.Line) + "&description=" + HttpUtility.UrlEncode(Shift.Description) + "&details=" + HttpUtility.UrlEncode(Shift.Details) + "&time_from=" + Shift.TimeFrom + "&time_to=" + Shift.TimeTo + "&assigned_driver_id=" + Shift.DriverID + "&assigned_wagennummer=" + Shift.Wagennummer + "&realtime=" + Convert.ToInt32(Shift.RealTime), 0);
                            }
                            else
                            {
                                Jobs[i] = new ServerContactJob("client_admin_shift.php", "post", "action=edit_save&id=" + Shift.ID + "&map_id=" + Shift.MapID + "&line=" + HttpUtility.UrlEncode(Shift.Line) + "&description=" + HttpUtility.UrlEncode(Shift.Description) + "&details=" + HttpUtility.UrlEncode(Shift.Details) + "&time_from=" + Shift.TimeFrom + "&time_to=" + Shift.TimeTo + "&assigned_driver_id=" + Shift.DriverID + "&assigned_wagennummer=" + Shift.Wagennummer + "&realtime=" + Convert.ToInt32(Shift.RealTime), 0);
                            }
                        }

                        My.MyProject.Forms.ServerDialog.ContactServer(Jobs, true);
                        MessageBox.Show("Die vorgenommenen Änderungen wurden erfolgreich übermittelt.", "Übermittlung beendet", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }  
                    break;
            }
            // The form is reused: old rows and their selection would meet the next plan on showing.
            if (!e.Cancel) ListView1.Items.Clear();
        }

        /// <summary>
        /// Close raises FormClosing, so Escape leads to the same submit question as the window's
        /// close button.
        /// </summary>
        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape reaches the form even while a child control has focus.
            if (e.KeyCode == Keys.Escape) Close();
        }

        /// <summary>
        /// Prepares the form for the plan in CurrentPlan each time it is shown. Changes is set by
        /// mode first, drivers are loaded before UpdateList so names can be resolved, and the
        /// Confirmed state is applied last. A failed driver request closes the form before any
        /// heading or list is set.
        /// </summary>
        public void ShiftPlanEdit_Load(object sender, EventArgs e)
        {
            Icon = SelsaRo.My.Resources.Resources.icon;

            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            ListView1.BackColor = BETRIEB.B_Color1;

            Label9.ForeColor = BETRIEB.B_ColorLightText;
            Label2.ForeColor = BETRIEB.B_ColorLightText;
            Label3.ForeColor = BETRIEB.B_ColorLightText;
            Label5.ForeColor = BETRIEB.B_ColorLightText;


            chkDriverThis.ForeColor = BETRIEB.B_ColorLightText;
            chkDrvANY.ForeColor = BETRIEB.B_ColorLightText;
            Label6.ForeColor = BETRIEB.B_ColorLightText;
            lblDutyConfirmed.BackColor = BETRIEB.B_ColorLighter;

            // Dark mode overrides colors already set above, so these lines must stay after the
            // base theme.
            if (BETRIEB.Setting_DarkMode)
            {
                lblHead.ForeColor = BETRIEB.B_Color1;
                ListView1.BackColor = BETRIEB.B_Color1_Dark;
                groupMarkedShift.ForeColor = BETRIEB.B_Color1;
            }

            // A new plan counts as changed from the start, so closing always offers to submit it,
            // even when it is empty.
            if (CurrentMode == Modus.Create)
            {
                Changes = true;
            }
            else
            {
                Changes = false;
            }

            ListView1.Items.Clear();
            // The reply must be XML whose root children each hold ID and Name elements.
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_drivers_get.php", "post", "namesonly=true", 0) }, true);
            if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" | !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
            {
                Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
                // Nothing was loaded, so closing offers nothing to submit.
                Changes = false;
                Close();
                return;
            }
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            var xrootDrivers = xdoc.DocumentElement;
            // Create mode always starts from an empty shift list, whatever the plan object already
            // held.
            if (CurrentMode == Modus.Create)
                CurrentPlan.ShiftList.Clear();

            // With the list empty this disables the group for the marked shift.
            ListView1_SelectedIndexChanged(null, null);
            // DriverList is never cleared here, so loading the form again appends the drivers
            // again. Name lookups stop at the first matching ID.
            foreach (XmlElement xdriver in xrootDrivers.ChildNodes)
            {
                TypeIDNameConnect newDriver = new TypeIDNameConnect();
                newDriver.ID = xdriver["ID"].InnerText;
                newDriver.Name = xdriver["Name"].InnerText;
                DriverList.Add(newDriver);
            }

            // Both link texts are reset so values from a previous plan are not shown before a row
            // is selected.
            linkChangeBus.Text = "<Auswählen>";
            linkChangeDriver.Text = "<Auswählen>";
            if (CurrentMode == Modus.Create)
            {
                Text = "Dienstplan entwerfen";
                // Weekday and month names come from the current culture through the dddd and MMMM
                // formats.
                lblHead.Text = "Dienstplan entwerfen für " + CurrentPlan.PlannedDate.ToString("dddd") + ", den " + CurrentPlan.PlannedDate.ToString("dd. MMMM yyyy");
            }
            else
            {
                Text = "Dienstplan ansehen und bearbeiten";
                lblHead.Text = "Dienstplan ansehen und bearbeiten für " + CurrentPlan.PlannedDate.ToString("dddd") + ", den " + CurrentPlan.PlannedDate.ToString("dd. MMMM yyyy");
            }
            // Only edit mode shows the list here, because create mode has just emptied it.
            if (CurrentMode == Modus.Edit)
            {
                UpdateList();
            }
            // Set on every Load, so the notice is hidden again when the reused form next shows a
            // plan that is not approved.
            lblDutyConfirmed.Visible = CurrentPlan.Confirmed;

            // An approved plan gets every editing action disabled. The selection handler keeps the
            // marked-shift group disabled as well.
            linkNewShift.Enabled = !CurrentPlan.Confirmed;
            linkLoadTemplates.Enabled = !CurrentPlan.Confirmed;
            linkLoadTemplatesSO.Enabled = !CurrentPlan.Confirmed;
            linkPlanReset.Enabled = !CurrentPlan.Confirmed;
            linkCleanUp.Enabled = !CurrentPlan.Confirmed;
            // Runs again so the group state reflects Confirmed, which is only known by now.
            ListView1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Rebuilds every row from CurrentPlan.ShiftList and then selects LASTINDEX again, so row i
        /// always matches ShiftList[i].
        /// </summary>
        private void UpdateList()
        {
            // The rows are cleared first and the selection handler then runs with no row selected,
            // which disables the marked-shift group until a row is selected again at the end.
            ListView1.Items.Clear();
            ListView1_SelectedIndexChanged(null, null);
            foreach (TypeShiftPlanned itm in CurrentPlan.ShiftList)
            {
                // d starts as the raw ID and is replaced by the name of the first driver with that
                // ID.
                string d = itm.DriverID;
                // "ANY" is shown as the extended-licence text. An ID that is not in DriverList is
                // shown as the raw ID.
                if (d != "ANY")
                {
                    foreach(TypeIDNameConnect drvConnect in DriverList)
                    {
                        if (drvConnect.ID == d)
                        {
                            d = drvConnect.Name;
                            break;
                        }
                    }
                }
                else
                {
                    d = "<Erweiterte Fahrerlizenz>";
                }

                // The map column shows the name GetMapName returns for MapID, not the ID itself.
                string mapName = GetMapName.GetMapNameString(itm.MapID);

                // Column order has to match the column headers. DeleteShiftAtIndex reads the shift
                // ID from index 7.
                ListViewItem item = new ListViewItem(new string[] { mapName, itm.Line, itm.Description, itm.TimeFrom, itm.TimeTo, itm.Wagennummer, d, itm.ID });
                item.UseItemStyleForSubItems = true;
                item.ForeColor = Color.Black;
                // Orange marks a missing vehicle or driver and chartreuse a complete shift. Blue
                // text marks a real-time shift, which matches the legend labels.
                if (itm.Wagennummer == "" | itm.DriverID == "") item.BackColor = Color.Orange;
                else item.BackColor = Color.Chartreuse;

                // ForeColor was reset to black just above, so only real-time rows end up blue.
                if (itm.RealTime) item.ForeColor = Color.Blue;

                ListView1.Items.Add(item);

            }
            // If LASTINDEX is past the end, for example after the last row was deleted or with an
            // empty list, the indexer throws and the catch leaves no row selected.
            try
            {
                // The handler is called directly after selecting so the marked-shift group and its
                // links reflect the restored row.
                ListView1.Items[LASTINDEX].Selected = true;
                ListView1_SelectedIndexChanged(null, null);
                // EnsureVisible scrolls the list so the restored row is in view after the rebuild.
                if (ListView1.Items.Count > 0) ListView1.SelectedItems[0].EnsureVisible();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Syncs the marked-shift group with the selected row: it stores the row in LASTINDEX,
        /// enables the group and shows the vehicle, driver name and driver mode of that ShiftList
        /// entry. Several methods call it with null arguments to refresh the group after changing
        /// the list. With no selection, or for an approved plan, it only disables the group, which
        /// keeps the links inside, whose handlers read SelectedIndices[0], from being clicked
        /// without a selection.
        /// </summary>
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An approved plan never enables the marked-shift group, whatever is selected.
            if (ListView1.SelectedIndices.Count > 0 & !CurrentPlan.Confirmed)
            {
                if (ListView1.SelectedIndices[0] == -1)
                {
                    return;
                }

                // MultiSelect is off, so index 0 is the only selection. It is stored so UpdateList
                // can select the row again after rebuilding.
                LASTINDEX = ListView1.SelectedIndices[0];
                groupMarkedShift.Enabled = true;
                // The row index is used directly on ShiftList, relying on UpdateList having built
                // the rows in list order.
                int i = ListView1.SelectedIndices[0];
                if (CurrentPlan.ShiftList[i].Wagennummer == "")
                {
                    linkChangeBus.Text = "<Auswählen>";
                }
                else
                {
                    linkChangeBus.Text = CurrentPlan.ShiftList[i].Wagennummer;
                }

                if (CurrentPlan.ShiftList[i].DriverID != "ANY")
                {
                    // If the driver ID is not in DriverList the link keeps its previous text.
                    foreach(TypeIDNameConnect itm in DriverList)
                    {
                        if (itm.ID == CurrentPlan.ShiftList[i].DriverID)
                        {
                            linkChangeDriver.Text = itm.Name;
                            break;
                        }
                    }
                }
                else
                {
                    linkChangeDriver.Text = "<Auswählen>";
                }

                // Setting chkDrvANY here raises no Click, so showing a shift changes nothing.
                if (CurrentPlan.ShiftList[i].DriverID == "ANY")
                {
                    chkDrvANY.Checked = true;
                }
                else
                {
                    // A shift with no driver yet, DriverID empty, also gets chkDriverThis checked.
                    chkDriverThis.Checked = true;
                }
            }
            else
            {
                groupMarkedShift.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the shift dialog on the selected entry in edit mode and rebuilds the list
        /// afterwards, since the dialog may have changed any field of that entry.
        /// </summary>
        private void linkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog gets the list entry itself, not a copy. Changes is set whatever the
            // dialog returned.
            My.MyProject.Forms.ShiftEdit.EditShift = CurrentPlan.ShiftList[ListView1.SelectedIndices[0]];
            My.MyProject.Forms.ShiftEdit.CurrentMode = ShiftEdit.Modus.Edit;
            My.MyProject.Forms.ShiftEdit.ShowDialog();
            Changes = true;
            UpdateList();
        }

        /// <summary>
        /// This method never adds the shift to the list itself. UpdateList just rebuilds from
        /// CurrentPlan.ShiftList after the dialog closes.
        /// </summary>
        private void linkNewShift_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // EditShift is cleared so no entry from an earlier use stays attached to the shared
            // dialog form.
            My.MyProject.Forms.ShiftEdit.EditShift = null;
            My.MyProject.Forms.ShiftEdit.CurrentMode = ShiftEdit.Modus.Create;
            My.MyProject.Forms.ShiftEdit.ShowDialog();
            Changes = true;
            UpdateList();
        }

        /// <summary>
        /// Deletes the selected shift after a confirmation. Changes is not set, since
        /// DeleteShiftAtIndex sends any server deletion at once. LASTINDEX is kept, so the next
        /// shift takes the selection.
        /// </summary>
        private void linkDelete_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Möchtest du diesen Dienst wirklich unwiderruflich vom Dienstplan streichen?", "Dienst streichen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            { 
                DeleteShiftAtIndex(new int[] { ListView1.SelectedIndices[0] });
                UpdateList();
            }
        }

        /// <summary>
        /// Removes the given rows from ShiftList and sends a delete job at once for each one that
        /// already has a server ID, so deletions do not wait for closing. Indices must be ascending
        /// and must match ListView rows, which UpdateList builds in ShiftList order. Callers run
        /// UpdateList afterwards.
        /// </summary>
        private void DeleteShiftAtIndex(int[] Indices)
        {
            List<ServerContactJob> Jobs = new List<ServerContactJob>();
            // Walks from the back so each RemoveAt leaves the smaller indices still pointing at
            // their rows. For rows 2 and 5, row 5 goes first and row 2 is still row 2.
            for (int i = Indices.Length - 1; i >= 0; i--)
            {
                // The ID is read from column 7 before the list entry is removed. "?????" marks a
                // shift that exists only on this client, so it gets no server job.
                string ShiftID = ListView1.Items[Indices[i]].SubItems[7].Text;
                CurrentPlan.ShiftList.RemoveAt(Indices[i]);
                if (ShiftID != "?????") Jobs.Add(new ServerContactJob("client_admin_shift.php", "post", "action=delete&id=" + ShiftID, 0));
            }
            // With no server-side shifts among the indices this array is empty and ContactServer
            // gets zero jobs.
            My.MyProject.Forms.ServerDialog.ContactServer(Jobs.ToArray(), true);

        }

        /// <summary>
        /// Removes every shift after two confirmations, using the ListView row count, which equals
        /// ShiftList.Count because UpdateList builds one row per entry.
        /// </summary>
        private void linkPlanReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Möchtest den Dienstplan zurücksetzen und somit alle bereits geplanten Schichten löschen?", "Dienstplan zurücksetzen", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            { 
                // A second confirmation is asked because the server deletions are sent
                // immediately, not when closing.
                if (MessageBox.Show("Dienstplan wirklich zurücksetzen?\r\n\r\nACHTUNG: Die Schichten werden SOFORT gelöscht, dieser Schritt kann NICHT rückgängig gemacht werden!", "Dienstplan zurücksetzen", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Builds the indices 0..n-1 in ascending order, as DeleteShiftAtIndex
                    // requires, so the whole plan is removed.
                    int[] Indices = new int[ListView1.Items.Count];
                    // Filling from the back still puts i in slot i, so the array reads 0, 1, 2 and
                    // so on.
                    for (int i = ListView1.Items.Count - 1; i >= 0; i--)
                        Indices[i] = i;

                    DeleteShiftAtIndex(Indices);
                    UpdateList();
                }
            }
        }

        /// <summary>
        /// Lets the user pick a vehicle for the selected shift, with its current vehicle as preset.
        /// </summary>
        private void linkChangeBus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            My.MyProject.Forms.ShiftSelectionVehicle.PresetID = CurrentPlan.ShiftList[ListView1.SelectedIndices[0]].Wagennummer;
            // The shared selection form's DialogResult is reset before showing, so only a result
            // set during this showing can count as OK below.
            My.MyProject.Forms.ShiftSelectionVehicle.DialogResult = DialogResult.None;
            My.MyProject.Forms.ShiftSelectionVehicle.ShowDialog();
            // The vehicle is only replaced when the selection dialog returns OK.
            if (My.MyProject.Forms.ShiftSelectionVehicle.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // Whatever RESULT holds becomes the vehicle; an empty value turns the row orange
                // again and makes it a target for cleanup.
                CurrentPlan.ShiftList[ListView1.SelectedIndices[0]].Wagennummer = My.MyProject.Forms.ShiftSelectionVehicle.RESULT;
                Changes = true;
                UpdateList();
            }
        }

        private void linkChangeDriver_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog gets the current driver as preset and the row index as ShiftIndex.
            My.MyProject.Forms.ShiftSelectionDriver.PresetID = CurrentPlan.ShiftList[ListView1.SelectedIndices[0]].DriverID;
            My.MyProject.Forms.ShiftSelectionDriver.ShiftIndex = ListView1.SelectedIndices[0];
            My.MyProject.Forms.ShiftSelectionDriver.DialogResult = DialogResult.None;
            My.MyProject.Forms.ShiftSelectionDriver.ShowDialog();

            if (My.MyProject.Forms.ShiftSelectionDriver.DialogResult == DialogResult.OK)
            {
                // Driver and real-time flag are taken together from the same selection.
                CurrentPlan.ShiftList[ListView1.SelectedIndices[0]].DriverID = My.MyProject.Forms.ShiftSelectionDriver.RESULT_ID;
                CurrentPlan.ShiftList[ListView1.SelectedIndices[0]].RealTime = My.MyProject.Forms.ShiftSelectionDriver.RESULT_REALTIME;
                Changes = true;
                UpdateList();
            }
        }

        /// <summary>
        /// Wired to Click, so only the user's choice runs it, not showing a shift. It only acts
        /// when checked. An open shift is never real-time.
        /// </summary>
        private void chkDrvANY_Click(object sender, EventArgs e)
        {
            // Writing DriverID "ANY" makes the rebuilt row show the extended-licence text in the
            // driver column.
            if (chkDrvANY.Checked)
            {
                CurrentPlan.ShiftList[ListView1.SelectedIndices[0]].DriverID = "ANY";
                CurrentPlan.ShiftList[ListView1.SelectedIndices[0]].RealTime = false;
                Changes = true;
                UpdateList();
            }
        }

        /// <summary>
        /// Removes, after two confirmations, every shift with an empty Wagennummer, whatever its
        /// driver. For vehicles "", "12", "" in rows 0 to 2 the indices are [0, 2];
        /// DeleteShiftAtIndex removes row 2 and then row 0, sends delete jobs only for those with a
        /// server ID, and one shift remains.
        /// </summary>
        private void linkCleanUp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Bei der Bereinigung werden alle Dienste aus diesem Dienstplan entfernt, denen noch kein Fahrzeug zugeteilt ist.\r\nMöchtest du fortfahren?", "Dienste bereinigen", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                if (MessageBox.Show("Dienstplan wirklich bereinigen?\r\n\r\nACHTUNG: Die betroffenen Schichten werden SOFORT gelöscht, dieser Schritt kann NICHT rückgängig gemacht werden!", "Dienstplan bereinigen", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    List<int> indices = new List<int>();
                    // Scans in ascending order, which keeps the collected indices valid for the
                    // backward removal in DeleteShiftAtIndex.
                    for (int i = 0; i <= CurrentPlan.ShiftList.Count - 1; i++)
                    {
                        if (CurrentPlan.ShiftList[i].Wagennummer == "") indices.Add(i);
                    }
                    DeleteShiftAtIndex(indices.ToArray());
                    UpdateList();
                }
            }
        }

        /// <summary>
        /// Wired to the holiday link; it loads the Sunday templates for any weekday and appends
        /// them to the shifts already in the list.
        /// </summary>
        private void linkLoadTemplatesSO_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (MessageBox.Show("Es werden nun alle Dienste aus den Vorlagen, deren automatische Planung für Sonntag festgelegt ist, geladen. Möchtest du fortfahren?", "Vorlagen (Sonn-/Feiertag) verwenden", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                LoadTemplates(true);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftPlanEdit));
            this.panMainMenu = new System.Windows.Forms.Panel();
            this.Label6 = new System.Windows.Forms.Label();
            this.linkLoadTemplatesSO = new System.Windows.Forms.LinkLabel();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.linkCleanUp = new System.Windows.Forms.LinkLabel();
            this.linkPlanReset = new System.Windows.Forms.LinkLabel();
            this.groupMarkedShift = new System.Windows.Forms.GroupBox();
            this.linkChangeDriver = new System.Windows.Forms.LinkLabel();
            this.chkDrvANY = new System.Windows.Forms.RadioButton();
            this.chkDriverThis = new System.Windows.Forms.RadioButton();
            this.linkEdit = new System.Windows.Forms.LinkLabel();
            this.Label3 = new System.Windows.Forms.Label();
            this.linkChangeBus = new System.Windows.Forms.LinkLabel();
            this.linkDelete = new System.Windows.Forms.LinkLabel();
            this.Label5 = new System.Windows.Forms.Label();
            this.linkLoadTemplates = new System.Windows.Forms.LinkLabel();
            this.linkNewShift = new System.Windows.Forms.LinkLabel();
            this.ListView1 = new System.Windows.Forms.ListView();
            this.ColumnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.ColumnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.lblHead = new System.Windows.Forms.Label();
            this.lblDutyConfirmed = new System.Windows.Forms.Label();
            this.panMainMenu.SuspendLayout();
            this.groupMarkedShift.SuspendLayout();
            this.SuspendLayout();
            // 
            // panMainMenu
            // 
            this.panMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.panMainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panMainMenu.Controls.Add(this.Label6);
            this.panMainMenu.Controls.Add(this.linkLoadTemplatesSO);
            this.panMainMenu.Controls.Add(this.Label2);
            this.panMainMenu.Controls.Add(this.Label9);
            this.panMainMenu.Controls.Add(this.Label4);
            this.panMainMenu.Controls.Add(this.Label1);
            this.panMainMenu.Controls.Add(this.linkCleanUp);
            this.panMainMenu.Controls.Add(this.linkPlanReset);
            this.panMainMenu.Controls.Add(this.groupMarkedShift);
            this.panMainMenu.Controls.Add(this.linkLoadTemplates);
            this.panMainMenu.Controls.Add(this.linkNewShift);
            this.panMainMenu.Controls.Add(this.ListView1);
            this.panMainMenu.Controls.Add(this.lblHead);
            this.panMainMenu.Controls.Add(this.lblDutyConfirmed);
            this.panMainMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panMainMenu.Name = "panMainMenu";
            this.panMainMenu.Size = new System.Drawing.Size(1111, 643);
            this.panMainMenu.TabIndex = 12;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.Label6.Location = new System.Drawing.Point(737, 519);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(93, 15);
            this.Label6.TabIndex = 44;
            this.Label6.Text = "Vorlagen laden:";
            // 
            // linkLoadTemplatesSO
            // 
            this.linkLoadTemplatesSO.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkLoadTemplatesSO.AutoSize = true;
            this.linkLoadTemplatesSO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLoadTemplatesSO.Image = ((System.Drawing.Image)(resources.GetObject("linkLoadTemplatesSO.Image")));
            this.linkLoadTemplatesSO.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLoadTemplatesSO.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLoadTemplatesSO.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkLoadTemplatesSO.Location = new System.Drawing.Point(972, 519);
            this.linkLoadTemplatesSO.Name = "linkLoadTemplatesSO";
            this.linkLoadTemplatesSO.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkLoadTemplatesSO.Size = new System.Drawing.Size(74, 15);
            this.linkLoadTemplatesSO.TabIndex = 51;
            this.linkLoadTemplatesSO.TabStop = true;
            this.linkLoadTemplatesSO.Text = "Feiertag";
            this.linkLoadTemplatesSO.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkLoadTemplatesSO.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLoadTemplatesSO_LinkClicked);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.Label2.Location = new System.Drawing.Point(939, 63);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(107, 15);
            this.Label2.TabIndex = 50;
            this.Label2.Text = "= Normaler Dienst";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.Label9.Location = new System.Drawing.Point(721, 63);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(99, 15);
            this.Label9.TabIndex = 49;
            this.Label9.Text = "= Echtzeit-Dienst";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(848, 63);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(90, 15);
            this.Label4.TabIndex = 48;
            this.Label4.Text = "Beispiel-Dienst";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = System.Drawing.Color.Blue;
            this.Label1.Location = new System.Drawing.Point(630, 63);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(90, 15);
            this.Label1.TabIndex = 47;
            this.Label1.Text = "Beispiel-Dienst";
            // 
            // linkCleanUp
            // 
            this.linkCleanUp.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkCleanUp.AutoSize = true;
            this.linkCleanUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkCleanUp.Image = ((System.Drawing.Image)(resources.GetObject("linkCleanUp.Image")));
            this.linkCleanUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkCleanUp.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkCleanUp.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkCleanUp.Location = new System.Drawing.Point(744, 547);
            this.linkCleanUp.Name = "linkCleanUp";
            this.linkCleanUp.Padding = new System.Windows.Forms.Padding(22, 2, 0, 2);
            this.linkCleanUp.Size = new System.Drawing.Size(133, 19);
            this.linkCleanUp.TabIndex = 46;
            this.linkCleanUp.TabStop = true;
            this.linkCleanUp.Text = "Dienste bereinigen";
            this.linkCleanUp.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkCleanUp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCleanUp_LinkClicked);
            // 
            // linkPlanReset
            // 
            this.linkPlanReset.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkPlanReset.AutoSize = true;
            this.linkPlanReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkPlanReset.Image = ((System.Drawing.Image)(resources.GetObject("linkPlanReset.Image")));
            this.linkPlanReset.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkPlanReset.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkPlanReset.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkPlanReset.Location = new System.Drawing.Point(883, 549);
            this.linkPlanReset.Name = "linkPlanReset";
            this.linkPlanReset.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkPlanReset.Size = new System.Drawing.Size(163, 15);
            this.linkPlanReset.TabIndex = 45;
            this.linkPlanReset.TabStop = true;
            this.linkPlanReset.Text = "Dienstplan zurücksetzen";
            this.linkPlanReset.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkPlanReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPlanReset_LinkClicked);
            // 
            // groupMarkedShift
            // 
            this.groupMarkedShift.Controls.Add(this.linkChangeDriver);
            this.groupMarkedShift.Controls.Add(this.chkDrvANY);
            this.groupMarkedShift.Controls.Add(this.chkDriverThis);
            this.groupMarkedShift.Controls.Add(this.linkEdit);
            this.groupMarkedShift.Controls.Add(this.Label3);
            this.groupMarkedShift.Controls.Add(this.linkChangeBus);
            this.groupMarkedShift.Controls.Add(this.linkDelete);
            this.groupMarkedShift.Controls.Add(this.Label5);
            this.groupMarkedShift.ForeColor = System.Drawing.Color.Black;
            this.groupMarkedShift.Location = new System.Drawing.Point(64, 481);
            this.groupMarkedShift.Name = "groupMarkedShift";
            this.groupMarkedShift.Size = new System.Drawing.Size(605, 135);
            this.groupMarkedShift.TabIndex = 38;
            this.groupMarkedShift.TabStop = false;
            this.groupMarkedShift.Text = "Markierter Dienst   ---                                                                                            ";
            // 
            // linkChangeDriver
            // 
            this.linkChangeDriver.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkChangeDriver.AutoSize = true;
            this.linkChangeDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkChangeDriver.Image = ((System.Drawing.Image)(resources.GetObject("linkChangeDriver.Image")));
            this.linkChangeDriver.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkChangeDriver.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkChangeDriver.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkChangeDriver.Location = new System.Drawing.Point(260, 69);
            this.linkChangeDriver.Name = "linkChangeDriver";
            this.linkChangeDriver.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkChangeDriver.Size = new System.Drawing.Size(94, 15);
            this.linkChangeDriver.TabIndex = 33;
            this.linkChangeDriver.TabStop = true;
            this.linkChangeDriver.Text = "Fahrer0001";
            this.linkChangeDriver.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkChangeDriver.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkChangeDriver_LinkClicked);
            // 
            // chkDrvANY
            // 
            this.chkDrvANY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.chkDrvANY.Location = new System.Drawing.Point(154, 92);
            this.chkDrvANY.Name = "chkDrvANY";
            this.chkDrvANY.Size = new System.Drawing.Size(445, 17);
            this.chkDrvANY.TabIndex = 43;
            this.chkDrvANY.TabStop = true;
            this.chkDrvANY.Text = "Fahrer mit erweiterter Fahrerlizenz können diesen Dienst frei übernehmen";
            this.chkDrvANY.UseVisualStyleBackColor = true;
            this.chkDrvANY.Click += new System.EventHandler(this.chkDrvANY_Click);
            // 
            // chkDriverThis
            // 
            this.chkDriverThis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.chkDriverThis.Location = new System.Drawing.Point(154, 67);
            this.chkDriverThis.Name = "chkDriverThis";
            this.chkDriverThis.Size = new System.Drawing.Size(109, 17);
            this.chkDriverThis.TabIndex = 42;
            this.chkDriverThis.TabStop = true;
            this.chkDriverThis.Text = "Dieser Fahrer:";
            this.chkDriverThis.UseVisualStyleBackColor = true;
            // 
            // linkEdit
            // 
            this.linkEdit.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkEdit.AutoSize = true;
            this.linkEdit.BackColor = System.Drawing.Color.Transparent;
            this.linkEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkEdit.Image = ((System.Drawing.Image)(resources.GetObject("linkEdit.Image")));
            this.linkEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkEdit.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkEdit.Location = new System.Drawing.Point(134, 0);
            this.linkEdit.Name = "linkEdit";
            this.linkEdit.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkEdit.Size = new System.Drawing.Size(140, 15);
            this.linkEdit.TabIndex = 39;
            this.linkEdit.TabStop = true;
            this.linkEdit.Text = "Dienstinformationen";
            this.linkEdit.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkEdit.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkEdit_LinkClicked);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.Label3.Location = new System.Drawing.Point(35, 38);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(110, 15);
            this.Label3.TabIndex = 32;
            this.Label3.Text = "Zugeteilter Wagen:";
            // 
            // linkChangeBus
            // 
            this.linkChangeBus.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkChangeBus.AutoSize = true;
            this.linkChangeBus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkChangeBus.Image = ((System.Drawing.Image)(resources.GetObject("linkChangeBus.Image")));
            this.linkChangeBus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkChangeBus.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkChangeBus.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkChangeBus.Location = new System.Drawing.Point(151, 38);
            this.linkChangeBus.Name = "linkChangeBus";
            this.linkChangeBus.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkChangeBus.Size = new System.Drawing.Size(57, 15);
            this.linkChangeBus.TabIndex = 31;
            this.linkChangeBus.TabStop = true;
            this.linkChangeBus.Text = "3233";
            this.linkChangeBus.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkChangeBus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkChangeBus_LinkClicked);
            // 
            // linkDelete
            // 
            this.linkDelete.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkDelete.AutoSize = true;
            this.linkDelete.BackColor = System.Drawing.Color.Transparent;
            this.linkDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkDelete.Image = ((System.Drawing.Image)(resources.GetObject("linkDelete.Image")));
            this.linkDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkDelete.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkDelete.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkDelete.Location = new System.Drawing.Point(281, 0);
            this.linkDelete.Name = "linkDelete";
            this.linkDelete.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkDelete.Size = new System.Drawing.Size(117, 15);
            this.linkDelete.TabIndex = 36;
            this.linkDelete.TabStop = true;
            this.linkDelete.Text = "Dienst streichen";
            this.linkDelete.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkDelete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkDelete_LinkClicked);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(198)))), ((int)(((byte)(234)))));
            this.Label5.Location = new System.Drawing.Point(35, 69);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(107, 15);
            this.Label5.TabIndex = 35;
            this.Label5.Text = "Zugeteilter Fahrer:";
            // 
            // linkLoadTemplates
            // 
            this.linkLoadTemplates.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkLoadTemplates.AutoSize = true;
            this.linkLoadTemplates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLoadTemplates.Image = ((System.Drawing.Image)(resources.GetObject("linkLoadTemplates.Image")));
            this.linkLoadTemplates.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkLoadTemplates.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkLoadTemplates.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkLoadTemplates.Location = new System.Drawing.Point(836, 519);
            this.linkLoadTemplates.Name = "linkLoadTemplates";
            this.linkLoadTemplates.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkLoadTemplates.Size = new System.Drawing.Size(130, 15);
            this.linkLoadTemplates.TabIndex = 37;
            this.linkLoadTemplates.TabStop = true;
            this.linkLoadTemplates.Text = "Nach Wochenplan";
            this.linkLoadTemplates.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkLoadTemplates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCreatePlan_LinkClicked);
            // 
            // linkNewShift
            // 
            this.linkNewShift.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.linkNewShift.AutoSize = true;
            this.linkNewShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkNewShift.Image = ((System.Drawing.Image)(resources.GetObject("linkNewShift.Image")));
            this.linkNewShift.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkNewShift.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkNewShift.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkNewShift.Location = new System.Drawing.Point(810, 489);
            this.linkNewShift.Name = "linkNewShift";
            this.linkNewShift.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.linkNewShift.Size = new System.Drawing.Size(236, 15);
            this.linkNewShift.TabIndex = 26;
            this.linkNewShift.TabStop = true;
            this.linkNewShift.Text = "Außerplanmäßigen Dienst hinzufügen";
            this.linkNewShift.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(119)))), ((int)(((byte)(115)))));
            this.linkNewShift.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkNewShift_LinkClicked);
            // 
            // ListView1
            // 
            this.ListView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(135)))), ((int)(((byte)(153)))));
            this.ListView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader9,
            this.ColumnHeader2,
            this.ColumnHeader4,
            this.ColumnHeader5,
            this.ColumnHeader3,
            this.ColumnHeader6,
            this.ColumnHeader8,
            this.ColumnHeader7});
            this.ListView1.ForeColor = System.Drawing.Color.Black;
            this.ListView1.FullRowSelect = true;
            this.ListView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListView1.HideSelection = false;
            this.ListView1.Location = new System.Drawing.Point(64, 104);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new System.Drawing.Size(982, 366);
            this.ListView1.TabIndex = 9;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = System.Windows.Forms.View.Details;
            this.ListView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
            // 
            // ColumnHeader9
            // 
            this.ColumnHeader9.Text = "Map";
            this.ColumnHeader9.Width = 140;
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Text = "Linie";
            // 
            // ColumnHeader4
            // 
            this.ColumnHeader4.Text = "Beschreibung";
            this.ColumnHeader4.Width = 250;
            // 
            // ColumnHeader5
            // 
            this.ColumnHeader5.Text = "Von ca. ...";
            this.ColumnHeader5.Width = 80;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Text = "Bis ca. ...";
            this.ColumnHeader3.Width = 80;
            // 
            // ColumnHeader6
            // 
            this.ColumnHeader6.Text = "Wagen";
            this.ColumnHeader6.Width = 80;
            // 
            // ColumnHeader8
            // 
            this.ColumnHeader8.Text = "Fahrer";
            this.ColumnHeader8.Width = 170;
            // 
            // ColumnHeader7
            // 
            this.ColumnHeader7.Text = "Generierte Nr.";
            this.ColumnHeader7.Width = 90;
            // 
            // lblHead
            // 
            this.lblHead.AutoSize = true;
            this.lblHead.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHead.ForeColor = System.Drawing.Color.Black;
            this.lblHead.Location = new System.Drawing.Point(60, 60);
            this.lblHead.Name = "lblHead";
            this.lblHead.Size = new System.Drawing.Size(374, 20);
            this.lblHead.TabIndex = 8;
            this.lblHead.Text = "Dienstplan bearbeiten für Mittwoch, den 12.10.2011";
            // 
            // lblDutyConfirmed
            // 
            this.lblDutyConfirmed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(92)))), ((int)(((byte)(149)))), ((int)(((byte)(165)))));
            this.lblDutyConfirmed.ForeColor = System.Drawing.Color.Black;
            this.lblDutyConfirmed.Image = ((System.Drawing.Image)(resources.GetObject("lblDutyConfirmed.Image")));
            this.lblDutyConfirmed.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDutyConfirmed.Location = new System.Drawing.Point(685, 587);
            this.lblDutyConfirmed.Name = "lblDutyConfirmed";
            this.lblDutyConfirmed.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.lblDutyConfirmed.Size = new System.Drawing.Size(361, 29);
            this.lblDutyConfirmed.TabIndex = 44;
            this.lblDutyConfirmed.Text = "       Dienstplan bereits genehmigt, Bearbeitung nicht möglich.";
            this.lblDutyConfirmed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDutyConfirmed.Visible = false;
            // 
            // ShiftPlanEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1111, 643);
            this.Controls.Add(this.panMainMenu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ShiftPlanEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dienstplan ansehen und bearbeiten";
            this.panMainMenu.ResumeLayout(false);
            this.panMainMenu.PerformLayout();
            this.groupMarkedShift.ResumeLayout(false);
            this.groupMarkedShift.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Panel panMainMenu;
        private System.Windows.Forms.Label lblHead;
        /// <summary>
        /// Detail view with MultiSelect off and FullRowSelect on; its rows mirror ShiftList and the
        /// eighth column holds the shift ID.
        /// </summary>
        private System.Windows.Forms.ListView ListView1;
        private System.Windows.Forms.ColumnHeader ColumnHeader2;
        private System.Windows.Forms.ColumnHeader ColumnHeader3;
        private System.Windows.Forms.ColumnHeader ColumnHeader4;
        private System.Windows.Forms.LinkLabel linkNewShift;
        private System.Windows.Forms.ColumnHeader ColumnHeader5;
        private System.Windows.Forms.ColumnHeader ColumnHeader6;
        /// <summary>
        /// Added last in Columns.AddRange, so this header sits over SubItems[7], the shift ID
        /// column.
        /// </summary>
        private System.Windows.Forms.ColumnHeader ColumnHeader7;
        private System.Windows.Forms.LinkLabel linkChangeDriver;
        private System.Windows.Forms.LinkLabel linkChangeBus;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.ColumnHeader ColumnHeader8;
        private System.Windows.Forms.Label Label5;
        /// <summary>
        /// Enabled only by the selection handler, and only with a selected row on a plan that is
        /// not approved.
        /// </summary>
        private System.Windows.Forms.GroupBox groupMarkedShift;
        private System.Windows.Forms.LinkLabel linkDelete;
        /// <summary>
        /// Its LinkClicked goes to linkCreatePlan_LinkClicked, the weekday template load.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkLoadTemplates;
        private System.Windows.Forms.LinkLabel linkEdit;
        private System.Windows.Forms.ColumnHeader ColumnHeader9;
        private System.Windows.Forms.Label lblDutyConfirmed;
        private System.Windows.Forms.RadioButton chkDrvANY;
        /// <summary>
        /// No event is wired to this button, so choosing it changes nothing until a driver is
        /// picked through linkChangeDriver.
        /// </summary>
        private System.Windows.Forms.RadioButton chkDriverThis;
        private System.Windows.Forms.LinkLabel linkPlanReset;
        private System.Windows.Forms.LinkLabel linkCleanUp;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label2;
        private System.Windows.Forms.Label Label9;
        private System.Windows.Forms.LinkLabel linkLoadTemplatesSO;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.Label Label1;
    }
}
