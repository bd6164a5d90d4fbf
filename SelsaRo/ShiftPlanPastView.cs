/*
 * Shows one day's shift plan, either a past one or today's, and lets the user open details or the
 * trip report of a single duty. On load the theme colours are applied, then FetchData asks the
 * server for the driver list and all day shift plans, swaps CurrentPlan for the server's copy with
 * the same ID, and rebuilds the list. Row i of ListView1 is always CurrentPlan.ShiftList[i], and
 * the selection handler, the double-click and both links index the plan with the selected row
 * number. CurrentPlan and CurrentMode must be set before the form loads, because FetchData reads
 * CurrentPlan.ID at once.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Windows.Forms;
using SelsaRo.My;
namespace SelsaRo {
    public partial class ShiftPlanPastView : System.Windows.Forms.Form {
        /// <summary>
        /// The plan being shown; replaced by the server's version on every FetchData, so references
        /// held elsewhere may go stale after a refresh.
        /// </summary>
        public DayShiftPlan CurrentPlan;
        /// <summary>
        /// Filled from the server's driver list; UpdateList uses it only to turn driver IDs into
        /// names.
        /// </summary>
        public List<TypeIDNameConnect> DriverList;

        /// <summary>
        /// Picks the title wording and whether the update link is shown: Current shows it, Past
        /// hides it.
        /// </summary>
        public enum Modus : int {
            Current = 1,
            Past = 2
        }

        public Modus CurrentMode;

        /// <summary>
        /// Keyboard handling works even while the list has focus because KeyPreview is set in the
        /// designer.
        /// </summary>
        public ShiftPlanPastView() {
            this.Load += this.ShiftPlanPastView_Load;
            this.KeyDown += new KeyEventHandler(this.CloseByEscape);
            this.DriverList = new List<TypeIDNameConnect>();
            this.InitializeComponent();
        }

        /// <summary>
        /// F5 refetches in both modes, even in Past mode where the update link is hidden.
        /// </summary>
        private void CloseByEscape(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.Close();
            } else if (e.KeyCode == Keys.F5) {
                this.FetchData();
            }
        }

        /// <summary>
        /// Reloads drivers and plan from the server and redraws the list; clearing it drops the
        /// selection, so the status labels are hidden up front.
        /// </summary>
        private void FetchData() {
            lblDone.Visible = false;
            lblIncomplete.Visible = false;
            lblNotDone.Visible = false;
            lblInProgress.Visible = false;

            this.ListView1.Items.Clear();
            MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] {
                new ServerContactJob("client_admin_drivers_get.php","post","namesonly=true&mode=full_and_laidoff_list", 0),
                new ServerContactJob("client_admin_dayshiftplans_get.php","post","", 0)
            }, true);
            var doc = new XmlDocument();
            // ReturningValues[0] is the answer to the first job in the array above, so
            // the index must follow the job order.
            doc.LoadXml(MyProject.Forms.ServerDialog.ReturningValues[0]);
            XmlElement docroot = doc.DocumentElement;

            // Cleared so that repeated refreshes do not add drivers twice; each driver element
            // needs ID and Name children, or reading InnerText fails.
            this.DriverList.Clear();
            foreach (XmlElement driverNode in docroot.ChildNodes) {
                TypeIDNameConnect driver = new TypeIDNameConnect();
                driver.ID = driverNode["ID"].InnerText;
                driver.Name = driverNode["Name"].InnerText;
                this.DriverList.Add(driver);
            }
            // This plan as the server now has it, so that a refresh shows the duties' current states.
            doc.LoadXml(MyProject.Forms.ServerDialog.ReturningValues[1]);
            // If no plan matches the ID, CurrentPlan keeps its old contents; if several match, the
            // last one wins.
            foreach (XmlElement xplan in doc.DocumentElement.ChildNodes) {
                if (xplan["ID"].InnerText == CurrentPlan.ID) {
                    CurrentPlan = GetDayShiftPlan.CreateVBDayShiftPlanFromXMLNode(xplan);
                }
            }
            // Weekday and date are formatted with the current culture, so names follow the system
            // language.
            if (CurrentMode == Modus.Past) {
                this.Text = "Zurückliegenden Dienstplan ansehen";
                this.lblHead.Text = "Zurückliegenden Dienstplan ansehen von " + CurrentPlan.PlannedDate.ToString("dddd") + ", den " + CurrentPlan.PlannedDate.ToString("dd. MMMM yyyy");
            } else {
                this.Text = "Heutigen Dienstplan ansehen";
                this.lblHead.Text = "Heutigen Dienstplan ansehen - " + CurrentPlan.PlannedDate.ToString("dddd") + ", der " + CurrentPlan.PlannedDate.ToString("dd. MMMM yyyy");
            }
            UpdateList();
            // With nothing selected after the rebuild, this hides all status labels and disables
            // both links.
            this.ListView1_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Theme values from BETRIEB override the colours and background set in the designer; dark
        /// mode then replaces the list background again.
        /// </summary>
        public void ShiftPlanPastView_Load(object sender, EventArgs e) {
            this.Icon = SelsaRo.My.Resources.Resources.icon;
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            ListView1.BackColor = BETRIEB.B_Color1;
            Label9.ForeColor = BETRIEB.B_ColorLightText;
            Label2.ForeColor = BETRIEB.B_ColorLightText;
            lblInProgress.BackColor = BETRIEB.B_ColorLighter;
            lblIncomplete.BackColor = BETRIEB.B_ColorLighter;
            lblNotDone.BackColor = BETRIEB.B_ColorLighter;
            lblDone.BackColor = BETRIEB.B_ColorLighter;
            if (BETRIEB.Setting_DarkMode) {
                ListView1.BackColor = BETRIEB.B_Color1_Dark;
                lblHead.ForeColor = BETRIEB.B_Color1;
            }
            if (this.CurrentMode == Modus.Current) {
                this.linkUpdate.Visible = true;
            } else {
                this.linkUpdate.Visible = false;
            }
            FetchData();
        }

        /// <summary>
        /// Rows are added in ShiftList order; that order is what lets other handlers map a row
        /// index back to a shift.
        /// </summary>
        private void UpdateList() {
            this.ListView1.Items.Clear();
            this.ListView1_SelectedIndexChanged(null, null);
            foreach (TypeShiftPlanned shift in CurrentPlan.ShiftList) {
                string drivername = shift.DriverID;
                // "ANY" shows a placeholder text; an ID not found in DriverList is shown as the
                // raw ID.
                if (drivername != "ANY") {
                    foreach (var driver in DriverList) {
                        if (driver.ID == drivername) {
                            drivername = driver.Name;
                            break;
                        }
                    }
                } else {
                    drivername = "<Erweiterte Fahrerlizenz>";
                }

                var mapname = GetMapName.GetMapNameString(shift.MapID);

                var item = new ListViewItem(new[]{
                mapname,
                shift.Line,
                shift.Description,
                shift.TimeFrom,
                shift.TimeTo,
                shift.Wagennummer,
                drivername,
                shift.ID
            });
                item.UseItemStyleForSubItems = true;
                item.Selected = false;
                item.ForeColor = Color.Black;
                // Row colour: with both car number and driver set, ReportReceived 1 gives
                // chartreuse, 2 cyan, anything else yellow; if either is empty the row is orange,
                // e.g. a shift with a driver but no car number.
                if (shift.Wagennummer != "" & shift.DriverID != "") {
                    if (shift.ReportReceived == 1) {
                        item.BackColor = Color.Chartreuse;
                    } else if (shift.ReportReceived == 2) {
                        item.BackColor = Color.Cyan;
                    } else {
                        item.BackColor = Color.Yellow;
                    }
                } else {
                    item.BackColor = Color.Orange;
                }
                // Blue text marks real-time duties, matching the blue sample in the legend.
                if (shift.RealTime) {
                    item.ForeColor = Color.Blue;
                }
                ListView1.Items.Add(item);
            }
        }

        /// <summary>
        /// Opens the trip report when that link is enabled, which the selection handler allows only
        /// for ReportReceived 1; otherwise the duty details open.
        /// </summary>
        private void ListView1_DoubleClick(object sender, EventArgs e) {
            if (ListView1.SelectedIndices.Count > 0) {
                if (ListView1.SelectedIndices[0] > -1) {
                    if (this.linkReport.Enabled == true) {
                        this.linkReport_LinkClicked(null, null);
                    } else {
                        this.linkDetails_LinkClicked(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same rules as the row colours in UpdateList; the four status labels sit on the
        /// same spot, so exactly one is made visible for a selected row.
        /// </summary>
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e) {
            if (ListView1.SelectedIndices.Count > 0) {
                if (ListView1.SelectedIndices[0] > -1) {
                    linkDetails.Enabled = true;
                    int index = ListView1.SelectedIndices[0];
                    if (CurrentPlan.ShiftList[index].DriverID != "" & CurrentPlan.ShiftList[index].Wagennummer != "") {
                        if (CurrentPlan.ShiftList[index].ReportReceived == 1) {
                            lblDone.Visible = true;
                            lblIncomplete.Visible = false;
                            lblNotDone.Visible = false;
                            lblInProgress.Visible = false;
                            linkReport.Enabled = true;
                        } else if (CurrentPlan.ShiftList[index].ReportReceived == 2) {
                            lblDone.Visible = false;
                            lblIncomplete.Visible = false;
                            lblNotDone.Visible = false;
                            lblInProgress.Visible = true;
                            linkReport.Enabled = false;
                        } else {
                            lblDone.Visible = false;
                            lblIncomplete.Visible = false;
                            lblNotDone.Visible = true;
                            lblInProgress.Visible = false;
                            linkReport.Enabled = false;
                        }
                    } else {
                        lblDone.Visible = false;
                        lblIncomplete.Visible = true;
                        lblNotDone.Visible = false;
                        lblInProgress.Visible = false;
                        linkReport.Enabled = false;
                    }
                } else {
                    linkDetails.Enabled = false;
                    linkReport.Enabled = false;
                }
            } else {
                lblDone.Visible = false;
                lblIncomplete.Visible = false;
                lblNotDone.Visible = false;
                lblInProgress.Visible = false;
                linkDetails.Enabled = false;
                linkReport.Enabled = false;
            }
        }

        /// <summary>
        /// The details dialog is a new instance per click and is disposed by the using block once
        /// the modal window closes.
        /// </summary>
        private void linkDetails_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (ListView1.SelectedIndices.Count > 0) {
                if (ListView1.SelectedIndices[0] > -1) {
                    using (ShiftDetails details = new ShiftDetails() {
                        CurrentShift = CurrentPlan.ShiftList[ListView1.SelectedIndices[0]],
                        ShowReportOption = true
                    }) {
                        details.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Uses the shared ShiftReport form from MyProject.Forms, so CurrentShift must be assigned
        /// before ShowDialog each time.
        /// </summary>
        private void linkReport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            if (ListView1.SelectedIndices.Count > 0) {
                if (ListView1.SelectedIndices[0] > -1) {
                    MyProject.Forms.ShiftReport.CurrentShift = CurrentPlan.ShiftList[ListView1.SelectedIndices[0]];
                    MyProject.Forms.ShiftReport.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Only visible in Current mode; does the same as pressing F5.
        /// </summary>
        private void linkUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            FetchData();
        }
    }
}
