using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using SelsaRo;
using StandIn;
using Xunit;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: SelsaRo.Tests.FreshServer]

namespace SelsaRo.Tests
{
    // Each test starts with a fresh stand-in server.
    public class FreshServerAttribute : BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest) => Ui.FreshServer();
    }

    // Runs every test on one UI thread against a stand-in server started in-process, and answers
    // the modal windows (message boxes, dialogs) that the forms open while a test runs.
    public static class Ui
    {
        public static StandInServer Server { get; private set; }
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        // Texts of the message boxes closed since the last Run.
        public static readonly List<string> Messages = new List<string>();
        private static readonly List<Func<Form, bool>> Handlers = new List<Func<Form, bool>>();
        // The answer given to message boxes (Yes for a confirmation); None closes them. Set before
        // or in a Run, reset after it.
        public static DialogResult Answer;
        // The first error of a handler in this Run: it fails the test.
        private static Exception handlerError;

        static Ui()
        {
            var thread = new Thread(() => { foreach (Action a in Queue.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            INISettings.InitializeConfiguration();
            // The folder VehicleImages' file dialog opens, as a desktop has it: without it Mono's
            // dialog falls back to the last folder it used, or to a missing Desktop and an error box.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.MyPictures));
            FreshServer();
        }

        // A stand-in server with the seed data alone, so that no test sees what another changed.
        public static void FreshServer()
        {
            Server?.Stop();
            Server = new StandInServer();
            Server.Start(new Random().Next(20000, 60000));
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
                    // A default instance closed as a dialog is hidden, not disposed, and not among
                    // OpenForms, so an earlier test's is still there: each Run starts with new ones.
                    foreach (FieldInfo f in typeof(My.MyProject.MyForms).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)) (f.GetValue(My.MyProject.Forms) as Form)?.Dispose();
                    Messages.Clear();
                    handlerError = null;
                    Handlers.Clear();
                    Handlers.AddRange(handlers);
                    var timer = new System.Windows.Forms.Timer { Interval = 150 };
                    timer.Tick += (s, e) => AnswerModals();
                    timer.Start();
                    try { body(); }
                    catch (Exception ex) { error = ex; }
                    timer.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    error = error ?? handlerError;
                    Answer = DialogResult.None;
                    done.Set();
                });
                if (!done.Wait(TimeSpan.FromMinutes(2)))
                {
                    throw new TimeoutException("UI test hangs: a modal window was not answered");
                }
            }
            if (error != null) throw new Exception("UI test failed", error);
        }

        // Forms being answered. A form is answered outside the timer's tick, so that the timer
        // keeps ticking for the modal windows its handler opens.
        private static readonly HashSet<Form> busy = new HashSet<Form>();

        private static void AnswerModals()
        {
            Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (form == null || !busy.Add(form)) return;
            form.BeginInvoke(new Action(() =>
            {
                try
                {
                    var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null)
                    {
                        Messages.Add((string)text.GetValue(form));
                        form.DialogResult = Answer;
                        form.Close();
                    }
                    else if (!Handlers.Any(h => h(form)))
                    {
                        form.Close();
                    }
                }
                catch (Exception ex)
                {
                    handlerError = handlerError ?? ex;
                    form.Close();
                }
                finally { busy.Remove(form); }
            }));
        }

        // Runs what a handler does with its window and takes the window (returns true).
        public static bool Do(Action act)
        {
            act();
            return true;
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        // The first row of the list that fits.
        public static ListViewItem Row(Control root, string list, Func<ListViewItem, bool> which)
        {
            return Find<ListView>(root, list).Items.Cast<ListViewItem>().First(which);
        }

        // Selects the first row of the list that fits, as a user's click does.
        public static void Select(Control root, string list, Func<ListViewItem, bool> which)
        {
            Row(root, list, which).Selected = true;
        }

        // Double-clicks the control, as a user would.
        public static void DoubleClick(Control control)
        {
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        // Clicks the link with this text, as a user would.
        public static void Click(Control root, string text)
        {
            Click(All(root).OfType<LinkLabel>().First(l => l.Text == text));
        }

        public static void Click(LinkLabel link)
        {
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

        // Lays the user off in the stand-in's data, or takes him back: while he is laid off,
        // every script answers him DENIED.
        public static void LayOff(string name, bool laidOff)
        {
            lock (Server.Db) Server.Db.Element("Users").Elements("User").First(u => (string)u.Element("Name") == name).SetElementValue("LaidOff", laidOff ? 1 : 0);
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
