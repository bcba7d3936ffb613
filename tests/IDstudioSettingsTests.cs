using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using App.Singletons;
using IDstudio_set;
using Xunit;

namespace Tests
{
    public class IDstudioSettingsTests
    {
        /// <summary>
        /// A fresh name on each call keeps tests from reading one another's files.
        /// </summary>
        static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), "idstudio-" + Guid.NewGuid().ToString("N") + ".xml");
        }

        // Runs the action while a timer closes any message box it opens; returns the box's caption, or null.
        static string ClosingMessageBoxes(Action action)
        {
            string caption = null;
            // A Windows Forms timer ticks only while messages are pumped, which an open message
            // box does. If no box opens, the caption stays null.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The list is copied first because closing a form removes it from OpenForms
                    // during the loop. Every open form is closed, and the caption of the last one
                    // is returned.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) { caption = f.Text; f.Close(); }
                };
                timer.Start();
                action();
            }
            return caption;
        }

        /// <summary>
        /// Many properties are set so that a round trip dropping any one of them fails. The value
        /// given to Var_Field is read back through Field.
        /// </summary>
        static FieldINC PhotoField()
        {
            var field = new FieldINC { Var_Field = "Photo", Label = "Photo", Type = FieldINC.BoxType.Image, ImageStorageLocation = FileLocation.External,
                ExternalImagePath = "/srv/photos", VideoSource = "Camera 2", TextList = new[] { "a", "b" }, CropProportion = 1.25f, Top = 7 };
            return field;
        }

        [Fact]
        public void IdentificationType_SavesAndLoadsBack()
        {
            string path = TempFile();
            var id = new IdentificationType { ScannedFields = new[] { "Name", "Surname", "Born" } };
            id.SaveSettings(path);

            // The values are loaded into a fresh instance that knows only the file path, so every
            // value checked must come from disk.
            var loaded = new IdentificationType { IdFile = path };
            loaded.LoadSettings();
            Assert.Equal(path, loaded.IdFile);
            Assert.Equal(new[] { "Name", "Surname", "Born" }, loaded.ScannedFields);
        }

        [Fact]
        public void VisitorSettings_SaveAndLoadBackWithDatabaseTree()
        {
            string path = TempFile();
            var settings = new IDstudio_Visitor_Settings { CurrentDesign = "badge.xml", SplitPos = 120, UseWindowsAutenticacion = false,
                SQLServerDatabase = "visitors", TextFields = new[] { "Name" }, MagStripeTrack2Field = "Id" };
            // A new settings object already holds DatabaseConfig and AllTables, so only the table
            // array is supplied.
            settings.DatabaseConfig.Name = "Main";
            settings.DatabaseConfig.AllTables.DatabaseTable = new[] { new TableINC { Name = "Visitor", AllFields = new[] { PhotoField() } } };
            settings.SaveSettings(path);

            var loaded = new IDstudio_Visitor_Settings { SettingFile = path };
            loaded.LoadSettings();
            Assert.Equal(("badge.xml", 120, false, "visitors", "Id"), (loaded.CurrentDesign, loaded.SplitPos, loaded.UseWindowsAutenticacion, loaded.SQLServerDatabase, loaded.MagStripeTrack2Field));
            Assert.Equal(new[] { "Name" }, loaded.TextFields);
            Assert.Equal("Main", loaded.DatabaseConfig.Name);
            TableINC table = Assert.Single(loaded.DatabaseConfig.AllTables.DatabaseTable);
            FieldINC field = Assert.Single(table.AllFields);
            Assert.Equal(("Visitor", "Photo", FieldINC.BoxType.Image, FileLocation.External, "/srv/photos", "Camera 2", 1.25f, 7),
                (table.Name, field.Field, field.Type, field.ImageStorageLocation, field.ExternalImagePath, field.VideoSource, field.CropProportion, field.Top));
            Assert.Equal(new[] { "a", "b" }, field.TextList);
        }

        [Fact]
        public void LocalSettings_SaveAndLoadBack()
        {
            string path = TempFile();
            // MagTrack1Start contains angle brackets, which must survive XML escaping on save and
            // load.
            var local = new IDstudio_Visitor_LocalSettings { UILanguage = IDstudio_Visitor_LocalSettings.IDstudio_VisitorLanguages.Spanish,
                ImageFormat = IDstudio_Visitor_LocalSettings.IDstudio_VisitorImageFormats.PNG, GridSize = 4, CapturePhoto = true, PrinterToUse = "Card printer",
                EncodeDevices = new[] { new EncodeDevice { Name = "Mine", MagTrack1Start = "SS<ESC>" } },
                SmartCardTypes = new[] { new SmartCardType { Name = "DESFire", LoadTo = SmartCardType.LoadCardTo.Contactless } } };
            local.SaveSettings(path);

            var loaded = new IDstudio_Visitor_LocalSettings { SettingFile = path };
            loaded.LoadSettings();
            Assert.Equal((IDstudio_Visitor_LocalSettings.IDstudio_VisitorLanguages.Spanish, IDstudio_Visitor_LocalSettings.IDstudio_VisitorImageFormats.PNG, 4, true, "Card printer"),
                (loaded.UILanguage, loaded.ImageFormat, loaded.GridSize, loaded.CapturePhoto, loaded.PrinterToUse));
            EncodeDevice device = Assert.Single(loaded.EncodeDevices);
            Assert.Equal(("Mine", "SS<ESC>"), (device.Name, device.MagTrack1Start));
            SmartCardType card = Assert.Single(loaded.SmartCardTypes);
            Assert.Equal(("DESFire", SmartCardType.LoadCardTo.Contactless), (card.Name, card.LoadTo));
        }

        [Fact]
        public void LocalSettings_FirstRunGivesDefaultsAndWritesFile()
        {
            string path = TempFile();
            // No file exists at this path, so loading gives the built-in defaults: English, snap
            // on, grid 10 and nine encode devices.
            var local = new IDstudio_Visitor_LocalSettings { SettingFile = path };
            local.LoadSettings();
            Assert.Equal((IDstudio_Visitor_LocalSettings.IDstudio_VisitorLanguages.English, true, 10), (local.UILanguage, local.SnapToGrid, local.GridSize));
            Assert.Equal(9, local.EncodeDevices.Length);
            Assert.Equal("FARGO DTC4000e", local.EncodeDevices[0].Name);

            // A null path saves to SettingFile, which the next load reads.
            local.SaveSettings(null);
            var loaded = new IDstudio_Visitor_LocalSettings { SettingFile = path };
            loaded.LoadSettings();
            // FeedToContact must survive the round trip on every default device, not only the
            // first.
            Assert.Equal(local.EncodeDevices.Select(d => d.FeedToContact), loaded.EncodeDevices.Select(d => d.FeedToContact));
        }

        [Fact]
        public void FieldShownAndEditedInPropertyGrid()
        {
            FieldINC field = PhotoField();
            using (var form = new Form())
            using (var grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = field })
            {
                form.Controls.Add(grid);
                // The grid builds its items only once it is shown.
                form.Show();
                // The selected item is a single property, so walking up reaches the root that
                // holds the categories.
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                GridItem category = root.GridItems.Cast<GridItem>().Single(g => g.Label == "GRPAppearance");
                GridItem label = category.GridItems.Cast<GridItem>().Single(g => g.Label == "Label");
                Assert.IsType<GlobalizedPropertyDescriptor>(label.PropertyDescriptor);
                Assert.Equal("Label", label.PropertyDescriptor.Description);
                // An edit made through the descriptor must reach the object's own property.
                label.PropertyDescriptor.SetValue(field, "Portrait");
                Assert.Equal("Portrait", field.Label);
                // Field is shown in the grid but cannot be edited there.
                Assert.True(TypeDescriptor.GetProperties(field)["Field"].IsReadOnly);
            }
        }

        [Fact]
        public void FieldOffersFolderPickerAndVideoSourceList()
        {
            var field = new FieldINC();
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(field);
            var editor = (UITypeEditor)props["ExternalImagePath"].GetEditor(typeof(UITypeEditor));
            Assert.IsType<FolderPathEditor>(editor);
            Assert.Equal(UITypeEditorEditStyle.Modal, editor.GetEditStyle(null));
            // Outside a grid there is no editor service: the value comes back unchanged.
            Assert.Equal("/old", editor.EditValue(null, new ServiceContainer(), "/old"));

            // _ListofValues is static and shared by all tests, so the finally block restores it
            // even when an assertion fails.
            var previous = List_VideoSource._ListofValues;
            List_VideoSource._ListofValues = new[] { "Camera 1", "Camera 2" };
            try
            {
                TypeConverter converter = props["VideoSource"].Converter;
                // Exclusive values let the grid offer only the listed sources, with no free text.
                Assert.True(converter.GetStandardValuesExclusive(null));
                Assert.Equal(new[] { "Camera 1", "Camera 2" }, converter.GetStandardValues(null).Cast<string>());
            }
            finally
            {
                List_VideoSource._ListofValues = previous;
            }
        }

        [Fact]
        public void LoadWithNoFileChangesNothing()
        {
            string path = TempFile();
            var id = new IdentificationType { IdFile = path, ScannedFields = new[] { "Kept" } };
            id.LoadSettings();
            Assert.Equal(new[] { "Kept" }, id.ScannedFields);
            var settings = new IDstudio_Visitor_Settings { SettingFile = path, CurrentDesign = "kept.xml" };
            settings.LoadSettings();
            Assert.Equal("kept.xml", settings.CurrentDesign);
            // Neither load creates the missing file.
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void DamagedFileWarnsGivesDefaultsAndCanBeSavedOver()
        {
            string path = TempFile();
            // The XML stops inside a closing tag, so parsing fails.
            File.WriteAllText(path, "<IDstudio_Visitor_Settings><CurrentDesign>x</Curr");
            var settings = new IDstudio_Visitor_Settings { SettingFile = path, CurrentDesign = "mine.xml" };
            Assert.Equal("Warning", ClosingMessageBoxes(settings.LoadSettings));
            // A failed load replaces with defaults even the values set before it.
            Assert.Equal("", settings.CurrentDesign);
            settings.CurrentDesign = "again.xml";
            // Saving over the damaged file raises no box.
            Assert.Null(ClosingMessageBoxes(() => settings.SaveSettings(path)));
            Assert.Contains("again.xml", File.ReadAllText(path));

            File.WriteAllText(path, "<IDstudio_Visitor_LocalSettings><GridSize>3</Grid");
            var local = new IDstudio_Visitor_LocalSettings { SettingFile = path, GridSize = 3 };
            // Local settings warn under a different caption and fall back to grid 10 and nine
            // devices.
            Assert.Equal("Wrong file", ClosingMessageBoxes(local.LoadSettings));
            Assert.Equal((10, 9), (local.GridSize, local.EncodeDevices.Length));
            Assert.Null(ClosingMessageBoxes(() => local.SaveSettings(null)));

            File.WriteAllText(path, "<IdentificationType><IdFile>");
            var id = new IdentificationType { IdFile = path, ScannedFields = new[] { "Lost" } };
            // The identification type shows its box with an empty caption and falls back to a
            // 1028-entry field list.
            Assert.Equal("", ClosingMessageBoxes(id.LoadSettings));
            Assert.Equal(1028, id.ScannedFields.Length);
            Assert.Null(ClosingMessageBoxes(() => id.SaveSettings("")));
        }

        [Fact]
        public void IdentificationFileOfAnotherKindIsReplacedByDefaultLayout()
        {
            string path = TempFile();
            File.WriteAllText(path, "<IDstudio_Visitor_Settings />");
            var id = new IdentificationType { IdFile = path, ScannedFields = new[] { "Lost" } };
            // A well-formed file of another kind raises no box. The default layout is loaded and
            // written over the file.
            Assert.Null(ClosingMessageBoxes(id.LoadSettings));
            Assert.Equal(1028, id.ScannedFields.Length);
            Assert.Contains("<IdentificationType", File.ReadAllText(path));
        }
    }
}
