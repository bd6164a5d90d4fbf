using System.Drawing;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Diagnostics;

namespace SelsaRo
{
    [DesignerGenerated()]
    public partial class AccountsAdminRights : Form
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
        private Label lblHead;
        private Label lblStaffName;
        public TypeStaff CurrentStaff;
        private Label right0;
        private Label right1;
        private Label right2;
        private Label right3;
        private Label right4;
        private Label right5;
        private Label right6;
        private Label right7;
        private Label right8;
        private Label right9;
        private LinkLabel linkCreate;

        // HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        // Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        // Bearbeiten Sie die Methode nicht mit dem Code-Editor. Sie lässt sich mit dem Code-Editor möglicherweise nicht bearbeiten.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            panMainMenu = new Panel();
            Label1 = new Label();
            Label2 = new Label();
            lblHead = new Label();
            lblStaffName = new Label();
            right0 = new Label();
            right1 = new Label();
            right2 = new Label();
            right3 = new Label();
            right4 = new Label();
            right5 = new Label();
            right6 = new Label();
            right7 = new Label();
            right8 = new Label();
            right9 = new Label();
            linkCreate = new LinkLabel();
            SuspendLayout();
            // 
            // panMainMenu
            // 
            panMainMenu.Controls.Add(right9);
            panMainMenu.Controls.Add(lblStaffName);
            panMainMenu.Controls.Add(right8);
            panMainMenu.Controls.Add(right7);
            panMainMenu.Controls.Add(right6);
            panMainMenu.Controls.Add(right5);
            panMainMenu.Controls.Add(right4);
            panMainMenu.Controls.Add(right3);
            panMainMenu.Controls.Add(right2);
            panMainMenu.Controls.Add(right1);
            panMainMenu.Controls.Add(right0);
            panMainMenu.Controls.Add(Label2);
            panMainMenu.Controls.Add(Label1);
            panMainMenu.Controls.Add(linkCreate);
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Name = "panMainMenu";
            panMainMenu.SuspendLayout();
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            // 
            // Label1
            // 
            Label1.Name = "Label1";
            // 
            // Label2
            // 
            Label2.BackColor = Color.Transparent;
            // 
            // lblHead
            // 
            lblHead.BackColor = Color.Transparent;
            lblHead.Name = "lblHead";
            // 
            // lblStaffName
            // 
            lblStaffName.BackColor = Color.Transparent;
            lblStaffName.Name = "lblStaffName";
            // 
            // right0
            // 
            right0.BackColor = Color.Transparent;
            right0.ForeColor = Color.FromArgb(116, 198, 234);
            right0.Name = "right0";
            // 
            // right1
            // 
            right1.BackColor = Color.Transparent;
            right1.ForeColor = Color.FromArgb(116, 198, 234);
            right1.Name = "right1";
            // 
            // right2
            // 
            right2.BackColor = Color.Transparent;
            right2.ForeColor = Color.FromArgb(116, 198, 234);
            right2.Name = "right2";
            // 
            // right3
            // 
            right3.BackColor = Color.Transparent;
            right3.ForeColor = Color.FromArgb(116, 198, 234);
            right3.Name = "right3";
            // 
            // right4
            // 
            right4.BackColor = Color.Transparent;
            right4.ForeColor = Color.FromArgb(116, 198, 234);
            right4.Name = "right4";
            // 
            // right5
            // 
            right5.BackColor = Color.Transparent;
            right5.ForeColor = Color.FromArgb(116, 198, 234);
            right5.Name = "right5";
            // 
            // right6
            // 
            right6.BackColor = Color.Transparent;
            right6.ForeColor = Color.FromArgb(116, 198, 234);
            right6.Name = "right6";
            // 
            // right7
            // 
            right7.BackColor = Color.Transparent;
            right7.ForeColor = Color.FromArgb(116, 198, 234);
            right7.Name = "right7";
            // 
            // right8
            // 
            right8.BackColor = Color.Transparent;
            right8.ForeColor = Color.FromArgb(116, 198, 234);
            right8.Name = "right8";
            // 
            // right9
            // 
            right9.BackColor = Color.Transparent;
            right9.ForeColor = Color.FromArgb(116, 198, 234);
            right9.Name = "right9";
            // 
            // linkCreate
            // 
            linkCreate.ActiveLinkColor = Color.DarkOrange;
            linkCreate.BackColor = Color.Transparent;
            linkCreate.LinkBehavior = LinkBehavior.HoverUnderline;
            linkCreate.LinkColor = Color.FromArgb(0, 119, 115);
            linkCreate.Name = "linkCreate";
            linkCreate.TabStop = true;
            linkCreate.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkCreate.LinkClicked += linkCreate_LinkClicked;
            // 
            // AccountsAdminRights
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(panMainMenu);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AccountsAdminRights";
            ShowInTaskbar = false;
            ResumeLayout(false);
        }

        private void CustomizeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsAdminRights));
            resources.ApplyResources(panMainMenu, "panMainMenu");
            resources.ApplyResources(Label1, "Label1");
            resources.ApplyResources(Label2, "Label2");
            resources.ApplyResources(
            lblHead, "lblHead");
            resources.ApplyResources(lblStaffName, "lblStaffName");
            resources.ApplyResources(linkCreate, "linkCreate");
            resources.ApplyResources(right0, "right0");
            resources.ApplyResources(right1, "right1");
            resources.ApplyResources(right2, "right2");
            resources.ApplyResources(right3, "right3");
            resources.ApplyResources(right4, "right4");
            resources.ApplyResources(right5, "right5");
            resources.ApplyResources(right6, "right6");
            resources.ApplyResources(right7, "right7");
            resources.ApplyResources(right8, "right8");
            resources.ApplyResources(right9, "right9");
            resources.ApplyResources(this, "$this");
        }
    }
}
