/*
 * Drives MainWindow end to end against the simulated pad. Each test sets the pad's environment
 * variables, builds the window, fires its private handlers or sets its controls through
 * reflection, and checks labels, pad state and display pixels. A Windows Forms timer answers the
 * modal dialogs the handlers open. Call blocks until such a dialog closes, so each answer must be
 * queued before the Call that opens it. Pump runs the message loop until an expected effect of the
 * replayed pen points appears, and Dispose tears the window down and restores the pad variables.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using signotec.STPadLibNet;
using STPadLibNet_Demo_App;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Tests
{
	/// <summary>
	/// MainWindow's jobs on the simulated pad (model 11, 640x480), driven through its own handlers.
	/// Modal dialogs of the test's thread are answered from a timer: queued answers first, any other
	/// dialog is closed and its text recorded in messages.
	/// </summary>
	[Collection("MainWindow")]
	public class MainWindowTests : IDisposable
	{
		/// <summary>
		/// Finds instance fields and methods of any visibility; static members are not found with
		/// these flags.
		/// </summary>
		const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		MainWindow window;
		/// <summary>
		/// A fresh temporary folder for each test instance, so one test's pen file and saved images
		/// never meet another's; Dispose deletes it recursively.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "mw-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// One action is taken for each dialog the timer finds, in queue order, before the fallback
		/// of simply closing the dialog.
		/// </summary>
		readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		/// <summary>
		/// Text of every dialog closed without a queued answer. Tests assert on it to check which
		/// messages the window showed, or that it showed none.
		/// </summary>
		readonly List<string> messages = new List<string>();
		/// <summary>
		/// A Windows Forms timer ticks on the thread that created it, even while a modal dialog
		/// runs its own message loop, and that is what lets it close dialogs that block a Call.
		/// </summary>
		readonly Timer dialogs = new Timer { Interval = 30 };
		static readonly string[] padVars = { "STPAD_COUNT", "STPAD_MODEL", "STPAD_PENFILE" };
		/// <summary>
		/// Captured when the instance is built, before the constructor runs, so Dispose can put
		/// back what the process had; a null entry means the variable was unset and is removed
		/// again.
		/// </summary>
		readonly string[] savedVars = Array.ConvertAll(padVars, Environment.GetEnvironmentVariable);

		public MainWindowTests()
		{
			Directory.CreateDirectory(dir);
			dialogs.Tick += delegate
			{
				// Picks the most recently opened form that is modal, visible and created on this
				// thread; when no such form is open, the tick does nothing.
				Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.InvokeRequired);
				if (form == null) return;
				// The text is read before any answer runs. It comes from a field named msgbox_text
				// when the form's own type declares one, and otherwise from the caption.
				object text = form.GetType().GetField("msgbox_text", All)?.GetValue(form);
				// A queued answer is given the form whether or not it is the dialog the test
				// expected; without one, the form is closed and its text recorded.
				if (answers.Count > 0) answers.Dequeue()(form);
				else { messages.Add((string)text ?? form.Text); form.Close(); }
			};
			dialogs.Start();
		}

		public void Dispose()
		{
			dialogs.Dispose();
			// window stays null when a test never calls Start, as in the IDimage test, which
			// disposes its own form and pad.
			if (window != null)
			{
				// The pad is disposed first, then messages are pumped for 100 ms so that callbacks
				// already queued run before the capture window and the main window are disposed.
				window.STPad.Dispose();
				for (DateTime end = DateTime.Now.AddMilliseconds(100); DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
				Get<Form>(window, "captureWindow")?.Dispose();
				window.Dispose();
			}
			Directory.Delete(dir, true);
			// Restores by index, because savedVars is aligned with padVars.
			for (int i = 0; i < padVars.Length; i++) Environment.SetEnvironmentVariable(padVars[i], savedVars[i]);
		}

		/// <summary>Starts the program's window; pen points, if given, are replayed from the capture
		/// the start begins. Each point is "x y pressure time".</summary>
		void Start(string count = "1", string model = null, params string[] pen)
		{
			// The variables are set before MainWindow is constructed, so they are already in place
			// when the window starts.
			Pad(count, model, pen);
			window = new MainWindow(null);
		}
		void Pad(string count, string model, string[] pen)
		{
			// A null model removes STPAD_MODEL; the theory below expects that case to give the
			// 640x480 tablet.
			Environment.SetEnvironmentVariable("STPAD_COUNT", count);
			Environment.SetEnvironmentVariable("STPAD_MODEL", model);
			string file = Path.Combine(dir, "pen.txt");
			// The file is written even when there are no points, but STPAD_PENFILE is set only
			// when points exist.
			File.WriteAllLines(file, pen);
			Environment.SetEnvironmentVariable("STPAD_PENFILE", pen.Length > 0 ? file : null);
		}

		/// <summary>
		/// Reads a field declared on the object's runtime type. A wrong name gives a null FieldInfo
		/// and so a NullReferenceException, and a wrong T gives an InvalidCastException.
		/// </summary>
		static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);
		T Ctl<T>(string name) => Get<T>(window, name);
		/// <summary>
		/// Invokes a handler with the window as sender; any exception the handler throws arrives
		/// wrapped in a TargetInvocationException.
		/// </summary>
		void Call(string handler) => typeof(MainWindow).GetMethod(handler, All).Invoke(window, new object[] { window, EventArgs.Empty });
		void Answer(Action<Form> answer) => answers.Enqueue(answer);
		/// <summary>
		/// Queues an answer that sets FileName on the object held in the dialog's owner field and
		/// then closes the dialog.
		/// </summary>
		void SaveAs(string file) => Answer(f => { ((FileDialog)Get<object>(f, "owner")).FileName = file; f.Close(); });

		static void Pump(Func<bool> done)
		{
			// Pumps messages every 10 ms for up to 10 seconds; the final assert turns a timeout
			// into a test failure instead of a hang.
			for (DateTime end = DateTime.Now.AddSeconds(10); !done() && DateTime.Now < end; Thread.Sleep(10)) Application.DoEvents();
			Assert.True(done());
		}
		/// <summary>
		/// Counts the pixels in area that match ink, by default those with brightness below one
		/// half; area must lie inside the image, or GetPixel throws.
		/// </summary>
		static int Dark(Bitmap image, Rectangle area, Func<Color, bool> ink = null)
		{
			int n = 0;
			for (int x = area.Left; x < area.Right; x++)
				for (int y = area.Top; y < area.Bottom; y++)
					if ((ink ?? (c => c.GetBrightness() < 0.5f))(image.GetPixel(x, y))) n++;
			return n;
		}
		/// <summary>
		/// Asks the pad again on each call, so every check sees the display as it is after the
		/// latest send.
		/// </summary>
		Bitmap Screen() => window.STPad.DisplaySaveImageAsStream(0);

		/// <summary>A stroke inside the sign rect (below y 100), 40 points 5 ms apart, and a touch
		/// of one point. The pad's areas: cancel at (100, 50), retry at (300, 50), confirm at (520, 50).</summary>
		static string[] Stroke(int t0 = 0, int y0 = 200) => Enumerable.Range(0, 40).Select(i => $"{100 + i * 5} {y0 + i % 10 * 4} 500 {t0 + i * 5}").Append("up").ToArray();
		/// <summary>
		/// One point and then up, which makes a tap. Traced, Stroke has x run from 100 to 295 in
		/// steps of 5, y cycle through y0, y0 + 4, up to y0 + 36, and times run from t0 to t0 +
		/// 195, which is the last timestamp the Pump conditions below wait for.
		/// </summary>
		static string[] Touch(int x, int y, int t) => new[] { $"{x} {y} 500 {t}", "up" };

		[Fact]
		public void StartListsTheSimulatedPadConnectsAndCaptures()
		{
			Start();
			Assert.Equal(new[] { "Device 1" }, Ctl<ListBox>("deviceListBox").Items.Cast<object>().Select(o => o.ToString()));
			Assert.Equal("Disconnect Device 1", Ctl<Button>("connectButton").Text);
			// Start alone leaves a capture running with its window shown, without any handler
			// being called.
			Assert.True(window.STPad.SignatureState);
			Assert.True(Ctl<Form>("captureWindow").Visible);
		}

		[Fact]
		public void StartWithoutPadListsNone()
		{
			// A count of 0 gives a placeholder item instead of devices, a disabled connect button
			// and no capture window.
			Start("0");
			Assert.Equal("No device found!", Ctl<ListBox>("deviceListBox").Items[0]);
			Assert.False(Ctl<Button>("connectButton").Enabled);
			Assert.Null(Ctl<Form>("captureWindow"));
		}

		/// <summary>
		/// A null model, which removes the variable, is expected to give the 640x480 tablet;
		/// serial, firmware and connection are the same for every model.
		/// </summary>
		[Theory]
		[InlineData(null, "Sigma Omega Tablet", "640x480")]
		[InlineData("1", "Sigma Signature Tablet", "320x160")]
		[InlineData("31", "Alpha Signum II", "768x1366")]
		public void PadInfoShowsModelSerialFirmwareConnectionAndSize(string model, string name, string size)
		{
			Start("1", model);
			Assert.Equal(name, Ctl<Label>("deviceLabel").Text);
			Assert.Equal("Serial No. SIM00001", Ctl<Label>("serialLabel").Text);
			Assert.Equal("1.30", Ctl<Label>("firmwareLabel").Text);
			Assert.Equal("USB", Ctl<Label>("connectionLabel").Text);
			Assert.Equal(size, Ctl<Label>("sizeLabel").Text);
		}

		[Fact]
		public void PortSearchSendsTheFilterToThePad()
		{
			Start();
			// The first click disconnects. The answer is queued after it, so the answer is taken
			// by the dialog that the config click opens.
			Call("ConnectButton_Click");
			Answer(f =>
			{
				((SearchConfig)f).allItemsCheck.Checked = true;
				((SearchConfig)f).rowOneEnable.Checked = true;
				// btnOk_Click is invoked instead of just closing the form, so the dialog's own OK
				// path runs with both boxes ticked.
				typeof(SearchConfig).GetMethod("btnOk_Click", All).Invoke(f, new object[] { f, EventArgs.Empty });
			});
			Call("ConfigButton_Click");
			Assert.Equal("Extended Configuration Summary\n> Read configuration eeprom...\n> Write configuration to eeprom...\n", Ctl<Label>("configLabel").Text);
			Assert.Empty(messages);
		}

		[Fact]
		public void ConnectButtonClosesAndReopensThePad()
		{
			Start();
			Call("ConnectButton_Click");
			Assert.Equal("Connect Device 1", Ctl<Button>("connectButton").Text);
			// After disconnecting, reading the display width throws, which shows that the pad is
			// really closed and not merely relabelled.
			Assert.Throws<STPadException>(() => window.STPad.DisplayWidth);
			Call("ConnectButton_Click");
			Assert.Equal("Disconnect Device 1", Ctl<Button>("connectButton").Text);
			Assert.Equal(640, window.STPad.DisplayWidth);
		}

		[Fact]
		public void DisplaySettingsReachThePad()
		{
			Start();
			// No handler is called here: the asserts expect the change events raised by setting
			// Text and SelectedIndex to carry these values to the pad.
			Ctl<MaskedTextBox>("scrollSpeedTextBox").Text = "250";
			Ctl<ComboBox>("rotationComboBox").SelectedIndex = 1;
			Ctl<ComboBox>("backlightComboBox").SelectedIndex = 2;
			Ctl<ComboBox>("penComboBox").SelectedIndex = 0;
			Assert.Equal(250, window.STPad.DisplayScrollSpeed);
			Assert.Equal(180, window.STPad.DisplayRotation);
			Assert.Equal((BacklightMode)2, Get<BacklightMode>(window.STPad, "backlight"));
			Assert.Equal(1, Get<int>(window.STPad, "penWidth"));
			// Pixel (100, 50) lies in the cancel area drawn on the display; Erase is expected to
			// leave it white.
			Assert.NotEqual(Color.White.ToArgb(), Screen().GetPixel(100, 50).ToArgb());
			Call("EraseButton_Click");
			Assert.Equal(Color.White.ToArgb(), Screen().GetPixel(100, 50).ToArgb());
		}

		[Fact]
		public void OverlayTextImageAndEraseRectDrawOnTheDisplay()
		{
			Start();
			Ctl<MaskedTextBox>("overlayLeftTextBox").Text = "100";
			Ctl<MaskedTextBox>("overlayTopTextBox").Text = "200";
			Ctl<TextBox>("overlayTextBox").Text = "Sign here";
			Call("SendButton_Click");
			// More than 50 dark pixels in the 200 by 50 box at (100, 200) means the text was drawn
			// there.
			Assert.True(Dark(Screen(), new Rectangle(100, 200, 200, 50)) > 50);
			Ctl<ComboBox>("contentComboBox").SelectedIndex = 1;
			Ctl<MaskedTextBox>("overlayTopTextBox").Text = "300";
			Call("SendButton_Click");
			Assert.Equal(Color.FromArgb(0xd8, 0xd8, 0xd8), Screen().GetPixel(150, 350));
			Ctl<ComboBox>("contentComboBox").SelectedIndex = 2;
			Ctl<MaskedTextBox>("overlayTopTextBox").Text = "190";
			Ctl<MaskedTextBox>("overlayWidthTextBox").Text = "300";
			Ctl<MaskedTextBox>("overlayHeightTextBox").Text = "250";
			Call("SendButton_Click");
			// Content index 2 with a 300 by 250 rect at (100, 190) covers both earlier draws, so
			// no dark pixel may remain and the grey point at (150, 350) turns white.
			Assert.Equal(0, Dark(Screen(), new Rectangle(100, 190, 300, 250)));
			Assert.Equal(Color.White.ToArgb(), Screen().GetPixel(150, 350).ToArgb());
		}

		[Fact]
		public void OverlayImageFromFileAndFromUrl()
		{
			Start();
			string file = Path.Combine(dir, "red.png");
			using (Bitmap red = new Bitmap(40, 40)) { using (Graphics g = Graphics.FromImage(red)) g.Clear(Color.Red); red.Save(file); }
			Ctl<ComboBox>("contentComboBox").SelectedIndex = 1;
			Ctl<MaskedTextBox>("overlayLeftTextBox").Text = "10";
			Ctl<MaskedTextBox>("overlayTopTextBox").Text = "400";
			// Queued before both the selection and the send, so whichever of them opens the file
			// dialog receives the path.
			Answer(f => { ((FileDialog)Get<object>(f, "owner")).FileName = file; f.Close(); });
			Ctl<ComboBox>("imageComboBox").SelectedIndex = 5;
			Call("SendButton_Click");
			Assert.Equal(Color.Red.ToArgb(), Screen().GetPixel(20, 410).ToArgb());
			// The URL prompt gets the same file as a file URI; drawn at left 500 and top 400, its
			// red shows at (510, 410).
			Answer(f => { ((URLPrompt)f).TextBoxURL.Text = new Uri(file).AbsoluteUri; f.Close(); });
			Ctl<ComboBox>("imageComboBox").SelectedIndex = 6;
			Ctl<MaskedTextBox>("overlayLeftTextBox").Text = "500";
			Call("SendButton_Click");
			Assert.Equal(Color.Red.ToArgb(), Screen().GetPixel(510, 410).ToArgb());
			Assert.Empty(messages);
		}

		[Fact]
		public void StoredPagesStandbyImageOverlayRectAndScrollPosition()
		{
			Start();
			ComboBox target = Ctl<ComboBox>("targetComboBox");
			// Committing index 4 is expected to add a fifth stored page, named Stored 5 in both
			// the target and the content lists.
			target.SelectedIndex = 4;
			Call("TargetComboBox_SelectionChangeCommitted");
			Assert.Equal("Stored 5", target.SelectedItem);
			Assert.Contains("Stored 5", Ctl<ComboBox>("contentComboBox").Items.Cast<string>());
			target.SelectedIndex = 3;
			Ctl<ComboBox>("contentComboBox").SelectedIndex = 1;
			Call("SendButton_Click");
			string id = "";
			Assert.Equal(1, window.STPad.DisplayGetStandbyId(ref id));
			target.SelectedIndex = 0;
			Call("TargetComboBox_SelectionChangeCommitted");
			Ctl<ComboBox>("contentComboBox").SelectedIndex = 5;
			Ctl<MaskedTextBox>("overlayLeftTextBox").Text = "0";
			Ctl<MaskedTextBox>("overlayTopTextBox").Text = "400";
			Ctl<MaskedTextBox>("overlayWidthTextBox").Text = "640";
			Ctl<MaskedTextBox>("overlayHeightTextBox").Text = "80";
			Call("SendButton_Click");
			// A rect 640 wide and 80 high from top 400 reaches the bottom row 480 of the 640x480
			// display.
			Assert.Equal(new Rectangle(0, 400, 640, 80), Get<Rectangle>(window.STPad, "overlayRect"));
			Ctl<MaskedTextBox>("scrollYTextBox").Text = "120";
			int x = -1, y = -1;
			window.STPad.DisplayGetScrollPos(ref x, ref y);
			Assert.Equal(120, y);
			// Clearing one of the four rect boxes must make the next send show exactly one message
			// and nothing else.
			Ctl<MaskedTextBox>("overlayHeightTextBox").Text = "";
			Call("SendButton_Click");
			Assert.Equal(new[] { "You must specify the full overlay rect." }, messages);
		}

		[Fact]
		public void StoredPageCopiedToTheScrolledBufferKeepsItsLowerHalf()
		{
			Start();
			ComboBox target = Ctl<ComboBox>("targetComboBox");
			target.SelectedIndex = 4;
			Call("TargetComboBox_SelectionChangeCommitted");
			target.SelectedIndex = 0;
			Call("TargetComboBox_SelectionChangeCommitted");
			Ctl<ComboBox>("contentComboBox").SelectedItem = "Stored 5";
			Call("SendButton_Click");
			// Scrolling to 480 is expected to show a white centre at (320, 240) with no message.
			Ctl<MaskedTextBox>("scrollYTextBox").Text = "480";
			Assert.Equal(Color.White.ToArgb(), Screen().GetPixel(320, 240).ToArgb());
			Assert.Empty(messages);
		}

		[Fact]
		public void EmptiedNumberBoxesSendNothing()
		{
			Start("1", "31");
			Ctl<MaskedTextBox>("scrollSpeedTextBox").Text = "";
			Ctl<MaskedTextBox>("scrollYTextBox").Text = "";
			Ctl<MaskedTextBox>("scrollXTextBox").Text = "";
			// Emptied boxes must leave the scroll speed at 100 and raise no message.
			Assert.Equal(100, window.STPad.DisplayScrollSpeed);
			Assert.Empty(messages);
		}

		[Fact]
		public void HotspotsSampleRateTimerAndLeds()
		{
			Start();
			Call("StartButton_Click");
			Ctl<MaskedTextBox>("hotspotWidthTextBox").Text = "100";
			Ctl<MaskedTextBox>("hotspotHeightTextBox").Text = "50";
			// With width 100 and height 50, the first click adds Area 1; after mode 0 and type 3
			// are set, the second click is expected to leave the list empty.
			Call("HotspotButton_Click");
			Assert.Equal(new[] { "Area 1" }, Ctl<ComboBox>("hotspotComboBox").Items.Cast<string>());
			Ctl<ComboBox>("hotspotModeComboBox").SelectedIndex = 0;
			Ctl<ComboBox>("hotspotTypeComboBox").SelectedIndex = 3;
			Call("HotspotButton_Click");
			Assert.Empty(Ctl<ComboBox>("hotspotComboBox").Items);
			Ctl<ComboBox>("sampleRateComboBox").SelectedIndex = 2;
			Assert.Equal(SampleRate.Rate500, window.STPad.SensorGetSampleRateMode());
			Ctl<CheckBox>("ledGreenCheckBox").Checked = true;
			Call("LedGreenCheckBox_Click");
			Assert.Equal((LedColorFlag)3, Get<LedColorFlag>(window.STPad, "led"));
			Ctl<MaskedTextBox>("timerStartTextBox").Text = "100";
			Call("TimerButton_Click");
			Assert.Equal("Stop Timer", Ctl<Button>("timerButton").Text);
			// Pump lets the timer run until its message arrives. The dialog timer closes and
			// records that message, and the button is then expected to read Start Timer again.
			Pump(() => messages.Count > 0);
			Assert.Equal("Capturing not started within 0 milliseconds", messages[0]);
			Assert.Equal("Start Timer", Ctl<Button>("timerButton").Text);
		}

		[Fact]
		public void ScrollAreaPressedOnThePadScrollsTheDisplay()
		{
			// The tap at (50, 440) falls within rows 400 to 480 of the scroll hotspot set up
			// below, and one press is expected to scroll Y to 10.
			Start("1", null, Touch(50, 440, 300));
			Ctl<ComboBox>("hotspotTypeComboBox").SelectedIndex = 1;
			Ctl<MaskedTextBox>("hotspotTopTextBox").Text = "400";
			Ctl<MaskedTextBox>("hotspotWidthTextBox").Text = "100";
			Ctl<MaskedTextBox>("hotspotHeightTextBox").Text = "80";
			Call("HotspotButton_Click");
			Pump(() => Ctl<Label>("scrollPosLabel").Text == "Scroll Pos X/Y\n(0/10)");
			Assert.Equal("10", Ctl<MaskedTextBox>("scrollYTextBox").Text);
		}

		[Fact]
		public void ServicePanelsStartOnThePad()
		{
			Start("1", "31");
			// The service click is expected to show one message of its own, which the dialog timer
			// closes. The touch click opens a PadServiceMessageBox, which the queued check
			// answers.
			Call("ServiceButton_Click");
			Assert.Equal(1, Get<int>(window.STPad, "serviceMode"));
			Assert.StartsWith("The SERVICE PANEL", messages.Single());
			Answer(f => { Assert.IsType<PadServiceMessageBox>(f); f.Close(); });
			Call("TouchButton_Click");
			Assert.Equal(0, Get<int>(window.STPad, "serviceMode"));
			// An empty queue shows the answer was used, so the dialog really opened.
			Assert.Empty(answers);
		}

		[Fact]
		public void CaptureRetryAndConfirmThroughTheButtons()
		{
			// Two strokes whose last timestamps are 195 and 1195, so each Pump waits for its own
			// stroke's final point.
			Start("1", null, Stroke().Concat(Stroke(1000, 300)).ToArray());
			Pump(() => Ctl<Label>("infoLabel").Text.EndsWith("Timestamp=195"));
			Call("RetryButton_Click");
			Pump(() => Ctl<Label>("infoLabel").Text.EndsWith("Timestamp=1195"));
			Call("ConfirmButton_Click");
			Assert.False(window.STPad.SignatureState);
			// The expected bounds are four times the second stroke's extremes: x from 100 to 295
			// gives 400 to 1180, and y from 300 to 336 gives 1200 to 1344. The signing time of 195
			// is that stroke's span from 1000 to 1195.
			Assert.Equal("Signing time = 195 ms\nMin X/Y = 400/1200\nMax X/Y = 1180/1344", Ctl<Label>("infoLabel").Text);
			Assert.True(Ctl<GroupBox>("saveGroupBox").Enabled);
			Assert.Equal("Start capturing", Ctl<Button>("startButton").Text);
		}
		/// <summary>
		/// Reads the pad's non-public PointCount, from this window's pad unless another pad is
		/// given.
		/// </summary>
		int PointCount(STPadLib pad = null) => (int)typeof(STPadLib).GetProperty("PointCount", All).GetValue(pad ?? window.STPad);
		/// <summary>
		/// Clicks the window's one top-level button with this caption through OnClick, so whatever
		/// handler is wired to it runs; Single fails when there is no such button or more than one.
		/// </summary>
		void Press(string caption) => typeof(Button).GetMethod("OnClick", All).Invoke(window.Controls.OfType<Button>().Single(b => b.Text == caption), new object[] { EventArgs.Empty });

		[Fact]
		public void CaptureButtonsDoWhatTheirCaptionsSay()
		{
			Start("1", null, Stroke());
			Pump(() => PointCount() == 40);
			Press("Retry");
			Assert.True(window.STPad.SignatureState);
			Assert.True(PointCount() < 40);
			Press("Confirm");
			Assert.False(window.STPad.SignatureState);
			Assert.Equal("Start capturing", Ctl<Button>("startButton").Text);
			Call("StartButton_Click");
			Pump(() => PointCount() == 40);
			// After Cancel the capture has stopped, yet the start button is expected to keep its
			// Cancel capturing caption, unlike after Confirm.
			Press("Cancel");
			Assert.False(window.STPad.SignatureState);
			Assert.Equal("Cancel capturing", Ctl<Button>("startButton").Text);
		}

		[Fact]
		public void RetryAndConfirmAfterStop()
		{
			Start("1", null, Stroke());
			Pump(() => PointCount() == 40);
			Call("StopButton_Click");
			Call("RetryButton_Click");
			Assert.True(window.STPad.SignatureState);
			Assert.True(PointCount() < 40);
			Pump(() => PointCount() == 40);
			Call("StopButton_Click");
			Call("ConfirmButton_Click");
			// The y extremes 200 and 236 times four give 800 and 944, and the x extremes 100 and
			// 295 give 400 and 1180.
			Assert.Equal("Signing time = 195 ms\nMin X/Y = 400/800\nMax X/Y = 1180/944", Ctl<Label>("infoLabel").Text);
			Assert.Equal("Start capturing", Ctl<Button>("startButton").Text);
			Assert.Empty(messages);
		}

		[Fact]
		public void PadAreasRetryAndCancelTheCaptureAndTellTheCaller()
		{
			// A stroke, then a retry tap at (300, 50) at 300 ms, one point at (500, 250) at 400
			// ms, and a cancel tap at (100, 50) at 1500 ms.
			Start("1", null, Stroke().Concat(Touch(300, 50, 300)).Concat(Touch(500, 250, 400)).Concat(Touch(100, 50, 1500)).ToArray());
			int raised = 0;
			window.SavedFile += delegate { raised++; };
			// After the retry only the point at (500, 250) counts, so PointCount reaches 1. The
			// cancel tap then raises SavedFile once with no signature, and the device count drops
			// to 0.
			Pump(() => PointCount() == 1);
			Pump(() => raised == 1);
			Assert.False(window.Processing);
			Assert.Null(window.CurrentSignature);
			Assert.Equal("Start capturing", Ctl<Button>("startButton").Text);
			Assert.Equal(0, window.STPad.DeviceGetCount());
		}

		/// <summary>The stroke lies in the display's left half; mirrored on X its ink is drawn in the
		/// preview's right half, thick with more green than dash-dotted. Widened, the preview shows
		/// its background beside the display.</summary>
		[Fact]
		public void PreviewWindowTakesColoursPenWidthAndMirror()
		{
			Start("1", null, Stroke());
			Pump(() => Ctl<Label>("infoLabel").Text.EndsWith("Timestamp=195"));
			STPadLibControl preview = Get<STPadLibControl>(Ctl<CaptureWindow>("captureWindow"), "capturesig");
			Ctl<Button>("previewBackColorButton").BackColor = Color.Yellow;
			Call("PreviewBackColorButton_Click");
			Ctl<Button>("previewPenColorButton").BackColor = Color.Green;
			Call("PreviewPenColorButton_Click");
			Ctl<ComboBox>("previewMirrorComboBox").SelectedIndex = 1;
			preview.Width += 100;
			Func<int, Bitmap> drawn = index =>
			{
				Ctl<ComboBox>("previewPenWidthComboBox").SelectedIndex = index;
				Bitmap image = new Bitmap(preview.Width, preview.Height);
				preview.DrawToBitmap(image, new Rectangle(Point.Empty, image.Size));
				return image;
			};
			Func<Color, bool> green = c => c.G > c.R + 40 && c.G > c.B + 40;
			// Each call of drawn changes only the pen width index before rendering the control;
			// all other settings stay as set above.
			Bitmap thick = drawn(2), dashed = drawn(8);
			Rectangle left = new Rectangle(0, 0, thick.Width / 2, thick.Height), right = new Rectangle(thick.Width / 2, 0, thick.Width / 2, thick.Height);
			Assert.Equal(Color.Yellow.ToArgb(), thick.GetPixel(1, 1).ToArgb());
			Assert.Equal(0, Dark(thick, left, green));
			Assert.True(Dark(dashed, right, green) * 2 < Dark(thick, right, green));
		}

		[Fact]
		public void DisplayImageSavedToFileAndShown()
		{
			Start();
			string file = Path.Combine(dir, "display.png");
			Ctl<ComboBox>("displayFormatComboBox").SelectedIndex = 1;
			SaveAs(file);
			Call("SaveDisplayImageButton_Click");
			using (Bitmap saved = new Bitmap(file))
			{
				Assert.Equal(new Size(640, 480), saved.Size);
				// The saved file is compared, pixel for pixel at (100, 50), with the live display.
				Assert.Equal(Screen().GetPixel(100, 50), saved.GetPixel(100, 50));
				Assert.NotEqual(Color.White.ToArgb(), saved.GetPixel(100, 50).ToArgb());
			}
			Bitmap shown = null;
			// The background image is copied so the test keeps it after the form closes.
			Answer(f => { shown = new Bitmap(f.BackgroundImage); f.Close(); });
			Call("ShowDisplayImageButton_Click");
			Assert.Equal(new Size(640, 480), shown.Size);
			Assert.NotEqual(Color.White.ToArgb(), shown.GetPixel(100, 50).ToArgb());
		}

		[Fact]
		public void FontSizeReachesThePadsText()
		{
			Start();
			Ctl<TextBox>("overlayTextBox").Text = "Sign here";
			Func<string, int, int> sent = (size, top) =>
			{
				Ctl<MaskedTextBox>("fontSizeTextBox").Text = size;
				Call("FontSizeTextBox_Leave");
				Ctl<MaskedTextBox>("overlayTopTextBox").Text = top.ToString();
				Call("SendButton_Click");
				return Dark(Screen(), new Rectangle(0, top, 640, 100));
			};
			// Sizes 10 and 40 are drawn at rows 150 and 300, and each count covers only a 100-row
			// band, so each count sees only its own text.
			int small = sent("10", 150), large = sent("40", 300);
			Assert.True(large > 4 * small);
			Assert.Empty(messages);
		}

		[Fact]
		public void PenPointAboveTheSignRectIsDropped()
		{
			// The tap at (200, 80) lies above the sign rect, which starts below y 100, so only the
			// stroke at times 100 to 295 counts, and its span gives 195 ms.
			Start("1", null, Touch(200, 80, 0).Concat(Stroke(100)).ToArray());
			Pump(() => Ctl<Label>("infoLabel").Text.EndsWith("Timestamp=295"));
			Call("ConfirmButton_Click");
			Assert.Equal("Signing time = 195 ms\nMin X/Y = 400/800\nMax X/Y = 1180/944", Ctl<Label>("infoLabel").Text);
		}

		/// <summary>
		/// Shared start for the image and data tests: one stroke, waited for until its last
		/// timestamp, then confirmed.
		/// </summary>
		void SignAndConfirm()
		{
			Start("1", null, Stroke());
			Pump(() => Ctl<Label>("infoLabel").Text.EndsWith("Timestamp=195"));
			Call("ConfirmButton_Click");
		}

		[Fact]
		public void SignatureImageSavedShownAndSizedByAdvancedOptions()
		{
			SignAndConfirm();
			string file = Path.Combine(dir, "sig.png");
			Ctl<ComboBox>("signatureFormatComboBox").SelectedIndex = 1;
			SaveAs(file);
			Call("SaveSignatureImageButton_Click");
			using (Bitmap saved = new Bitmap(file)) Assert.True(Dark(saved, new Rectangle(Point.Empty, saved.Size)) > 100);
			Bitmap shown = null;
			Answer(f => { shown = new Bitmap(f.BackgroundImage); f.Close(); });
			Call("ShowSignatureImageButton_Click");
			Assert.True(Dark(shown, new Rectangle(Point.Empty, shown.Size)) > 100);
			Ctl<CheckBox>("advancedOptionsCheckBox").Checked = true;
			// The answers are queued in this order, so with advanced options ticked, saving is
			// expected to open ImageOptions first, answered with a custom 200 by 100 size, and
			// then the file dialog that SaveAs answers.
			Answer(f => { ImageOptions o = (ImageOptions)f; o.RadioSizeCustom.Checked = true; o.TextBoxWidth.Text = "200"; o.TextBoxHeight.Text = "100"; f.Close(); });
			SaveAs(file);
			Call("SaveSignatureImageButton_Click");
			using (Bitmap saved = new Bitmap(file)) Assert.Equal(new Size(200, 100), saved.Size);
		}

		[Fact]
		public void SignatureDataSavedInTheChosenFormat()
		{
			SignAndConfirm();
			string tif = Path.Combine(dir, "sig.tif"), bmp = Path.Combine(dir, "sig.bmp"), txt = Path.Combine(dir, "sig.txt");
			SaveAs(tif);
			Call("SaveDataButton_Click");
			Ctl<ComboBox>("dataFormatComboBox").SelectedIndex = 1;
			SaveAs(bmp);
			Call("SaveDataButton_Click");
			Ctl<ComboBox>("dataFormatComboBox").SelectedIndex = 2;
			SaveAs(txt);
			Call("SaveDataButton_Click");
			// Each file's leading bytes are checked against the format chosen; the text file holds
			// Base64, which is decoded before its check.
			Assert.Equal(new byte[] { 0x49, 0x49, 0x2a }, File.ReadAllBytes(tif).Take(3));
			Assert.Equal("BM", new string(File.ReadAllBytes(bmp).Take(2).Select(b => (char)b).ToArray()));
			Assert.Equal(new byte[] { 0x89, 0x50, 0x4e, 0x47 }, Convert.FromBase64String(File.ReadAllText(txt)).Take(4));
		}

		[Fact]
		public void SigningOptionsYesTogglesCaptureAndConfirmSignsTheHashShownInTheDialog()
		{
			Start();
			RSAOptions options = Ctl<RSAOptions>("signOptions");
			options.signHashCheckBox.Checked = true;
			// Each Yes answer toggles capture, first off and then on again, as the asserts that
			// follow show.
			Answer(f => f.DialogResult = DialogResult.Yes);
			Call("SignOptionsButton_Click");
			Assert.False(window.STPad.SignatureState);
			Answer(f => f.DialogResult = DialogResult.Yes);
			Call("SignOptionsButton_Click");
			Assert.True(window.STPad.SignatureState);
			Call("ConfirmButton_Click");
			// With hashing ticked, Confirm is expected to fill signDataBytes with 256 bytes, which
			// the next dialog then shows as Base64.
			Assert.Equal(256, options.signDataBytes.Length);
			string shown = null;
			Answer(f => { shown = Get<TextBox>(f, "signatureTextBox").Text; f.DialogResult = DialogResult.OK; });
			Call("SignOptionsButton_Click");
			Assert.Equal(Convert.ToBase64String(options.signDataBytes), shown);
			// Starting a new capture is expected to leave the dialog showing an empty signature.
			Call("StartButton_Click");
			Answer(f => { shown = Get<TextBox>(f, "signatureTextBox").Text; f.DialogResult = DialogResult.OK; });
			Call("SignOptionsButton_Click");
			Assert.Equal("", shown);
		}

		[Fact]
		public void SigningTickedAfterTheCaptureStartedConfirmsWithoutSignature()
		{
			Start("1", null, Stroke());
			Pump(() => PointCount() == 40);
			Call("StopButton_Click");
			// Signing is ticked only after the capture has stopped, so Confirm is expected to
			// leave signDataBytes null.
			Answer(f => { Get<CheckBox>(f, "signHashCheckBox").Checked = true; f.DialogResult = DialogResult.OK; });
			Call("SignOptionsButton_Click");
			Call("ConfirmButton_Click");
			Assert.Null(Ctl<RSAOptions>("signOptions").signDataBytes);
			Assert.Equal("Start capturing", Ctl<Button>("startButton").Text);
		}

		[Fact]
		public void CallerGetsTheSignatureConfirmedOnThePad()
		{
			Start("1", null, Stroke().Concat(Touch(520, 50, 400)).ToArray());
			int raised = 0;
			window.SavedFile += delegate { raised++; };
			// ShowCapture is called directly, as an outside caller would call it. The confirm tap
			// at (520, 50) raises SavedFile once and disposes the capture window.
			window.ShowCapture();
			Pump(() => raised == 1);
			Assert.True(window.Processing);
			Assert.True(Dark(window.CurrentSignature, new Rectangle(Point.Empty, window.CurrentSignature.Size)) > 100);
			Assert.True(Ctl<Form>("captureWindow").IsDisposed);
		}

		/// <summary>On model 31 the prompt's sign rect starts at (90, 600) and its OK area covers (658, 30, 80, 80).</summary>
		[Fact]
		public void IDimageStartButtonPromptsOnThePadAndItsOkAreaConfirms()
		{
			// Stroke(0, 700) lies below the sign rect's top of 600, and the tap at (698, 70) falls
			// inside the OK area, which spans 658 to 738 by 30 to 110.
			Pad("1", "31", Stroke(0, 700).Concat(Touch(698, 70, 400)).ToArray());
			using (frmIDimageInterface form = new frmIDimageInterface())
			{
				form.Show();
				// No MainWindow is built here, so window stays null, and the form's own pad is
				// read through its mPad field.
				STPadLib pad = Get<STPadLib>(form, "mPad");
				Get<Button>(form, "btn_SigStart").PerformClick();
				Assert.True(pad.SignatureState);
				Pump(() => !pad.SignatureState);
				Assert.Equal(40, PointCount(pad));
				Assert.Empty(messages);
				// Disposed here because the test class's Dispose handles only the window's pad.
				pad.Dispose();
			}
		}

		[Fact]
		public void MissingFieldsShowTheCodesMessages()
		{
			Start();
			Ctl<MaskedTextBox>("overlayLeftTextBox").Text = "";
			Call("SendButton_Click");
			Ctl<MaskedTextBox>("hotspotTopTextBox").Text = "";
			Call("HotspotButton_Click");
			Ctl<ComboBox>("targetComboBox").SelectedIndex = 3;
			Call("SendButton_Click");
			Ctl<MaskedTextBox>("fontSizeTextBox").Text = "";
			Call("FontSizeTextBox_Leave");
			// Four invalid inputs, each expected to show exactly one message, in the order of the
			// calls.
			Assert.Equal(new[] { "You must specify the rect that shall hold the text.", "You must at least specify Top, Left, Width, and Height.", "You cannot store an empty page!", "You must specify the font size of the text." }, messages);
		}

		[Fact]
		public void UnpluggedPadEmptiesTheList()
		{
			// An unplug entry in the pen file is expected to remove the pad while it runs, leaving
			// the placeholder entry and a disabled start button.
			Start("1", null, "unplug");
			Pump(() => Ctl<ListBox>("deviceListBox").Items[0].Equals("No device found!"));
			Assert.False(Ctl<Button>("startButton").Enabled);
		}
	}
}
