/*
 * A Windows Forms dialog where the signed-in user sets a new password and switches a
 * password-reminder setting on or off. The constructor attaches the ESC and Load handlers, builds
 * the controls, then loads their images from the form's resources. On load, colours come from
 * BETRIEB theme values, the reminder box is read from the settings store (default "True"), and
 * both password fields are cleared. Saving sends a hashed password through ServerDialog and
 * restarts the application; the other link only stores the reminder flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SelsaRo.My.Resources;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SelsaRo
{
    internal class DriverChangePW : Form
    {
	    //Bilder aus den Ressourcen des Formulars laden
	    private void CustomizeComponent()
	    {
		    // Must run after InitializeComponent, because these controls are null until it creates
		    // them.
		    ComponentResourceManager resources = new ComponentResourceManager(typeof(DriverChangePW));
		    panMainMenu.BackgroundImage = (Image)resources.GetObject("panMainMenu.BackgroundImage");
		    LinkLabel1.Image = (Image)resources.GetObject("LinkLabel1.Image");
		    linkSave.Image = (Image)resources.GetObject("linkSave.Image");
	    }

	    public DriverChangePW()
	    {
		    //Diese Tasten abfangen, um Formular zu schließen
		    this.KeyDown += CloseByEscape;

		    //Für zusätzliche Reaktionen
		    this.Load += DriverChangePW_Load;

		    //Komponenten erstellen und ggf. abändern
		    InitializeComponent();

		    //Bilder aus den Ressourcen laden
		    CustomizeComponent();
	    }

	    //So wird Formular geschlossen, wenn Benutzer ESC drückt
	    private void CloseByEscape(object sender, KeyEventArgs e)
	    {
		    // Only Escape closes the form; KeyPreview, set in InitializeComponent, lets the form
		    // see keys typed into child controls.
		    if (e.KeyCode == Keys.Escape)
		    {
			    Close();
		    }
	    }

	    //Als nächstes werden diverse Komponenten formatiert und gefüllt
	    private void DriverChangePW_Load(object sender, EventArgs e)
	    {
		    //Eigenschaften des Hauptfensters
		    this.Icon = Resources.icon;
		    //Hintergrund
		    panMainMenu.BackgroundImage = BETRIEB.B_BackgroundImage;
		    //Farben
		    Label2.ForeColor = BETRIEB.B_ColorLightText;
		    Label5.ForeColor = BETRIEB.B_ColorLightText;
		    txtPW1.BackColor = BETRIEB.B_ColorLighter;
		    txtPW2.BackColor = BETRIEB.B_ColorLighter;
		    // Only headings and plain labels are recoloured in dark mode; otherwise they keep the
		    // designer's black.
		    if (BETRIEB.Setting_DarkMode)
		    {
			    lblHead.ForeColor = BETRIEB.B_Color2;
			    Label1.ForeColor = BETRIEB.B_Color2;
			    Label3.ForeColor = BETRIEB.B_Color2;
			    Label4.ForeColor = BETRIEB.B_Color2;
			    chkPWReminder.ForeColor = BETRIEB.B_Color2;
		    }

		    //Passwort-Erinnerung
		    chkPWReminder.Checked = Convert.ToBoolean(Interaction.GetSetting(BETRIEB.B_RegistryKey, "Settings", "PWReminder", "True"));

		    //Felder leeren
		    txtPW2.Text = "";
		    txtPW1.Text = "";

		    txtPW1.Select();
		    txtPW1.Focus();

		    //Überprüfen, ob Speichern aktiviert werden kann
		    txtPW1_TextChanged(null, null);
	    }

	    //Überprüfen, ob ein Speichern erfolgen kann
	    private void txtPW1_TextChanged(object sender, EventArgs e)
	    {
		    // Both fields need at least 6 characters (TextLength > 5), so 6 and 5 characters keep
		    // the link disabled. Both text boxes share this handler, and Load calls it with nulls;
		    // it ignores its arguments. Whether the two entries match is checked only on click.
		    if (txtPW2.TextLength > 5 & txtPW1.TextLength > 5)
		    {
			    linkSave.Enabled = true;
		    }
		    else
		    {
			    linkSave.Enabled = false;
		    }
	    }

	    //Neues Passwort übernehmen
	    private void linkSave_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	    {
		    // Passing false makes this a binary, case-sensitive comparison, so "Abc" and "abc" do
		    // not match.
		    if (Operators.CompareString(txtPW1.Text, txtPW2.Text, false) != 0)
		    {
			    MessageBox.Show("Das neue Passwort und die Wiederholung stimmen nicht überein. Bitte versuche es erneut.", "Eingabe inkorrekt", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			    txtPW1.Select();
			    txtPW1.Focus();
			    return;
		    }

		    //Neues Passwort in Datenbank speichern
		    My.MyProject.Forms.ServerDialog.ContactServer(new[]
		    {
			    new ServerContactJob("client_change_pw.php", "post", "id=" + My.MyProject.Forms.Form1.ActiveUserID + "&new_pw=" + SHA1.DoubleSaltSHA1(txtPW1.Text), 0)
		    }, true);

		    // The request body carries the user id and the result of SHA1.DoubleSaltSHA1, not the
		    // typed text.
		    MessageBox.Show("Dein Passwort wurde erfolgreich geändert.\r\nBitte melde dich nun erneut an.", "Passwort geändert", MessageBoxButtons.OK, MessageBoxIcon.Information);

		    // Restarting forces the user to sign in again, as the message says.
		    Application.Restart();
		    
		    //Formular schließen
		    Close();
	    }

	    //Änderungen übernehmen
	    private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	    {
		    //Erinnerungseinstellung speichern
		    Interaction.SaveSetting(BETRIEB.B_RegistryKey, "Settings", "PWReminder", chkPWReminder.Checked.ToString());
		    // The flag is stored as the string "True" or "False", which Convert.ToBoolean reads
		    // back on the next load.
		    MessageBox.Show("Die Einstellung wurde gespeichert und ist ab der nächsten Anmeldung wirksam.", "Gespeichert.", MessageBoxButtons.OK, MessageBoxIcon.Information);
		    Close();
	    }

	    private IContainer components;
	    private Panel panMainMenu;
	    private Label lblHead;
	    private Label Label1;
	    private Label Label2;
	    private Label Label3;
	    private Label Label4;
	    private Label Label5;
	    private LinkLabel LinkLabel1;
	    private LinkLabel linkSave;
	    private TextBox txtPW1;
	    private TextBox txtPW2;
	    private CheckBox chkPWReminder;

	    /// <summary>
	    /// The designer container is disposed only when disposing is true; the base call then frees
	    /// the form and its child controls.
	    /// </summary>
	    protected override void Dispose(bool disposing)
	    {
		    if (disposing && components != null)
		    {
		        components.Dispose();
		    }

		    base.Dispose(disposing);
	    }

	    /// <summary>
	    /// Creates and lays out the controls; both password boxes are limited to 500 characters and
	    /// hide their input.
	    /// </summary>
	    private void InitializeComponent()
	    {
		    panMainMenu = new Panel();
		    lblHead = new Label();
		    Label1 = new Label();
		    Label2 = new Label();
		    Label3 = new Label();
		    Label4 = new Label();
		    Label5 = new Label();
		    LinkLabel1 = new LinkLabel();
		    linkSave = new LinkLabel();
		    txtPW1 = new TextBox();
		    txtPW2 = new TextBox();
		    chkPWReminder = new CheckBox();
		    SuspendLayout();
		    //
		    //panMainMenu
		    //
		    panMainMenu.BackgroundImageLayout = ImageLayout.Stretch;
		    panMainMenu.Controls.Add(lblHead);
		    panMainMenu.Controls.Add(Label1);
		    panMainMenu.Controls.Add(Label2);
		    panMainMenu.Controls.Add(Label3);
		    panMainMenu.Controls.Add(Label4);
		    panMainMenu.Controls.Add(Label5);
		    panMainMenu.Controls.Add(LinkLabel1);
		    panMainMenu.Controls.Add(linkSave);
		    panMainMenu.Controls.Add(txtPW1);
		    panMainMenu.Controls.Add(txtPW2);
		    panMainMenu.Controls.Add(chkPWReminder);
		    panMainMenu.Dock = DockStyle.Fill;
		    panMainMenu.Location = new Point(0, 0);
		    panMainMenu.Name = "panMainMenu";
		    panMainMenu.Size = new Size(450, 492);
		    panMainMenu.TabIndex = 12;
		    //
		    //lblHead
		    //
		    lblHead.AutoSize = true;
		    lblHead.BackColor = Color.Transparent;
		    lblHead.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
		    lblHead.ForeColor = Color.Black;
		    lblHead.Location = new Point(40, 40);
		    lblHead.Name = "lblHead";
		    lblHead.Size = new Size(166, 20);
		    lblHead.TabIndex = 8;
		    lblHead.Text = "Mein Passwort ändern";
		    //
		    //Label1
		    //
		    Label1.AutoSize = true;
		    Label1.BackColor = Color.Transparent;
		    Label1.ForeColor = Color.Black;
		    Label1.Location = new Point(41, 100);
		    Label1.Name = "Label1";
		    Label1.Size = new Size(104, 15);
		    Label1.TabIndex = 27;
		    Label1.Text = "Neues Passwort:*";
		    //
		    //Label2
		    //
		    Label2.BackColor = Color.Transparent;
		    Label2.ForeColor = Color.FromArgb(116, 198, 234);
		    Label2.ImeMode = ImeMode.NoControl;
		    Label2.Location = new Point(164, 171);
		    Label2.Name = "Label2";
		    Label2.Size = new Size(236, 42);
		    Label2.TabIndex = 57;
		    Label2.Text = "Mindestlänge 6 Zeichen. Im Anschluss ist eine erneute Anmeldung erforderlich.";
		    //
		    //Label3
		    //
		    Label3.AutoSize = true;
		    Label3.BackColor = Color.Transparent;
		    Label3.ForeColor = Color.Black;
		    Label3.Location = new Point(41, 137);
		    Label3.Name = "Label3";
		    Label3.Size = new Size(110, 15);
		    Label3.TabIndex = 32;
		    Label3.Text = "Bitte wiederholen:*";
		    //
		    //Label4
		    //
		    Label4.AutoSize = true;
		    Label4.BackColor = Color.Transparent;
		    Label4.Font = new Font("Microsoft Sans Serif", 12.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
		    Label4.ForeColor = Color.Black;
		    Label4.Location = new Point(40, 302);
		    Label4.Name = "Label4";
		    Label4.Size = new Size(256, 20);
		    Label4.TabIndex = 59;
		    Label4.Text = "Regelmäßige Passwort-Erinnerung";
		    //
		    //Label5
		    //
		    Label5.BackColor = Color.Transparent;
		    Label5.ForeColor = Color.FromArgb(116, 198, 234);
		    Label5.ImeMode = ImeMode.NoControl;
		    Label5.Location = new Point(41, 343);
		    Label5.Name = "Label5";
		    Label5.Size = new Size(359, 72);
		    Label5.TabIndex = 60;
		    Label5.Text = "Aus Sicherheitsgründen empfehlen wir dir, dein Passwort in regelmäßigen Abständen durch ein neues auszutauschen. Wenn du möchtest, erinnert dich die Client Software alle 6 Monate im Hauptmenü daran.";
		    //
		    //LinkLabel1
		    //
		    LinkLabel1.ActiveLinkColor = Color.DarkOrange;
		    LinkLabel1.AutoSize = true;
		    LinkLabel1.BackColor = Color.Transparent;
		    LinkLabel1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
		    LinkLabel1.ImageAlign = ContentAlignment.MiddleLeft;
		    LinkLabel1.LinkBehavior = LinkBehavior.HoverUnderline;
		    LinkLabel1.LinkColor = Color.FromArgb(0, 119, 115);
		    LinkLabel1.Location = new Point(298, 430);
		    LinkLabel1.Name = "LinkLabel1";
		    LinkLabel1.Padding = new Padding(22, 0, 0, 0);
		    LinkLabel1.Size = new Size(102, 15);
		    LinkLabel1.TabIndex = 61;
		    LinkLabel1.TabStop = true;
		    LinkLabel1.Text = "Übernehmen";
		    LinkLabel1.VisitedLinkColor = Color.FromArgb(0, 119, 115);
		    LinkLabel1.LinkClicked += LinkLabel1_LinkClicked;
		    //
		    //linkSave
		    //
		    linkSave.ActiveLinkColor = Color.DarkOrange;
		    linkSave.AutoSize = true;
		    linkSave.BackColor = Color.Transparent;
		    linkSave.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
		    linkSave.ImageAlign = ContentAlignment.MiddleLeft;
		    linkSave.LinkBehavior = LinkBehavior.HoverUnderline;
		    linkSave.LinkColor = Color.FromArgb(0, 119, 115);
		    linkSave.Location = new Point(205, 227);
		    linkSave.Name = "linkSave";
		    linkSave.Padding = new Padding(22, 0, 0, 0);
		    linkSave.Size = new Size(195, 15);
		    linkSave.TabIndex = 6;
		    linkSave.TabStop = true;
		    linkSave.Text = " Neues Passwort übernehmen";
		    linkSave.VisitedLinkColor = Color.FromArgb(0, 119, 115);
		    linkSave.LinkClicked += linkSave_LinkClicked;
		    //
		    //txtPW1
		    //
		    txtPW1.BackColor = Color.FromArgb(92, 149, 165);
		    txtPW1.BorderStyle = BorderStyle.FixedSingle;
		    txtPW1.ForeColor = Color.Black;
		    txtPW1.Location = new Point(167, 98);
		    txtPW1.MaxLength = 500;
		    txtPW1.Name = "txtPW1";
		    txtPW1.Size = new Size(233, 21);
		    txtPW1.TabIndex = 0;
		    txtPW1.UseSystemPasswordChar = true;
		    txtPW1.TextChanged += txtPW1_TextChanged;
		    //
		    //txtPW2
		    //
		    txtPW2.BackColor = Color.FromArgb(92, 149, 165);
		    txtPW2.BorderStyle = BorderStyle.FixedSingle;
		    txtPW2.ForeColor = Color.Black;
		    txtPW2.Location = new Point(167, 135);
		    txtPW2.MaxLength = 500;
		    txtPW2.Name = "txtPW2";
		    txtPW2.Size = new Size(233, 21);
		    txtPW2.TabIndex = 1;
		    txtPW2.UseSystemPasswordChar = true;
		    txtPW2.TextChanged += txtPW1_TextChanged;
		    //
		    //chkPWReminder
		    //
		    chkPWReminder.AutoSize = true;
		    chkPWReminder.BackColor = Color.Transparent;
		    chkPWReminder.ForeColor = Color.Black;
		    chkPWReminder.Location = new Point(44, 429);
		    chkPWReminder.Name = "chkPWReminder";
		    chkPWReminder.Size = new Size(196, 19);
		    chkPWReminder.TabIndex = 13;
		    chkPWReminder.Text = "Passwort-Erinnerung aktivieren";
		    chkPWReminder.UseVisualStyleBackColor = false;
		    //
		    //DriverChangePW
		    //
		    AutoScaleMode = AutoScaleMode.None;
		    BackColor = Color.White;
		    ClientSize = new Size(450, 492);
		    Controls.Add(panMainMenu);
		    Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
		    FormBorderStyle = FormBorderStyle.FixedSingle;
		    KeyPreview = true;
		    MaximizeBox = false;
		    MinimizeBox = false;
		    Name = "DriverChangePW";
		    ShowInTaskbar = false;
		    StartPosition = FormStartPosition.CenterScreen;
		    Text = "Mein Passwort ändern";
		    panMainMenu.ResumeLayout(false);
		    panMainMenu.PerformLayout();
		    ResumeLayout(false);
	    }
    }
}
