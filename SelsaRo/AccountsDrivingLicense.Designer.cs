using System.Drawing;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Diagnostics;

namespace SelsaRo
{
    [DesignerGenerated()]
    public partial class AccountsDrivingLicense : Form
    {

        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;
        private Panel panMainMenu;
        private Label Label1;
        private Label Label2;
        private Label Label3;
        private Label lblHead;
        private Label lblStaffName;
        public TypeStaff CurrentStaff;
        private ComboBox cboLicense;
        private LinkLabel linkSave;

        // HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Bearbeiten Sie die Methode nicht mit dem Code-Editor. Sie lässt sich mit dem Code-Editor möglicherweise nicht bearbeiten.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            panMainMenu = new Panel();
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            lblHead = new Label();
            lblStaffName = new Label();
            cboLicense = new ComboBox();
            linkSave = new LinkLabel();
            SuspendLayout();
            // 
            // panMainMenu
            // 
            panMainMenu.Controls.Add(Label3);
            panMainMenu.Controls.Add(cboLicense);
            panMainMenu.Controls.Add(lblStaffName);
            panMainMenu.Controls.Add(Label2);
            panMainMenu.Controls.Add(Label1);
            panMainMenu.Controls.Add(linkSave);
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Name = "panMainMenu";
            panMainMenu.PerformLayout();
            // 
            // Label1
            // 
            Label1.BackColor = Color.Transparent;
            Label1.ForeColor = Color.Black;
            Label1.Name = "Label1";
            // 
            // Label2
            // 
            Label2.BackColor = Color.Transparent;
            Label2.ForeColor = Color.Black;
            Label2.Name = "Label2";
            // 
            // Label3
            // 
            Label3.BackColor = Color.Transparent;
            Label3.ForeColor = Color.FromArgb(116, 198, 234);
            Label3.Name = "Label3";
            // 
            // lblHead
            // 
            lblHead.BackColor = Color.Transparent;
            lblHead.ForeColor = Color.Black;
            lblHead.Name = "lblHead";
            // 
            // lblStaffName
            // 
            lblStaffName.BackColor = Color.Transparent;
            lblStaffName.ForeColor = Color.Black;
            lblStaffName.Name = "lblStaffName";
            // 
            // cboLicense
            // 
            cboLicense.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLicense.FormattingEnabled = true;
            cboLicense.Name = "cboLicense";
            // 
            // linkSave
            // 
            linkSave.ActiveLinkColor = Color.DarkOrange;
            linkSave.BackColor = Color.Transparent;
            linkSave.LinkBehavior = LinkBehavior.HoverUnderline;
            linkSave.LinkColor = Color.FromArgb(0, 119, 115);
            linkSave.Name = "linkSave";
            linkSave.TabStop = true;
            linkSave.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkSave.LinkClicked += linkSave_LinkClicked;
            // 
            // AccountsDrivingLicense
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(panMainMenu);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AccountsDrivingLicense";
            ShowInTaskbar = false;
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            ResumeLayout(false);
        }

        private void CustomizeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsDrivingLicense));
            resources.ApplyResources(panMainMenu, "panMainMenu");
            resources.ApplyResources(Label1, "Label1");
            resources.ApplyResources(Label2, "Label2");
            resources.ApplyResources(Label3, "Label3");
            resources.ApplyResources(lblHead, "lblHead");
            resources.ApplyResources(lblStaffName, "lblStaffName");
            resources.ApplyResources(linkSave, "linkSave");
            resources.ApplyResources(cboLicense, "cboLicense");
            resources.ApplyResources(this, "$this");
            cboLicense.Items.AddRange(new object[] { resources.GetString("cboLicense.Items"), resources.GetString("cboLicense.Items1"), resources.GetString("cboLicense.Items2") });
        }
    }
}
