/*
 * Loads every day plan from the server as XML, lists each with its date, shift count and
 * confirmation, and keeps the parsed plans in DayShiftList. Opening a plan picks a view by date. A
 * later day goes to the shared ShiftPlanEdit form; today or an earlier day goes to a new
 * ShiftPlanPastView. After a plan is created or opened, the list is fetched again so it shows what
 * the server now holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;

namespace SelsaRo
{
    // The day plans: lists them and opens them, and creates the plan of a coming day.
    public class ShiftPlans : Form
    {
        public List<DayShiftPlan> DayShiftList = new List<DayShiftPlan>();

        public ShiftPlans()
        {
            // The form sees Escape pressed in any child control because InitializeComponent sets
            // KeyPreview.
            this.KeyDown += CloseByEscape;
            this.Load += ShiftPlans_Load;
            InitializeComponent();
        }

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void ShiftPlans_Load(object sender, EventArgs e)
        {
            Icon = My.Resources.Resources.icon;
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            if (BETRIEB.Setting_DarkMode)
            {
                lblHead.ForeColor = BETRIEB.B_Color1;
                ListView1.BackColor = BETRIEB.B_Color1_Dark;
                ListView1.ForeColor = BETRIEB.B_Color2;
            }
            FetchData();
        }

        private void FetchData()
        {
            ListView1.Items.Clear();
            DayShiftList.Clear();
            // Called directly with nulls to disable linkOpen, since the cleared list has no
            // selection; the handler ignores its arguments.
            ListView1_SelectedIndexChanged(null, null);
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_dayshiftplans_get.php", "post", "", 0) }, true);
            // A failed connection gives an empty string, which fails the StartsWith test, so it is
            // reported and the window closes like a denial.
            if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" | !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
            {
                Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
                Close();
                return;
            }
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            // DayShiftList keeps the row order of ListView1, so a row index is a plan index.
            foreach (XmlElement xplan in xdoc.DocumentElement.ChildNodes)
            {
                DayShiftPlan plan = GetDayShiftPlan.CreateVBDayShiftPlanFromXMLNode(xplan);
                DayShiftList.Add(plan);
                // "dddd" writes the full weekday name in the current culture, followed by
                // two-digit day and month and the four-digit year.
                ListViewItem item = ListView1.Items.Add(plan.PlannedDate.ToString("dddd, dd.MM.yyyy"));
                item.SubItems.Add(Convert.ToString(plan.ShiftList.Count));
                item.SubItems.Add(plan.Confirmed ? "Ja" : "Nein");
            }
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            linkOpen.Enabled = ListView1.SelectedIndices.Count > 0;
        }

        private void linkNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new ShiftPlanDateSelect().ShowDialog();
            // Reloads the list so that a plan created in the dialog shows up.
            FetchData();
        }

        private void linkTemplates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new ShiftTemplates().ShowDialog();
        }

        private void linkOpen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // linkOpen is enabled only while a row is selected and MultiSelect is off, so index 0
            // is that row, and the shared order of rows and plans maps it to its plan.
            DayShiftPlan plan = DayShiftList[ListView1.SelectedIndices[0]];
            // Compares dates only, so the time part of PlannedDate has no effect. A plan for
            // tomorrow is editable; one for today is not.
            if (plan.PlannedDate.Date > DateTime.Today)
            {
                My.MyProject.Forms.ShiftPlanEdit.CurrentPlan = plan;
                My.MyProject.Forms.ShiftPlanEdit.CurrentMode = ShiftPlanEdit.Modus.Edit;
                My.MyProject.Forms.ShiftPlanEdit.ShowDialog();
            }
            else
            {
                // A plan for today opens in Current mode, an earlier one in Past mode.
                new ShiftPlanPastView { CurrentPlan = plan, CurrentMode = plan.PlannedDate.Date == DateTime.Today ? ShiftPlanPastView.Modus.Current : ShiftPlanPastView.Modus.Past }.ShowDialog();
            }
            FetchData();
        }

        private Panel panMainMenu;
        private Label lblHead;
        private ListView ListView1;
        private ColumnHeader ColumnHeader1;
        private ColumnHeader ColumnHeader2;
        private ColumnHeader ColumnHeader3;
        private LinkLabel linkNew;
        private LinkLabel linkOpen;
        private LinkLabel linkTemplates;

        private void InitializeComponent()
        {
            panMainMenu = new Panel();
            lblHead = new Label();
            ListView1 = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            ColumnHeader3 = new ColumnHeader();
            linkNew = new LinkLabel();
            linkOpen = new LinkLabel();
            linkTemplates = new LinkLabel();
            panMainMenu.SuspendLayout();
            SuspendLayout();
            //
            //panMainMenu
            //
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Controls.Add(ListView1);
            panMainMenu.Controls.Add(linkNew);
            panMainMenu.Controls.Add(linkOpen);
            panMainMenu.Controls.Add(linkTemplates);
            panMainMenu.Dock = DockStyle.Fill;
            panMainMenu.Name = "panMainMenu";
            //
            //lblHead
            //
            lblHead.AutoSize = true;
            lblHead.BackColor = Color.Transparent;
            lblHead.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHead.Location = new Point(12, 9);
            lblHead.Name = "lblHead";
            lblHead.Text = "Dienstpläne";
            //
            //ListView1
            //
            ListView1.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3 });
            ListView1.FullRowSelect = true;
            ListView1.HideSelection = false;
            ListView1.Location = new Point(12, 50);
            ListView1.MultiSelect = false;
            ListView1.Name = "ListView1";
            ListView1.Size = new Size(400, 300);
            ListView1.View = View.Details;
            ListView1.SelectedIndexChanged += ListView1_SelectedIndexChanged;
            //
            //ColumnHeader1
            //
            ColumnHeader1.Text = "Datum";
            ColumnHeader1.Width = 220;
            //
            //ColumnHeader2
            //
            ColumnHeader2.Text = "Dienste";
            ColumnHeader2.Width = 70;
            //
            //ColumnHeader3
            //
            ColumnHeader3.Text = "Bestätigt";
            ColumnHeader3.Width = 80;
            //
            //linkNew
            //
            linkNew.ActiveLinkColor = Color.DarkOrange;
            linkNew.AutoSize = true;
            linkNew.BackColor = Color.Transparent;
            linkNew.LinkBehavior = LinkBehavior.HoverUnderline;
            linkNew.LinkColor = Color.FromArgb(0, 119, 115);
            linkNew.Location = new Point(12, 362);
            linkNew.Name = "linkNew";
            linkNew.Text = "Neuer Dienstplan";
            linkNew.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkNew.LinkClicked += linkNew_LinkClicked;
            //
            //linkOpen
            //
            linkOpen.ActiveLinkColor = Color.DarkOrange;
            linkOpen.AutoSize = true;
            linkOpen.BackColor = Color.Transparent;
            linkOpen.LinkBehavior = LinkBehavior.HoverUnderline;
            linkOpen.LinkColor = Color.FromArgb(0, 119, 115);
            linkOpen.Location = new Point(160, 362);
            linkOpen.Name = "linkOpen";
            linkOpen.Text = "Dienstplan öffnen";
            linkOpen.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkOpen.LinkClicked += linkOpen_LinkClicked;
            //
            //linkTemplates
            //
            linkTemplates.ActiveLinkColor = Color.DarkOrange;
            linkTemplates.AutoSize = true;
            linkTemplates.BackColor = Color.Transparent;
            linkTemplates.LinkBehavior = LinkBehavior.HoverUnderline;
            linkTemplates.LinkColor = Color.FromArgb(0, 119, 115);
            linkTemplates.Location = new Point(300, 362);
            linkTemplates.Name = "linkTemplates";
            linkTemplates.Text = "Dienstvorlagen";
            linkTemplates.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkTemplates.LinkClicked += linkTemplates_LinkClicked;
            //
            //ShiftPlans
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(424, 395);
            Controls.Add(panMainMenu);
            Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "ShiftPlans";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Dienstpläne";
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            ResumeLayout(false);
        }
    }
}
