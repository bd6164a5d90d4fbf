/*
 * Copies the seeded citaro.jpg to two temp files with random names, then uploads both through the
 * vehicle image window. The first handler answers Mono's Open dialog with the path in pick, which
 * the window handler sets before each "Datei wählen:" click. Shown is read after the uploads and
 * again after one deletion. The finally block removes both the temp copies and the uploaded copies
 * in the server folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SelsaRo.Tests
{
    public class VehicleImagesTests
    {
        // The names shown in the list, each with whether its preview image loaded.
        private static Dictionary<string, bool> Shown(VehicleImages v)
        {
            List<Control> controls = Ui.Find<Panel>(v, "panImages").Controls.Cast<Control>().ToList();
            // Each PictureBox in the panel is followed by the control that shows its name. The
            // dictionary maps that control's Text to whether the box holds an image; ToDictionary
            // throws if a name appears twice.
            return controls.OfType<PictureBox>().ToDictionary(p => controls[controls.IndexOf(p) + 1].Text, p => p.Image != null);
        }

        [Fact]
        public void TwoJpegsAreUploadedAndShownAndOneIsDeleted()
        {
            string folder = Path.Combine(Ui.Server.DataFolder, "vehicle_images");
            string[] files = new[] { 1, 2 }.Select(n => Path.Combine(Path.GetTempPath(), "bus" + Guid.NewGuid().ToString("N").Substring(0, 6) + ".jpg")).ToArray();
            string[] names = files.Select(Path.GetFileName).ToArray();
            foreach (string file in files) File.Copy(Path.Combine(folder, "citaro.jpg"), file);
            string pick = null;
            Dictionary<string, bool> uploaded = null, afterDelete = null;
            try
            {
                Ui.Run(() => Ui.Click(Ui.Login("Admin", "admin123"), "Vorschaubilder"),
                    f =>
                    {
                        // The title "Open" marks Mono's file dialog; any other window is left to
                        // the next handler.
                        if (f.Text != "Open") return false; // the file dialog
                        Ui.All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = pick;
                        Ui.All(f).OfType<Button>().First(b => b.Text == "Open").PerformClick();
                        return true;
                    },
                    f =>
                    {
                        if (!(f is VehicleImages v)) return false;
                        foreach (string file in files)
                        {
                            pick = file;
                            // Opens the file dialog, which the first handler answers with the
                            // current pick while this handler waits.
                            Ui.Click(v, "Datei wählen:");
                            Ui.Click(v, "Hochladen");
                        }
                        uploaded = Shown(v);
                        // Yes confirms the deletion question.
                        Ui.Answer = DialogResult.Yes;
                        // The delete link's Tag holds the file name, which picks the row of the
                        // first upload.
                        Ui.Click(Ui.All(v).OfType<LinkLabel>().First(l => l.Text == "Löschen" && (string)l.Tag == names[0]));
                        afterDelete = Shown(v);
                        v.Close();
                        return true;
                    });
                Assert.True(uploaded[names[0]] && uploaded[names[1]]);
                Assert.False(afterDelete.ContainsKey(names[0]));
                Assert.True(afterDelete[names[1]]);
            }
            finally
            {
                // File.Delete does nothing for a missing file, so this also works after a failed
                // upload.
                foreach (string file in files.Concat(names.Select(n => Path.Combine(folder, n)))) File.Delete(file);
            }
        }
    }
}
