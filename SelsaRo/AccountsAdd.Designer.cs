using System.Drawing;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using System.Diagnostics;

namespace SelsaRo
{
    [DesignerGenerated()]
    public partial class AccountsAdd : Form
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
        private TextBox txtName;
        private TextBox txtEMail;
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
            txtName = new TextBox();
            txtEMail = new TextBox();
            linkSave = new LinkLabel();
            panMainMenu.SuspendLayout();
            SuspendLayout();
            // 
            // panMainMenu
            // 
            panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
            panMainMenu.Controls.Add(Label2);
            panMainMenu.Controls.Add(txtName);
            panMainMenu.Controls.Add(txtEMail);
            panMainMenu.Controls.Add(Label3);
            panMainMenu.Controls.Add(Label1);
            panMainMenu.Controls.Add(linkSave);
            panMainMenu.Controls.Add(lblHead);
            panMainMenu.Dock = DockStyle.Fill;
            panMainMenu.Location = new Point(0, 0);
            panMainMenu.Name = "panMainMenu";
            panMainMenu.Size = new Size(413, 286);
            panMainMenu.TabIndex = 12;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = Color.Transparent;
            Label1.ForeColor = Color.Black;
            Label1.Location = new Point(41, 110);
            Label1.Name = "Label1";
            Label1.Size = new Size(49, 15);
            Label1.TabIndex = 27;
            Label1.Text = "Name:*";
            // 
            // Label2
            // 
            Label2.BackColor = Color.Transparent;
            Label2.ForeColor = Color.Black;
            Label2.ImeMode = ImeMode.NoControl;
            Label2.Location = new Point(95, 184);
            Label2.Name = "Label2";
            Label2.Size = new Size(295, 42);
            Label2.TabIndex = 57;
            Label2.Text = "Die Fahrerzulassung kann nach dem Speichern in der \"Mitarbeiter verwalten\"-Ansicht geändert werden.";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.BackColor = Color.Transparent;
            Label3.ForeColor = Color.Black;
            Label3.Location = new Point(41, 147);
            Label3.Name = "Label3";
            Label3.Size = new Size(51, 15);
            Label3.TabIndex = 32;
            Label3.Text = "E-Mail:*";
            // 
            // lblHead
            // 
            lblHead.AutoSize = true;
            lblHead.BackColor = Color.Transparent;
            lblHead.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHead.ForeColor = Color.Black;
            lblHead.Location = new Point(40, 40);
            lblHead.Name = "lblHead";
            lblHead.Size = new Size(206, 20);
            lblHead.TabIndex = 8;
            lblHead.Text = "Neuen Mitarbeiter einstellen";
            // 
            // txtName
            // 
            txtName.BackColor = Color.FromArgb(92, 149, 165);
            txtName.BorderStyle = BorderStyle.FixedSingle;
            txtName.ForeColor = Color.Black;
            txtName.Location = new Point(98, 108);
            txtName.MaxLength = 500;
            txtName.Name = "txtName";
            txtName.Size = new Size(292, 21);
            txtName.TabIndex = 56;
            txtName.TextChanged += txtName_TextChanged;
            // 
            // txtEMail
            // 
            txtEMail.BackColor = Color.FromArgb(92, 149, 165);
            txtEMail.BorderStyle = BorderStyle.FixedSingle;
            txtEMail.ForeColor = Color.Black;
            txtEMail.Location = new Point(98, 145);
            txtEMail.MaxLength = 500;
            txtEMail.Name = "txtEMail";
            txtEMail.Size = new Size(292, 21);
            txtEMail.TabIndex = 2;
            txtEMail.TextChanged += txtName_TextChanged;
            // 
            // linkSave
            // 
            linkSave.ActiveLinkColor = Color.DarkOrange;
            linkSave.AutoSize = true;
            linkSave.BackColor = Color.Transparent;
            linkSave.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            linkSave.ForeColor = Color.White;
            linkSave.ImageAlign = ContentAlignment.MiddleLeft;
            linkSave.LinkBehavior = LinkBehavior.HoverUnderline;
            linkSave.LinkColor = Color.FromArgb(0, 119, 115);
            linkSave.Location = new Point(288, 246);
            linkSave.Name = "linkSave";
            linkSave.Padding = new Padding(22, 0, 0, 0);
            linkSave.Size = new Size(102, 15);
            linkSave.TabIndex = 6;
            linkSave.TabStop = true;
            linkSave.Text = "Übernehmen";
            linkSave.VisitedLinkColor = Color.FromArgb(0, 119, 115);
            linkSave.LinkClicked += linkSave_LinkClicked;
            // 
            // AccountsAdd
            // 
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(413, 286);
            Controls.Add(panMainMenu);
            Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AccountsAdd";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Neuen Mitarbeiter einstellen";
            panMainMenu.ResumeLayout(false);
            panMainMenu.PerformLayout();
            ResumeLayout(false);
        }

        private void CustomizeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountsAdd));
            panMainMenu.BackgroundImage = (Image)resources.GetObject("panMainMenu.BackgroundImage");
            linkSave.Image = (Image)resources.GetObject("linkSave.Image");
        }
    }
}
