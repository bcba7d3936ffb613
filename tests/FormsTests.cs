using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using DordeVex;
using signotec.STPadLibNet;
using Singletons;
using Xunit;

namespace Tests
{
    // Shares the pad's pen-file variable with the station's tests, so they never run at once.
    [Collection("MainWindow")]
    public class FormsTests
    {
        static T Field<T>(object owner, string name)
        {
            // GetField returns null for a renamed or missing field, so a stale name fails here
            // with a NullReferenceException, not at compile time.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Keeps the message loop turning so timers, BeginInvoke calls and repaints run while a
        /// test waits, sleeping 10 ms between rounds.
        /// </summary>
        static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        static TorreLin_LocalSettings LoadedLocalSettings()
        {
            // A fresh GUID path names a file that does not exist yet, so LoadSettings sees a first
            // run and no two tests share a file.
            TorreLin_LocalSettings settings = new TorreLin_LocalSettings { SettingFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml") };
            settings.LoadSettings();
            return settings;
        }

        /// <summary>
        /// Each name must match a case in MakeForm. An unknown or misspelt name falls to the
        /// default and silently builds DeviceSetupForm.
        /// </summary>
        public static IEnumerable<object[]> FormNames()
        {
            foreach (string name in new[] { "MainForm5", "MainForm", "MainForm2", "MainForm4", "ImageSettingsForm", "EncodeSettingsForm",
                "SmartCardSettingsForm", "DeviceListForm", "EditorDialog", "ValueEditorForm", "TextEditorForm", "TextViewerForm",
                "TableEditorForm", "OptionsForm", "TabbedOptionsForm", "ListSelectionForm", "ListPickerForm", "ItemListForm",
                "ImportForm", "ReportForm", "SignaturePadForm", "DeviceSetupForm", "LanguageForm" })
                yield return new object[] { name };
        }

        static Form MakeForm(string name)
        {
            switch (name)
            {
                case "MainForm5": return new MainForm5(new ResourceHandle());
                case "MainForm": return new MainForm();
                case "MainForm2": return new MainForm2(new[] { "0" });
                case "MainForm4": return new MainForm4(new[] { "Desk 1" }, "path");
                case "ImageSettingsForm": return new ImageSettingsForm(LoadedLocalSettings());
                case "EncodeSettingsForm": return new EncodeSettingsForm(LoadedLocalSettings());
                case "SmartCardSettingsForm": return new SmartCardSettingsForm(LoadedLocalSettings());
                case "DeviceListForm": return new DeviceListForm(new ChannelDefinition[0], new System.Data.DataSet());
                case "EditorDialog": return new EditorDialog();
                case "ValueEditorForm": return new ValueEditorForm(new string[0]);
                case "TextEditorForm": return new TextEditorForm("text");
                case "TextViewerForm": return new TextViewerForm("message");
                case "TableEditorForm": return new TableEditorForm();
                case "OptionsForm": return new OptionsForm();
                case "TabbedOptionsForm": return new TabbedOptionsForm();
                case "ListSelectionForm": return new ListSelectionForm(new List<string> { "a" });
                case "ListPickerForm": return new ListPickerForm();
                case "ItemListForm": return new ItemListForm(new System.Collections.ArrayList { new ListItemSource { name = "one" } });
                case "ImportForm": return new ImportForm(new ResourceHandle());
                case "ReportForm": return new ReportForm();
                case "LanguageForm": return new LanguageForm(new LanguageInfo());
                case "SignaturePadForm": return new SignaturePadForm(0);
                // With encoders listed, its loops step by a hidden number (0 without the table) and never end.
                default: return new DeviceSetupForm(new TorreLin_LocalSettings { EncodeDevices = new EncodeDevice[0], SmartCardTypes = new SmartCardType[0] }, new TorreLin_Settings(), "", null, DeviceSetupForm.SourceKind.Primary);
            }
        }

        // Every form of part 006 opens with the controls its fields declare.
        [Theory]
        [MemberData(nameof(FormNames))]
        public void FormOpensWithItsControls(string name)
        {
            using (Form form = MakeForm(name))
            {
                form.Show();
                // Lets the Load and Shown handlers run before the assertions.
                Application.DoEvents();
                Assert.True(form.Visible);
                Assert.NotEmpty(form.Controls);
                // Closing before Dispose runs the closing handlers as a user would.
                form.Close();
            }
        }

        // The grid forms show the columns they create.
        [Fact]
        public void TableEditorAndImportFormsShowTheirGridColumns()
        {
            using (TableEditorForm table = new TableEditorForm())
            using (ImportForm import = new ImportForm(new ResourceHandle()))
            {
                Assert.Equal(3, Field<DataGridView>(table, "dgvItems").Columns.Count);
                Assert.Equal(17, Field<DataGridView>(import, "dataGridView").Columns.Count);
            }
        }

        // Job: MainForm2 lists the fields of the tables in the saved settings.
        [Fact]
        public void MainForm2ListsTheFieldsOfTheSavedSettings()
        {
            // This is the real file MainForm2 reads. The finally block deletes it so no later test
            // or form loads these tables.
            string file = TelvoRix_lib.GlobalModule.Global.GetDordeVexLocalDir() + "TorreLin_Settings.xml";
            TorreLin_Settings saved = new TorreLin_Settings();
            saved.DatabaseConfig.AllTables.DatabaseTable = new[] { new TableINC { Name = "Cards", AllFields = new[] { new FieldINC { Field = "Name" }, new FieldINC { Field = "Photo" } } } };
            saved.SaveSettings(file);
            try
            {
                using (MainForm2 form = new MainForm2(new[] { "0" }))
                    Assert.Equal(new object[] { "Name", "Photo" }, System.Linq.Enumerable.Cast<object>(Field<ListBox>(form, "listBox1").Items));
            }
            finally
            {
                File.Delete(file);
            }
        }

        // Job: ImageSettingsForm shows the TorreLin local settings it is given.
        [Fact]
        public void ImageSettingsFormShowsTheSettings()
        {
            TorreLin_LocalSettings settings = LoadedLocalSettings();
            settings.ImageFormat = TorreLin_LocalSettings.DordeVexFormats.PNG;
            settings.UILanguage = TorreLin_LocalSettings.TelvoRixLanguages.Spanish;
            using (ImageSettingsForm form = new ImageSettingsForm(settings))
            {
                Assert.True(Field<RadioButton>(form, "radioButtonPng").Checked);
                Assert.Equal(2, Field<ListBox>(form, "listBoxMode").SelectedIndex);
                // Compared with whatever encoder table LoadSettings produced, not with a fixed
                // count.
                Assert.Equal(settings.EncodeDevices.Length, Field<ComboBox>(form, "comboBoxEncodeDevice").Items.Count);
            }
        }

        // Job: EncodeSettingsForm lists the built-in encoder table of a first run and selects the first.
        [Fact]
        public void EncodeSettingsFormListsTheEncoders()
        {
            TorreLin_LocalSettings settings = LoadedLocalSettings();
            using (EncodeSettingsForm form = new EncodeSettingsForm(settings))
            {
                ComboBox devices = Field<ComboBox>(form, "deviceComboBox");
                Assert.Equal(settings.EncodeDevices.Length, devices.Items.Count);
                Assert.Equal(settings.EncodeDevices[0].Name, devices.Items[0]);
                Assert.Equal(0, devices.SelectedIndex);
            }
        }

        // Job: SmartCardSettingsForm lists the card types of the settings and selects the first.
        [Fact]
        public void SmartCardSettingsFormListsTheCardTypes()
        {
            TorreLin_LocalSettings settings = new TorreLin_LocalSettings();
            settings.SmartCardTypes = new[] { new SmartCardType { Name = "MIFARE" }, new SmartCardType { Name = "DESFire" } };
            using (SmartCardSettingsForm form = new SmartCardSettingsForm(settings))
            {
                ComboBox types = Field<ComboBox>(form, "cardTypeComboBox");
                Assert.Equal(new object[] { "MIFARE", "DESFire" }, new List<object>(System.Linq.Enumerable.Cast<object>(types.Items)));
                Assert.Equal(0, types.SelectedIndex);
            }
        }

        // Error path: with no card types the smart-card list stays empty and nothing is selected.
        [Fact]
        public void SmartCardSettingsFormWithoutCardTypes()
        {
            TorreLin_LocalSettings settings = new TorreLin_LocalSettings();
            // Null rather than an empty array, so the form must handle a missing list.
            settings.SmartCardTypes = null;
            using (SmartCardSettingsForm form = new SmartCardSettingsForm(settings))
            {
                ComboBox types = Field<ComboBox>(form, "cardTypeComboBox");
                Assert.Empty(types.Items);
                Assert.Equal(-1, types.SelectedIndex);
            }
        }

        /// <summary>
        /// Plays the service provider, editor service and descriptor context at once. GetService
        /// answers only IWindowsFormsEditorService and gives null for anything else.
        /// </summary>
        sealed class EditorHost : IServiceProvider, IWindowsFormsEditorService, ITypeDescriptorContext
        {
            public Func<Form, DialogResult> OnShow = f => DialogResult.OK;
            public Form Shown;
            public object Instance { get; set; } = new object();
            public object GetService(Type serviceType) { return serviceType == typeof(IWindowsFormsEditorService) ? this : null; }
            /// <summary>
            /// Never shows the dialog. It records the dialog, lets OnShow pick the result, and
            /// stores that result on the form, so no modal loop blocks the test.
            /// </summary>
            public DialogResult ShowDialog(Form dialog) { Shown = dialog; return dialog.DialogResult = OnShow(dialog); }
            public void DropDownControl(Control control) { }
            public void CloseDropDown() { }
            public IContainer Container { get { return null; } }
            public PropertyDescriptor PropertyDescriptor { get { return null; } }
            public bool OnComponentChanging() { return true; }
            public void OnComponentChanged() { }
        }

        // Job: the property-grid editors open their dialogs; the field selector commits the edited text on OK.
        [Fact]
        public void FieldSelectorEditorCommitsTheEditedText()
        {
            EditorHost host = new EditorHost();
            // The text is set before the result is returned, standing in for the user's edit while
            // the dialog is open.
            host.OnShow = f => { ((ValueEditorForm)f).valueTextBox.Text = "NAME"; return DialogResult.OK; };
            object result = new FieldSelectorEditor().EditValue(host, host, "OLD");
            Assert.IsType<ValueEditorForm>(host.Shown);
            Assert.Equal("NAME", result);
        }

        // Error path: Cancel in the field selector keeps the value it started with.
        [Fact]
        public void FieldSelectorEditorCancelKeepsTheValue()
        {
            EditorHost host = new EditorHost();
            host.OnShow = f => { ((ValueEditorForm)f).valueTextBox.Text = "NAME"; return DialogResult.Cancel; };
            Assert.Equal("OLD", new FieldSelectorEditor().EditValue(host, host, "OLD"));
        }

        [Fact]
        public void PenAndListEditorsOpenTheirDialogs()
        {
            EditorHost host = new EditorHost();
            // A null value checks that the pen editor copes with an unset property.
            new PenEditor().EditValue(host, host, null);
            Assert.IsType<PenEditorForm>(host.Shown);
            new ArrayListEditor().EditValue(host, host, new System.Collections.ArrayList { "a" });
            Assert.IsType<EditorDialog>(host.Shown);
        }

        // Job: the pen editor's grid lists the pen's colour, width and dash style.
        [Fact]
        public void PenEditorGridListsThePenSettings()
        {
            EditorHost host = new EditorHost();
            List<string> labels = new List<string>();
            host.OnShow = f =>
            {
                GridItem root = ((PenEditorForm)f).Grid.SelectedGridItem;
                while (root.Parent != null) root = root.Parent;
                foreach (GridItem category in root.GridItems)
                    foreach (GridItem item in category.GridItems)
                        labels.Add(item.Label);
                return DialogResult.OK;
            };
            new PenEditor().EditValue(host, host, new PenWR());
            Assert.Equal(new[] { "Color", "DashStyle", "Width" }, labels);
        }

        // Error path: the text editor opens its own dialog; closed without an edit, the value stays.
        [Fact]
        public void TextEditorClosedUnmodifiedKeepsTheValue()
        {
            EditorHost host = new EditorHost();
            TextEditorForm opened = null;
            // TextEditor opens its dialog itself rather than through host.ShowDialog. This
            // UI-thread timer ticks inside that modal loop, finds the form and closes it; without
            // it, EditValue would never return.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                    opened = opened ?? form as TextEditorForm;
                if (opened != null) { timer.Stop(); opened.Close(); }
            };
            timer.Start();
            Assert.Equal("OLD", new TextEditor().EditValue(host, host, "OLD"));
            // If the timer never found the form, opened stays null and this line throws.
            Assert.Equal("OLD", opened.EditorBox.Text);
        }

        /// <summary>
        /// A temp file holding the given lines; WithPad deletes it afterwards.
        /// </summary>
        static string PenFile(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Gives up after 5 seconds without failing, so the assertions that follow must catch a
        /// timeout.
        /// </summary>
        static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!done() && DateTime.Now < end) Pump(20);
        }

        // Runs test on an opened pad with STPAD_PENFILE set to penFile; then restores the variable and deletes the file.
        static void WithPad(string penFile, Action<STPadLib> test)
        {
            // The previous value is kept so it can be restored. Setting null removes the variable,
            // which is how a null penFile runs the pad without a pen file.
            string previous = Environment.GetEnvironmentVariable("STPAD_PENFILE");
            Environment.SetEnvironmentVariable("STPAD_PENFILE", penFile);
            STPadLib pad = new STPadLib();
            try
            {
                pad.DeviceOpen(0);
                test(pad);
            }
            finally
            {
                // The pad is disposed before the variable is restored, so it never runs with
                // another test's pen file.
                pad.Dispose();
                Environment.SetEnvironmentVariable("STPAD_PENFILE", previous);
                // A null penFile is skipped because File.Delete throws on null.
                if (penFile != null) File.Delete(penFile);
            }
        }

        // Job: SignaturePadForm2 shows the pad in its STPadLibControl and hands back the confirmed signature.
        [Fact]
        public void SignaturePadForm2HandsBackTheConfirmedSignature()
        {
            WithPad(PenFile("100 200 512 0", "200 260 512 20", "300 200 512 40", "up"), pad =>
            {
                int points = 0;
                // Counted with Interlocked because the callback may run off the test thread.
                pad.SignatureDataReceived += (s, e) => Interlocked.Increment(ref points);
                pad.SignatureStart();
                using (SignaturePadForm2 form = new SignaturePadForm2(null, pad, 0))
                {
                    form.Show();
                    // Waits for all three pen points in the file before confirming.
                    WaitFor(() => points >= 3);
                    // The form's control must be bound to this very pad, not a copy.
                    Assert.Same(pad, Field<STPadLibControl>(form, "stPadControl").STPad);
                    form.AcceptButton.PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    Assert.NotNull(form.Signature);
                    // Confirming must also end the capture.
                    Assert.False(pad.SignatureState);
                }
            });
        }

        // Error path: Clear with no capture running reports the pad's error in a message box.
        [Fact]
        public void SignaturePadForm2ClearWithoutCaptureReportsTheError()
        {
            // No pen file and no SignatureStart, so no capture is running when Clear is clicked.
            WithPad(null, pad =>
            {
                using (SignaturePadForm2 form = new SignaturePadForm2(null, pad, 0))
                {
                    form.Show();
                    // Exactly one message box must appear and be closed during the click.
                    Assert.Equal(1, TorreLinSettingsTests.CloseMessageBoxes(Field<Button>(form, "btnClear").PerformClick));
                }
            });
        }

        // Error path: Cancel stops the capture and hands back no signature.
        [Fact]
        public void SignaturePadForm2CancelHandsBackNothing()
        {
            WithPad(null, pad =>
            {
                // A capture is started so Cancel has one to stop.
                pad.SignatureStart();
                using (SignaturePadForm2 form = new SignaturePadForm2(null, pad, 0))
                {
                    form.Show();
                    form.CancelButton.PerformClick();
                    Assert.Equal(DialogResult.Cancel, form.DialogResult);
                    Assert.Null(form.Signature);
                    Assert.False(pad.SignatureState);
                }
            });
        }
    }
}
