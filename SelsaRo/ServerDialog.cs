using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;

namespace SelsaRo
{
    // Runs the jobs against the company's server, one POST each, and keeps their answers.
    public class ServerDialog : Form
    {
        /// <summary>
        /// ReturningValues[i] is the answer to job i; a failed connection gives an empty string.
        /// </summary>
        public string[] ReturningValues = new string[0];

        public ServerDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the jobs in array order and returns when all are done; with ShowWindow the small
        /// window shows while it works.
        /// </summary>
        public void ContactServer(ServerContactJob[] Jobs, bool ShowWindow)
        {
            ReturningValues = new string[Jobs.Length];
            if (ShowWindow)
            {
                Show();
                Refresh();
            }
            for (int i = 0; i < Jobs.Length; i++)
            {
                ReturningValues[i] = SendJob(Jobs[i]);
            }
            if (ShowWindow)
            {
                Hide();
            }
        }

        private static string SendJob(ServerContactJob Job)
        {
            string body = Job.Data + "&username=" + HttpUtility.UrlEncode(My.MyProject.Forms.Form1.ActiveUsername) + "&password=" + HttpUtility.UrlEncode(My.MyProject.Forms.Form1.ActivePassword);
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    return client.UploadString(INISettings.GetConfiguration("ServerURL") + Job.ScriptFilename, Job.TransmissionMethod.ToUpperInvariant(), body);
                }
            }
            catch (WebException)
            {
                return "";
            }
        }

        private Label lblWait;

        private void InitializeComponent()
        {
            lblWait = new Label();
            SuspendLayout();
            //
            //lblWait
            //
            lblWait.Dock = DockStyle.Fill;
            lblWait.Name = "lblWait";
            lblWait.Text = "Verbindung zum Server …";
            lblWait.TextAlign = ContentAlignment.MiddleCenter;
            //
            //ServerDialog
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(260, 70);
            Controls.Add(lblWait);
            ControlBox = false;
            Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Server";
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
