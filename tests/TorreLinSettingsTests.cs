/*
 * Exercises the settings classes, the config document, the system paths, the image box drawing and
 * the audit log table through save and reload round trips and pixel checks. Each test works in its
 * own temporary folder from TempFile, so the files of one test cannot meet those of another. A
 * load that is expected to show a message is wrapped in CloseMessageBoxes, which dismisses new
 * windows and reports how many it closed. The drawing tests change the static Shapes.LockedLayers
 * and Shapes.ShowLabels and restore them in finally, because static flags are shared by every test
 * in the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DordeVex;
using Singletons;
using Xunit;

namespace Tests
{
    public class TorreLinSettingsTests
    {
        /// <summary>
        /// Makes a new folder named with a fresh GUID under the system temp path and returns the
        /// path of a file called name inside it. The file itself is not created, so a load from
        /// that path meets a first run.
        /// </summary>
        private static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "h5-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>Runs action and closes the message boxes it shows; gives how many were closed.</summary>
        internal static int CloseMessageBoxes(Action action)
        {
            int closed = 0;
            // Snapshot of the forms already open, so that the tick handler only closes forms
            // opened while action runs.
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            // A WinForms timer ticks through the UI thread's message loop. A modal box shown by
            // action runs such a loop, so the ticks fire while action is still blocked inside it.
            // Disposing the timer at the end of the using block stops any further ticks.
            using (Timer timer = new Timer { Interval = 300 })
            {
                // ToList copies the new forms first, because closing a form changes
                // Application.OpenForms during the enumeration.
                timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).ToList()) { closed++; f.Close(); } };
                timer.Start();
                action();
            }
            return closed;
        }

        [Fact]
        public void SettingsSaveToXmlAndLoadBack()
        {
            string file = TempFile("TorreLin.xml");
            TorreLin_Settings saved = new TorreLin_Settings();
            saved.SplitPos = 321;
            saved.SQLServerName = "db1";
            saved.ImageFields = new[] { "Photo", "Sign" };
            saved.SnapToGrid = true;
            saved.SaveSettings(file);

            TorreLin_Settings loaded = new TorreLin_Settings();
            // The reloading instance reads from SettingFile instead of taking a path argument.
            loaded.SettingFile = file;
            loaded.LoadSettings();
            Assert.Equal(321, loaded.SplitPos);
            Assert.Equal("db1", loaded.SQLServerName);
            Assert.Equal(new[] { "Photo", "Sign" }, loaded.ImageFields);
            Assert.True(loaded.SnapToGrid);
            // GridSize was never set on the saved instance, and the test expects 20 after the
            // round trip.
            Assert.Equal(20, loaded.GridSize);
        }

        [Fact]
        public void LocalSettingsFirstRunGivesTheBuiltInEncoderTable()
        {
            TorreLin_LocalSettings settings = new TorreLin_LocalSettings();
            settings.SettingFile = TempFile("Settings.xml");
            // The file does not exist yet. The test expects nine encoder entries with the
            // no-device entry first, and JPG as the image format.
            settings.LoadSettings();
            Assert.Equal(9, settings.EncodeDevices.Length);
            Assert.Equal("No encoding device", settings.EncodeDevices[0].Name);
            Assert.Equal("1B415358FF", settings.EncodeDevices[1].MagEject);
            Assert.Equal(TorreLin_LocalSettings.DordeVexFormats.JPG, settings.ImageFormat);
        }

        [Fact]
        public void LocalSettingsSaveToXmlAndLoadBack()
        {
            string file = TempFile("Settings.xml");
            TorreLin_LocalSettings saved = new TorreLin_LocalSettings();
            saved.SettingFile = file;
            saved.LoadSettings();
            saved.EncodeDevice = "Magnetic Encoder";
            saved.GridSize = 15;
            saved.ImageFormat = TorreLin_LocalSettings.DordeVexFormats.PNG;
            // Only the first two entries are kept, so the reload proves that the list comes from
            // the file and not from the built-in table.
            saved.EncodeDevices = saved.EncodeDevices.Take(2).ToArray();
            // An empty path is passed, and the reload below from SettingFile shows where the save
            // went.
            saved.SaveSettings("");

            TorreLin_LocalSettings loaded = new TorreLin_LocalSettings();
            loaded.SettingFile = file;
            loaded.LoadSettings();
            Assert.Equal("Magnetic Encoder", loaded.EncodeDevice);
            Assert.Equal(15, loaded.GridSize);
            Assert.Equal(TorreLin_LocalSettings.DordeVexFormats.PNG, loaded.ImageFormat);
            Assert.Equal(new[] { "No encoding device", "Magnetic Encoder" }, loaded.EncodeDevices.Select(d => d.Name));
        }

        [Fact]
        public void DamagedSettingsFilesAreReportedAndTheDefaultsSaveOverThem()
        {
            string file = TempFile("Settings.xml");
            // The element is left unclosed, so this XML cannot be parsed.
            File.WriteAllText(file, "<TorreLin_LocalSettings><GridSize>15</GridSize><EncodeDevice>");
            TorreLin_LocalSettings local = new TorreLin_LocalSettings();
            local.SettingFile = file;
            // A non-zero value, so the assertion below only passes if the failed load reset it.
            local.GridSize = 7;
            Assert.Equal(1, CloseMessageBoxes(local.LoadSettings));
            Assert.Equal(0, local.GridSize);
            Assert.Equal(9, local.EncodeDevices.Length);
            // The save must show nothing. The reread that follows also shows nothing and still has
            // nine devices, which proves that the defaults replaced the damaged content.
            Assert.Equal(0, CloseMessageBoxes(() => local.SaveSettings("")));
            TorreLin_LocalSettings reread = new TorreLin_LocalSettings();
            reread.SettingFile = file;
            Assert.Equal(0, CloseMessageBoxes(reread.LoadSettings));
            Assert.Equal(9, reread.EncodeDevices.Length);

            file = TempFile("TorreLin.xml");
            File.WriteAllText(file, "<TorreLin_Settings><SplitPos>5");
            TorreLin_Settings settings = new TorreLin_Settings();
            settings.SettingFile = file;
            // 77 differs from the expected 250, so the assertion can only pass if the failed load
            // replaced it.
            settings.SplitPos = 77;
            Assert.Equal(1, CloseMessageBoxes(settings.LoadSettings));
            Assert.Equal(250, settings.SplitPos);
            Assert.Equal(0, CloseMessageBoxes(() => settings.SaveSettings("")));
            TorreLin_Settings again = new TorreLin_Settings();
            again.SettingFile = file;
            // The same starting value again, so the 250 below must come from the rewritten file.
            again.SplitPos = 77;
            Assert.Equal(0, CloseMessageBoxes(again.LoadSettings));
            Assert.Equal(250, again.SplitPos);
        }

        [Fact]
        public void ConfigDocumentLoadsItsXmlOrStartsANewOne()
        {
            // Only the folder made by TempFile is used; the file named x is never written.
            string dir = Path.GetDirectoryName(TempFile("x"));
            File.WriteAllText(Path.Combine(dir, Language.FILENAME_SCANPLUS4_XML), "<SCANPLUS4><STUDIO Path=\"C:\\ids\" /></SCANPLUS4>");
            Assert.Equal("C:\\ids", (string)new ConfigDocument(dir).RootElement.Element("STUDIO").Attribute("Path"));

            // This second folder holds no config file, so the document is expected to start a new
            // SCANPLUS4 root that already has a STUDIO element.
            ConfigDocument fresh = new ConfigDocument(Path.GetDirectoryName(TempFile("x")));
            Assert.Equal("SCANPLUS4", fresh.RootElement.Name.LocalName);
            Assert.NotNull(fresh.RootElement.Element("STUDIO"));
        }

        [Fact]
        public void SystemPathsBuildOnTheSpecialFolders()
        {
            Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), SystemPaths.GetUserDataFilePath());
            Assert.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), SystemPaths.GetSharedDataFilePath());
        }

        [Fact]
        public void ImgBoxAdjustsAHighlightedPictureThroughImageProcessor()
        {
            Bitmap picture = new Bitmap(40, 40);
            using (Graphics g = Graphics.FromImage(picture))
            {
                // The left half is dark grey (40) and the right half is light grey (200), so one
                // draw can be checked at both ends of the range.
                g.FillRectangle(new SolidBrush(Color.FromArgb(40, 40, 40)), 0, 0, 20, 40);
                g.FillRectangle(new SolidBrush(Color.FromArgb(200, 200, 200)), 20, 0, 20, 40);
            }
            ImgBox box = new ImgBox(0, 0, 40, 40, new string[0]);
            box.Picture = picture;
            Bitmap plain = new Bitmap(40, 40), adjusted = new Bitmap(40, 40);
            bool locked = Shapes.LockedLayers, labels = Shapes.ShowLabels;
            Shapes.LockedLayers = true;
            Shapes.ShowLabels = true;
            try
            {
                using (Graphics g = Graphics.FromImage(plain))
                    box.DrawContent(g, 0, 0, 1f, false);
                // Highlighted is the only thing that differs between the two draws, so any change
                // in the pixels comes from the highlight path.
                box.Highlighted = true;
                using (Graphics g = Graphics.FromImage(adjusted))
                    box.DrawContent(g, 0, 0, 1f, false);
            }
            finally
            {
                Shapes.LockedLayers = locked;
                Shapes.ShowLabels = labels;
            }
            // One pixel is sampled from each half. The plain draw keeps 40 and 200, while the
            // highlighted draw is expected to push them to 0 and 255.
            Assert.Equal(40, plain.GetPixel(5, 20).R);
            Assert.Equal(200, plain.GetPixel(35, 20).R);
            Assert.Equal(0, adjusted.GetPixel(5, 20).R);
            Assert.Equal(255, adjusted.GetPixel(35, 20).R);
        }

        [Fact]
        public void ImgBoxSecurityTextDarkensThePictureAndKeepsItsColour()
        {
            Bitmap picture = new Bitmap(40, 40);
            using (Graphics g = Graphics.FromImage(picture))
                g.Clear(Color.FromArgb(200, 60, 60));
            ImgBox box = new ImgBox(0, 0, 40, 40, new string[0]);
            box.Picture = picture;
            box.ApplySecurity = true;
            box.FinalMicroText = "IDS";
            box.ScaleImageTo = 40;
            // The micro text, scale and background percentage here are the inputs the security
            // layer needs when it is drawn over the picture.
            box.BackgroundPercentage = 50;
            Bitmap drawn = new Bitmap(40, 40);
            bool locked = Shapes.LockedLayers;
            Shapes.LockedLayers = true;
            try
            {
                using (Graphics g = Graphics.FromImage(drawn))
                    box.DrawContent(g, 0, 0, 1f, false);
            }
            finally
            {
                Shapes.LockedLayers = locked;
            }
            // The grey layer darkens the picture (200 * 128 / 255 = 100) and keeps its red: no grey is left.
            Color[] pixels = Enumerable.Range(0, 1600).Select(i => drawn.GetPixel(i % 40, i / 40)).ToArray();
            Assert.Contains(pixels, c => c.R == 100 && c.G == 30 && c.B == 30);
            // A pixel with all three channels equal and above 16 would be grey left over from the
            // layer. Near-black equal pixels up to 16 are allowed.
            Assert.DoesNotContain(pixels, c => c.R > 16 && c.R == c.G && c.G == c.B);
        }

        [Fact]
        public void AuditLogRowsAreAddedAndRemoved()
        {
            auditDataSet.UsersEventsLogDataTable log = new auditDataSet().UsersEventsLog;
            auditDataSet.UsersEventsLogRow row = log.NewUsersEventsLogRow();
            // The six values fill the row's columns in order.
            row.ItemArray = new object[] { 1, "user", "login", "7", DateTime.Now, "" };
            log.AddRow(row);
            Assert.Same(row, log[0]);
            // This AddRow overload builds a row from column values, adds it and returns it.
            // Removing that row leaves only the first one.
            log.RemoveRow(log.AddRow(2, "user", "logout", "7", DateTime.Now, ""));
            Assert.Equal(1, log.Count);
        }
    }
}
