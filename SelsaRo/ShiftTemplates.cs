/*
 * Shows the duty templates the server returns, one list row each, and opens ShiftTemplateEdit to
 * create one (passing null) or to edit the selected one. FetchData rebuilds TemplateList and
 * ListView1 together in the same order, so a selected row index is used directly as a template
 * index. After the modal editor closes, the list is fetched again only when it reports saved
 * changes. A denied or non-XML reply shows a message and closes the form, and Escape closes it
 * too.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;

namespace SelsaRo
{
    // The duty templates: lists them, adds one and edits the selected one in ShiftTemplateEdit.
    public class ShiftTemplates : Form
    {
        public List<TypeShiftTemplate> TemplateList = new List<TypeShiftTemplate>();
        /// <summary>
        /// Weekday abbreviations indexed like AutoPlan, with Monday at 0, joined into the last
        /// column.
        /// </summary>
        private static readonly string[] DayNames = { "Mo", "Di", "Mi", "Do", "Fr", "Sa", "So" };

        public ShiftTemplates()
        {
            // InitializeComponent sets KeyPreview, so the form sees Escape before the focused
            // control does.
            this.KeyDown += CloseByEscape;
            this.Load += ShiftTemplates_Load;
            InitializeComponent();
        }

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void ShiftTemplates_Load(object sender, EventArgs e)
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
            TemplateList.Clear();
            // Both lists are empty now, so this disables linkEdit until a row is selected again.
            ListView1_SelectedIndexChanged(null, null);
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_shift_template.php", "post", "action=get", 0) }, true);
            // Any reply that does not start with an XML declaration counts as failure, so LoadXml
            // below only gets text that begins like XML.
            if (My.MyProject.Forms.ServerDialog.ReturningValues[0] == "DENIED" | !My.MyProject.Forms.ServerDialog.ReturningValues[0].StartsWith("<?xml "))
            {
                Interaction.MsgBox("Abruf der Daten gescheitert.", MsgBoxStyle.OkOnly, null);
                Close();
                return;
            }
            XmlDocument xdoc = new XmlDocument();
            xdoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            // TemplateList keeps the row order of ListView1, so a row index is a template index.
            foreach (XmlElement xtemplate in xdoc.DocumentElement.ChildNodes)
            {
                // Each child of the root must be an element, because the foreach casts every child
                // node to XmlElement.
                TypeShiftTemplate template = GetShiftTemplate.CreateVBShiftTemplateFromXMLNode(xtemplate);
                TemplateList.Add(template);
                ListViewItem item = ListView1.Items.Add(template.Description);
                item.SubItems.Add(template.Line);
                item.SubItems.Add(GetMapName.GetMapNameString(template.MapID));
                item.SubItems.Add(template.TimeFrom + " - " + template.TimeTo);
                string days = "";
                // Example: AutoPlan true at 0 and 4 builds "Mo Fr ", which is trimmed to "Mo Fr";
                // an active template with no planned day gets an empty cell.
                for (int i = 0; i < 7; i++)
                {
                    if (template.AutoPlan[i])
                    {
                        days += DayNames[i] + " ";
                    }
                }
                // The weekdays it is planned on; an inactive template is planned on none.
                item.SubItems.Add(template.Active ? days.Trim() : "Nein");
            }
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            linkEdit.Enabled = ListView1.SelectedIndices.Count > 0;
        }

        private void linkNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenEdit(null);
        }

        private void linkEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // linkEdit is enabled only while a row is selected and MultiSelect is off, so index 0
            // is the one selected row.
            OpenEdit(TemplateList[ListView1.SelectedIndices[0]]);
        }

        private void OpenEdit(TypeShiftTemplate template)
        {
            ShiftTemplateEdit edit = new ShiftTemplateEdit();
            edit.CurrentShiftTemplate = template;
            // ShowDialog blocks until the editor closes, so SavedChanges is read only afterwards;
            // a refetch drops the current selection.
            edit.ShowDialog();
            if (edit.SavedChanges)
            {
                FetchData();
            }
        }

        private Panel panMainMenu;
        private Label lblHead;
        private ListView ListView1;
        private ColumnHeader ColumnHeader1;
        private ColumnHeader ColumnHeader2;
        private ColumnHeader ColumnHeader3;
        private ColumnHeader ColumnHeader4;
        private ColumnHeader ColumnHeader5;
        private LinkLabel linkNew;
        private LinkLabel linkEdit;

        private void InitializeComponent()
        {
            panMainMenu = new Panel();
            lblHead = new Label();
            ListView1 = new ListView();
            ColumnHeader1 = new ColumnHeader();
            ColumnHeader2 = new ColumnHeader();
            ColumnHeader3 = new ColumnHeader();
            ColumnHeader4 = new ColumnHeader();
            ColumnHeader5 = new ColumnHeader();
            linkNew = new LinkLabel();
            linkEdit = new LinkLabel();
            panMainMenu.SuspendLayout();
            SuspendLayout();
            //
            //panMainMenu
            //
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Controls.Add(ListView1);
            panMainMenu.Controls.Add(linkNew);
            panMainMenu.Controls.Add(linkEdit);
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
            lblHead.Text = "Dienstvorlagen";
            //
            //ListView1
            //
            ListView1.Columns.AddRange(new ColumnHeader[] { ColumnHeader1, ColumnHeader2, ColumnHeader3, ColumnHeader4, ColumnHeader5 });
            ListView1.FullRowSelect = true;
            ListView1.HideSelection = false;
            ListView1.Location = new Point(12, 50);
            ListView1.MultiSelect = false;
            ListView1.Name = "ListView1";
            ListView1.Size = new Size(620, 300);
            ListView1.View = View.Details;
            ListView1.SelectedIndexChanged += ListView1_SelectedIndexChanged;
            //
            //ColumnHeader1
            //
            ColumnHeader1.Text = "Beschreibung";
            ColumnHeader1.Width = 200;
            //
            //ColumnHeader2
            //
            ColumnHeader2.Text = "Linie";
            ColumnHeader2.Width = 50;
            //
            //ColumnHeader3
            //
            ColumnHeader3.Text = "Map";
            ColumnHeader3.Width = 110;
            //
            //ColumnHeader4
            //
            ColumnHeader4.Text = "Zeit";
            ColumnHeader4.Width = 90;
            //
            //ColumnHeader5
            //
            ColumnHeader5.Text = "Automatisch";
            ColumnHeader5.Width = 150;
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
            linkNew.Text = "Neue Vorlage";
            linkNew.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkNew.LinkClicked += linkNew_LinkClicked;
            //
            //linkEdit
            //
            linkEdit.ActiveLinkColor = Color.DarkOrange;
            linkEdit.AutoSize = true;
            linkEdit.BackColor = Color.Transparent;
            linkEdit.LinkBehavior = LinkBehavior.HoverUnderline;
            linkEdit.LinkColor = Color.FromArgb(0, 119, 115);
            linkEdit.Location = new Point(160, 362);
            linkEdit.Name = "linkEdit";
            linkEdit.Text = "Vorlage bearbeiten";
            linkEdit.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkEdit.LinkClicked += linkEdit_LinkClicked;
            //
            //ShiftTemplates
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(644, 395);
            Controls.Add(panMainMenu);
            Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            Name = "ShiftTemplates";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Dienstvorlagen";
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            ResumeLayout(false);
        }
    }
}
