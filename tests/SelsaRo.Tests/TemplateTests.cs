using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SelsaRo.Tests
{
    public class TemplateTests
    {
        /// <summary>
        /// Returns the first Template element whose Description matches exactly, or null when none
        /// does; ATemplateWithoutMapIsRefused relies on that null.
        /// </summary>
        private static XElement Stored(string description)
        {
            return Ui.Server.Db.Element("Templates").Elements("Template").FirstOrDefault(t => (string)t.Element("Description") == description);
        }

        // The file and folder dialogs are forms under Mono; this is the dialog a form belongs to.
        private static object Owner(Form form)
        {
            // GetField returns null when the form type has no such field, so for ordinary forms
            // this returns null and an `is` test on it is false.
            return form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
        }

        // Opens the template list from the plans and hands it to the test.
        private static void OpenTemplates(Func<Form, bool> templates, Func<Form, bool> edit, params Func<Form, bool>[] more)
        {
            // Logs in and clicks the plans link. The ShiftPlans handler opens the template list
            // from inside its own handling, which works because the timer keeps answering nested
            // modals, and then closes the plans window. The template handler, the edit handler and
            // any extra ones follow in that order.
            Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Dienstpläne"),
                new Func<Form, bool>[] { form => form is ShiftPlans && Ui.Do(() => { Ui.Click(form, "Dienstvorlagen"); form.Close(); }), templates, edit }.Concat(more).ToArray());
        }

        [Fact]
        public void TwoTemplatesAreAddedWithTheDialogKeptOpenAndListed()
        {
            // Filled after "Neue Vorlage" returns, that is after the edit dialog has closed, so it
            // shows the list after both saves.
            string[] listed = null;
            OpenTemplates(form => form is ShiftTemplates && Ui.Do(() =>
                {
                    Ui.Click(form, "Neue Vorlage");
                    // Each row becomes "first column/third column", which the asserts expect to be
                    // the description and the map name, as in "Schulbus früh/Talheim".
                    listed = Ui.Find<ListView>(form, "ListView1").Items.Cast<ListViewItem>().Select(r => r.Text + "/" + r.SubItems[2].Text).ToArray();
                    form.Close();
                }),
                form => form is ShiftTemplateEdit && Ui.Do(() =>
                {
                    Ui.Find<ComboBox>(form, "cboMap").SelectedItem = "Talheim";
                    Ui.Find<TextBox>(form, "txtLine").Text = "61";
                    Ui.Find<TextBox>(form, "txtDescription").Text = "Schulbus früh";
                    // With keep-open ticked, the first save leaves the dialog open for the second
                    // template. Unticking it before the second save must close the dialog, because
                    // nothing else in this handler does.
                    Ui.Find<CheckBox>(form, "chkKeepOpen").Checked = true;
                    Ui.Click(form, "Änderungen übernehmen");
                    // The & and + check that these characters come back unchanged in the list and
                    // in the Db.
                    Ui.Find<TextBox>(form, "txtDescription").Text = "Bus & Bahn + Tram";
                    Ui.Find<CheckBox>(form, "chkKeepOpen").Checked = false;
                    Ui.Click(form, "Änderungen übernehmen");
                }));

            Assert.Contains("Schulbus früh/Talheim", listed);
            Assert.Contains("Bus & Bahn + Tram/Talheim", listed);
            // Expects the map picked by name to be stored by its ID, 2 here, and the line to be
            // stored as typed.
            Assert.Equal(new[] { "2", "61" }, new[] { (string)Stored("Bus & Bahn + Tram").Element("MapID"), (string)Stored("Bus & Bahn + Tram").Element("Line") });
        }

        [Fact]
        public void AnEditedTemplateShowsItsChanges()
        {
            string loaded = null;
            ListViewItem row = null;
            OpenTemplates(form => form is ShiftTemplates && Ui.Do(() =>
                {
                    // The row is selected first because the edit link works on the selected
                    // template.
                    Ui.Select(form, "ListView1", r => r.Text == "Spätdienst Linie 5");
                    Ui.Click(form, "Vorlage bearbeiten");
                    row = Ui.Row(form, "ListView1", r => r.Text == "Spätdienst Linie 5");
                    form.Close();
                }),
                form => form is ShiftTemplateEdit && Ui.Do(() =>
                {
                    // Captures what the dialog loaded before any change: the map name and the end
                    // time.
                    loaded = Ui.Find<ComboBox>(form, "cboMap").Text + " " + Ui.Find<DateTimePicker>(form, "txtTimeTo").Value.ToString("HH:mm");
                    Ui.Find<TextBox>(form, "txtLine").Text = "6";
                    Ui.Find<DateTimePicker>(form, "txtTimeTo").Value = DateTime.Today.AddHours(19);
                    Ui.Find<CheckBox>(form, "chkAutoSaturday").Checked = false;
                    Ui.Click(form, "Änderungen übernehmen");
                }));

            Assert.Equal("Talheim 18:00", loaded);
            // Subitems 1, 3 and 4 are the line, the time span and the days. The span keeps its
            // 14:00 start and takes the 19:00 end set in the dialog.
            Assert.Equal(new[] { "6", "14:00 - 19:00", "Mo Mi Fr" }, new[] { row.SubItems[1].Text, row.SubItems[3].Text, row.SubItems[4].Text });
        }

        [Fact]
        public void ATemplateWithoutMapIsRefused()
        {
            Ui.Answer = DialogResult.Yes;
            OpenTemplates(form => form is ShiftTemplates && Ui.Do(() => { Ui.Click(form, "Neue Vorlage"); form.Close(); }),
                form => form is ShiftTemplateEdit && Ui.Do(() =>
                {
                    // An index of -1 clears the map selection, which the save must refuse.
                    Ui.Find<ComboBox>(form, "cboMap").SelectedIndex = -1;
                    Ui.Find<TextBox>(form, "txtDescription").Text = "Ohne Map";
                    Ui.Click(form, "Änderungen übernehmen");
                    form.Close();
                }));

            Assert.StartsWith("Bitte wählen Sie eine Map aus.", Ui.Messages[0]);
            // A null means the refused template was never stored.
            Assert.Null(Stored("Ohne Map"));
        }

        [Fact]
        public void TheSampleImportFileIsWritten()
        {
            // Six random hex characters keep the file name from matching anything left behind by
            // an earlier run.
            string file = Path.Combine(Path.GetTempPath(), "Vorlage" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".txt");
            // Yes answers the question whether to generate a template file first, so the import
            // link leads to the save dialog instead of the folder dialog.
            Ui.Answer = DialogResult.Yes;
            try
            {
                OpenTemplates(form => form is ShiftTemplates && Ui.Do(() => { Ui.Click(form, "Neue Vorlage"); form.Close(); }),
                    form => form is ShiftTemplateEdit && Ui.Do(() => { Ui.Click(form, "Import aus Datei"); form.Close(); }),
                    form => Owner(form) is SaveFileDialog && Ui.Do(() =>
                    {
                        // The editable plain ComboBox is the file name box of Mono's save dialog;
                        // the exact type check skips derived combo types. Typing the full path
                        // there saves the sample file to it.
                        Ui.All(form).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        Ui.All(form).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    }));

                Assert.Equal(8, File.ReadAllLines(file).Length);
                Assert.StartsWith("1. Zeile: Map-Name", File.ReadAllLines(file)[0]);
                // The index is 1 because Messages[0] holds the question that was answered Yes.
                Assert.StartsWith("Die Vorlagendatei wurde am gewünschten Ort gespeichert.", Ui.Messages[1]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void AFolderOfTwoTemplateFilesIsImportedWithKeepOpenTickedAndASaveDeniedOnce()
        {
            string folder = Path.Combine(Path.GetTempPath(), "Vorlagen" + Guid.NewGuid().ToString("N").Substring(0, 6));
            Directory.CreateDirectory(folder);
            // Lines after the seventh become Details, joined by "\r\n" as the assert on nord
            // shows.
            File.WriteAllLines(Path.Combine(folder, "nord.txt"), new[] { "Musterstadt", "40", "Import Nord", "05:30", "09:00", "1", "01234", "Zeile eins", "Zeile zwei" });
            // Only seven lines, so this template has no detail lines.
            File.WriteAllLines(Path.Combine(folder, "berg.txt"), new[] { "Bergdorf", "41", "Import Berg", "16:00", "20:00", "0", "56" });
            string[] listed = null;
            // No skips generating a template file, so the import goes straight to the folder
            // dialog.
            Ui.Answer = DialogResult.No;
            try
            {
                OpenTemplates(form => form is ShiftTemplates && Ui.Do(() =>
                    {
                        Ui.Click(form, "Neue Vorlage");
                        listed = Ui.Find<ListView>(form, "ListView1").Items.Cast<ListViewItem>().Select(r => r.Text).ToArray();
                        form.Close();
                    }),
                    // Keep-open, ticked before the import, is off during it; the first file's save
                    // is denied once and then repeated.
                    form => form is ShiftTemplateEdit && Ui.Do(() =>
                    {
                        Ui.Find<CheckBox>(form, "chkKeepOpen").Checked = true;
                        Ui.Click(form, "Import aus Datei");
                        // While Admin is laid off, the next save is answered DENIED; he is taken
                        // back before the save is repeated.
                        Ui.LayOff("Admin", true);
                        Ui.Click(form, "Änderungen übernehmen");
                        Ui.LayOff("Admin", false);
                        Ui.Click(form, "Änderungen übernehmen");
                        // After the repeated save of the first file, this click saves the second
                        // file.
                        Ui.Click(form, "Änderungen übernehmen");
                    }),
                    form => Owner(form) is FolderBrowserDialog d && Ui.Do(() =>
                    {
                        // SelectedPath is set directly on the dialog before OK, so its tree is
                        // never navigated.
                        d.SelectedPath = folder;
                        Ui.All(form).OfType<Button>().First(b => b.Text == "OK").PerformClick();
                    }));

                // The question before the folder and the denial; no import hints.
                Assert.Equal(new[] { "Möchten Sie zunächst eine Vorlagendatei generieren lassen?", "DENIED" }, Ui.Messages);
                // Taken after the edit dialog closed, so both imports are expected in the list.
                Assert.Contains("Import Nord", listed);
                Assert.Contains("Import Berg", listed);
                XElement nord = Stored("Import Nord"), berg = Stored("Import Berg");
                Assert.Equal(new[] { "1", "05:30", "Zeile eins\r\nZeile zwei", "1", "1", "0" },
                    new[] { "MapID", "TimeFrom", "Details", "Active", "AutoFriday", "AutoSaturday" }.Select(n => (string)nord.Element(n)));
                Assert.Equal(new[] { "3", "0", "0", "1" }, new[] { "MapID", "Active", "AutoFriday", "AutoSunday" }.Select(n => (string)berg.Element(n)));
            }
            finally
            {
                // Deleted recursively because it still holds both files.
                Directory.Delete(folder, true);
            }
        }
    }
}
