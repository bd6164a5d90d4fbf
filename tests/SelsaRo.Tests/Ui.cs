using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SelsaRo;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelsaRo.Tests
{
    // Runs every test on one UI thread against a stand-in server started in-process, and answers
    // the modal windows (message boxes, dialogs) that the forms open while a test runs.
    public static class Ui
    {
        public static readonly StandInServer Server;
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        // Texts of the message boxes closed since the last Run.
        public static readonly List<string> Messages = new List<string>();
        // The answer given to the message boxes of the next Run (a question's Yes); none just closes them.
        public static DialogResult Reply = DialogResult.None;
        private static readonly List<Func<Form, bool>> Handlers = new List<Func<Form, bool>>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (Action a in Queue.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Server = new StandInServer();
            Server.Start(new Random().Next(20000, 60000));
            INISettings.InitializeConfiguration();
            INISettings.EditConfiguration("ServerURL", Server.Url);
        }

        /// <summary>
        /// Runs the test body on the UI thread; while it runs, message boxes are closed (their
        /// texts kept in Messages) and every other modal window goes to the first handler that
        /// takes it (returns true).
        /// </summary>
        public static void Run(Action body, params Func<Form, bool>[] handlers)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Queue.Add(() =>
                {
                    Messages.Clear();
                    Handlers.Clear();
                    Handlers.AddRange(handlers);
                    var timer = new System.Windows.Forms.Timer { Interval = 150 };
                    timer.Tick += (s, e) => AnswerModals();
                    timer.Start();
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    timer.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    Reply = DialogResult.None;
                    done.Set();
                });
                done.Wait();
            }
            if (error != null) throw new Exception("UI test failed", error);
        }

        private static bool busy;

        private static void AnswerModals()
        {
            if (busy) return;
            busy = true;
            try
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).Reverse().ToList())
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        if (Reply != DialogResult.None) form.DialogResult = Reply; else form.Close();
                    }
                    else if (!Handlers.Any(h => h(form)))
                    {
                        form.Close();
                    }
                    break;
                }
            }
            finally { busy = false; }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        // Clicks the link with this text, as a user would.
        public static void Click(Control root, string text)
        {
            LinkLabel link = All(root).OfType<LinkLabel>().First(l => l.Text == text);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        // Logs in through the login window and returns the main window.
        public static Form1 Login(string name, string password)
        {
            Form1 form = My.MyProject.Forms.Form1;
            form.Show();
            Find<TextBox>(form, "txtUsername").Text = name;
            Find<TextBox>(form, "txtPassword").Text = password;
            Click(form, "Anmelden");
            return form;
        }
    }
}
