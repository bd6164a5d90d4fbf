/*
 * Lets the user pick one of the next fifteen days and start a new shift plan for it. On load it
 * styles the controls from BETRIEB, fills the date list, selects the first day and runs the
 * selection handler. Each selection change checks ShiftPlans.DayShiftList for a plan on that date,
 * then shows one of two labels and turns the create link on or off. Clicking the link gives
 * ShiftPlanEdit a new DayShiftPlan for the chosen day in Create mode, shows that editor modally
 * and then closes. The list position is the only tie to a date, so every place maps index to today
 * plus index + 1 days.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace SelsaRo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
    public partial class ShiftPlanDateSelect : Form
    {
        /// <summary>
        /// Handlers are attached before InitializeComponent, but Load only fires when the form is
        /// shown, so the controls exist by the time the load code runs.
        /// </summary>
        public ShiftPlanDateSelect()
        {
            // This only works because KeyPreview is set in InitializeComponent, so the form sees
            // Escape before the focused control does.
            KeyDown += CloseByEscape;
            Load += ShiftPlanDateSelect_Load;
            InitializeComponent();
        }

        /// <summary>
        /// components is disposed only on an explicit Dispose. base.Dispose sits in finally so the
        /// form itself is still released if that call throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Assigning cboDates and linkCreate through their properties also attaches their event
        /// handlers. Texts, sizes and positions come from the form's resources, and the four list
        /// items loaded here are replaced on load.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShiftPlanDateSelect));
            panMainMenu = new Panel();
            cboDates = new ComboBox();
            Label1 = new Label();
            linkCreate = new LinkLabel();
            lblHead = new Label();
            lblPlanExists = new Label();
            lblNotExists = new Label();
            panMainMenu.SuspendLayout();
            SuspendLayout();
            panMainMenu.BackColor = Color.Transparent;
            resources.ApplyResources(panMainMenu, "panMainMenu");
            panMainMenu.Controls.Add(cboDates);
            panMainMenu.Controls.Add(Label1);
            panMainMenu.Controls.Add(linkCreate);
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Controls.Add(lblNotExists);
            panMainMenu.Controls.Add(lblPlanExists);
            panMainMenu.Name = "panMainMenu";
            cboDates.DropDownStyle = ComboBoxStyle.DropDownList;
            resources.ApplyResources(cboDates, "cboDates");
            cboDates.FormattingEnabled = true;
            cboDates.Items.AddRange(new object[]
            {
                resources.GetString("cboDates.Items"),
                resources.GetString("cboDates.Items1"),
                resources.GetString("cboDates.Items2"),
                resources.GetString("cboDates.Items3")
            });
            cboDates.Name = "cboDates";
            resources.ApplyResources(Label1, "Label1");
            Label1.BackColor = Color.Transparent;
            Label1.ForeColor = Color.Black;
            Label1.Name = "Label1";
            linkCreate.ActiveLinkColor = Color.DarkOrange;
            resources.ApplyResources(linkCreate, "linkCreate");
            linkCreate.LinkBehavior = LinkBehavior.HoverUnderline;
            linkCreate.LinkColor = Color.FromArgb(0, 119, 115);
            linkCreate.Name = "linkCreate";
            linkCreate.TabStop = true;
            linkCreate.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            resources.ApplyResources(lblHead, "lblHead");
            lblHead.BackColor = Color.Transparent;
            lblHead.ForeColor = Color.Black;
            lblHead.Name = "lblHead";
            lblPlanExists.BackColor = Color.FromArgb(92, 149, 165);
            lblPlanExists.ForeColor = Color.Black;
            resources.ApplyResources(lblPlanExists, "lblPlanExists");
            lblPlanExists.Name = "lblPlanExists";
            lblNotExists.BackColor = Color.Transparent;
            lblNotExists.ForeColor = Color.Black;
            resources.ApplyResources(lblNotExists, "lblNotExists");
            lblNotExists.Name = "lblNotExists";
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            resources.ApplyResources(this, "$this");
            Controls.Add(panMainMenu);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShiftPlanDateSelect";
            ShowInTaskbar = false;
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Keys other than Escape are left to the focused control.
        /// </summary>
        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// The background image and label colours come from BETRIEB. Dark mode changes only the
        /// text colours of the two heading labels.
        /// </summary>
        private void ShiftPlanDateSelect_Load(object sender, EventArgs e)
        {
            Icon = global::SelsaRo.My.Resources.Resources.icon;
            panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
            lblPlanExists.BackColor = BETRIEB.B_ColorLighter;
            lblNotExists.BackColor = BETRIEB.B_ColorLighter;
            if (BETRIEB.Setting_DarkMode)
            {
                lblHead.ForeColor = BETRIEB.B_Color1;
                Label1.ForeColor = BETRIEB.B_Color2;
            }

            // This drops the placeholder items loaded from resources.
            cboDates.Items.Clear();
            int index = 0;
            do
            {
                // The list starts tomorrow, not today. index runs 0 to 14, so index 0 is today + 1
                // and index 14 is today + 15, fifteen days in all.
                DateTime dateTime = DateTime.Today.AddDays(index + 1);
                string item = "";
                switch (dateTime.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        item = "Montag";
                        break;
                    case DayOfWeek.Tuesday:
                        item = "Dienstag";
                        break;
                    case DayOfWeek.Wednesday:
                        item = "Mittwoch";
                        break;
                    case DayOfWeek.Thursday:
                        item = "Donnerstag";
                        break;
                    case DayOfWeek.Friday:
                        item = "Freitag";
                        break;
                    case DayOfWeek.Saturday:
                        item = "Samstag";
                        break;
                    case DayOfWeek.Sunday:
                        item = "Sonntag";
                        break;
                }

                // Weekday names are always German, but the month name in "dd. MMMM yyyy" follows
                // the current culture.
                cboDates.Items.Add(item + ", " + dateTime.ToString("dd. MMMM yyyy"));
                index++;
            } while (index <= 14);

            // This preselects tomorrow, so one of the two status labels and the right link state
            // show before any user choice.
            cboDates.SelectedItem = cboDates.Items[0];
            // The handler ignores sender and args, so null is passed.
            cboDates_SelectedIndexChanged(null, null);
        }

        private void cboDates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The offset here must match the list built on load: day = index + 1. Only the date
            // part is compared, so the time of day in Now does not matter.
            DateTime dateTime = DateTime.Now.AddDays(cboDates.SelectedIndex + 1);
            bool planExists = false;
            // The loop does not stop at a match. Any plan on the same calendar date sets the flag.
            // Example: with index 3 and today the 10th, it looks for a plan dated the 14th.
            foreach (DayShiftPlan dayShift in My.MyProject.Forms.ShiftPlans.DayShiftList)
            {
                if (DateTime.Compare(dayShift.PlannedDate.Date, dateTime.Date) == 0)
                {
                    planExists = true;
                }
            }

            if (planExists)
            {
                lblPlanExists.Visible = true;
                // The link is disabled so a second plan cannot be created for a day that already
                // has one.
                linkCreate.Enabled = false;
                lblNotExists.Visible = false;
            }
            else
            {
                lblPlanExists.Visible = false;
                linkCreate.Enabled = true;
                lblNotExists.Visible = true;
            }
        }

        private void linkCreate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Today plus index + 1 gives the date shown in the list, so index 0 is tomorrow. The
            // plan starts with an empty string and three false flags.
            DayShiftPlan currentPlan = new DayShiftPlan("", DateTime.Today.AddDays(cboDates.SelectedIndex + 1), false, false, false);
            // The editor is a shared default form instance, so its plan and mode must be set
            // before ShowDialog.
            My.MyProject.Forms.ShiftPlanEdit.CurrentPlan = currentPlan;
            My.MyProject.Forms.ShiftPlanEdit.CurrentMode = ShiftPlanEdit.Modus.Create;
            My.MyProject.Forms.ShiftPlanEdit.ShowDialog();
            // ShowDialog blocks until the editor closes. This dialog then closes whatever the
            // editor's outcome was.
            Close();
        }
    }
}
