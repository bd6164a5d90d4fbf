/*
 * Shows one holiday request read-only. The caller fills DateFrom, DateTo, Reason and DriverID
 * before the form loads. Load asks the server for the driver's name, then copies the fields into
 * the labels and text box.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace SelsaRo
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class HolidayRequestShow : System.Windows.Forms.Form
    {
        public HolidayRequestShow()
        {
            this.KeyDown += this.CloseByEscape;
            this.Load += this.HolidayRequestShow_Load;
            // Dieser Aufruf ist für den Designer erforderlich.
            InitializeComponent();
        }

        /// <summary>
        /// These public fields are only read in Load, so changes made after the form is shown are
        /// not displayed.
        /// </summary>
        public string DateFrom;
        public string DateTo;
        public string Reason;
        public string DriverID;
        private void HolidayRequestShow_Load(object sender, EventArgs e)
        {
            Icon = My.Resources.Resources.icon;
            My.MyProject.Forms.ServerDialog.ContactServer(new ServerContactJob[] { new ServerContactJob("client_admin_drivers_get.php", "post", "namesonly=true&id=" + DriverID, 0) }, true);
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(My.MyProject.Forms.ServerDialog.ReturningValues[0]);
            XmlElement root = xmlDoc.DocumentElement;
            foreach (XmlElement Entry in root.ChildNodes)
            {
                // Only an entry whose ID equals DriverID sets the name. If none match, the label
                // keeps its designer placeholder text.
                if ((Entry["ID"].InnerText ?? "") == (DriverID ?? ""))
                {
                    lblDriverName.Text = Entry["Name"].InnerText;
                }
            }

            lblDateFrom.Text = DateFrom;
            lblDateTo.Text = DateTo;
            txtReasons.Text = Reason;
            lblDriverName.Select();
            lblDriverName.Focus();
        }

        private void CloseByEscape(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
    }
}
