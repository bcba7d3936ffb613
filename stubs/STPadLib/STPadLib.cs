// Stand-in for the signature-pad device library: a simulated pad.
// STPAD_COUNT pads are attached (default 1), of model code STPAD_MODEL (default 11) with firmware
// STPAD_FIRMWARE (default "1.30"). Display buffers are real bitmaps of the display size. When a
// capture starts, pen points are replayed from the text file named by STPAD_PENFILE, one per line:
// "x y [pressure [time_ms]]" in display pixels (pressure 0 lifts the pen, time defaults to one
// sample later), "up" lifts the pen, "unplug" disconnects the pad, '#' starts a comment.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Threading;

namespace signotec.STPadLibNet
{
	public class STPadLib : IDisposable
	{
		internal const int SensorScale = 4;

		class HotSpot
		{
			public Rectangle Rect;
			public ScrollOption? Scroll;
			public HotSpotMode Mode = HotSpotMode.Active;
		}

		internal struct PenPoint
		{
			public int X;
			public int Y;
			public int Pressure;
			public int Time;
		}

		readonly object sync = new object();
		int openIndex = -1;
		int model;
		int displayW;
		int displayH;
		readonly Dictionary<int, Bitmap> targets = new Dictionary<int, Bitmap>();
		int current;
		int nextStore = 3;
		int scrollX;
		int scrollY;
		Rectangle overlayRect;
		Rectangle signRect;
		Font font = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Regular, GraphicsUnit.Pixel);
		Color fontColor = Color.Black;
		Color penColor = Color.Black;
		int penWidth = 1;
		int serviceMode = -1;
		LedColorFlag led = LedColorFlag.Yellow;
		BacklightMode backlight;
		Bitmap standby;
		readonly List<HotSpot> hotSpots = new List<HotSpot>();
		readonly List<List<PenPoint>> strokes = new List<List<PenPoint>>();
		bool capturing;
		bool stopped;
		bool penDown;
		bool disposed;
		int generation;
		int lastHotSpot = -1;
		int unplugged;
		DateTime captureStart;
		SampleRate sampleRate = SampleRate.Rate250;
		Timer sensorTimer;
		internal event EventHandler Changed;

		public event DeviceDisconnectedEventHandler DeviceDisconnected;
		public event SensorHotSpotPressedEventHandler SensorHotSpotPressed;
		public event SensorTimeoutOccuredEventHandler SensorTimeoutOccured;
		public event DisplayScrollPosChangedEventHandler DisplayScrollPosChanged;
		public event SignatureDataReceivedEventHandler SignatureDataReceived;

		public string ControlAppName { get; set; } = "";
		/// <summary>
		/// This stub always reports "1.0"; the real library reports its own version.
		/// </summary>
		public string ControlVersion => "1.0";
		public bool DeviceLedDefaultFlag { get; set; } = true;
		/// <summary>
		/// Stored only: nothing in this stub reads it, so the simulated display never turns, unlike
		/// the real property, which rotates the pad's screen.
		/// </summary>
		public int DisplayRotation { get; set; }
		public int DisplayScrollSpeed { get; set; } = 100;

		static string Env(string name, string def)
		{
			string value = Environment.GetEnvironmentVariable(name);
			return string.IsNullOrEmpty(value) ? def : value;
		}

		static STPadException Error(int code, string text)
		{
			return new STPadException(text, code);
		}

		void CheckOpen()
		{
			if (openIndex < 0 || disposed)
			{
				throw Error(-22, "No device is connected or opened.");
			}
		}

		void CheckIndex(int index)
		{
			if (index < 0 || index >= DeviceGetCount())
			{
				throw Error(-22, "The device " + index + " is not connected.");
			}
		}

		public int DeviceGetCount()
		{
			if (disposed)
			{
				return 0;
			}
			// The count comes from STPAD_COUNT minus the pads unplugged by a replay, not from a
			// search for attached pads as in the real library. A non-numeric value makes this
			// throw FormatException.
			int count = int.Parse(Env("STPAD_COUNT", "1"), CultureInfo.InvariantCulture);
			return Math.Max(0, count - unplugged);
		}

		public void DeviceGetInfo(ref string serial, ref int type, int index)
		{
			CheckIndex(index);
			serial = string.Format("SIM{0:D5}", index + 1);
			type = int.Parse(Env("STPAD_MODEL", "11"), CultureInfo.InvariantCulture);
		}

		public string DeviceGetVersion(int index)
		{
			CheckIndex(index);
			return Env("STPAD_FIRMWARE", "1.30");
		}

		public int DeviceGetConnectionType(int index)
		{
			CheckIndex(index);
			return 0;
		}

		public int DeviceGetComPort(int index)
		{
			CheckIndex(index);
			return 1;
		}

		public string DeviceGetIPAddress(int index)
		{
			CheckIndex(index);
			// This stub throws for every pad because it reports only connection type 0. The real
			// library returns the address of a pad attached over Ethernet.
			throw Error(-3, "The device is not connected over Ethernet.");
		}

		/// <summary>Takes a search filter ("IMEI", "FIRMWARE_EXACT:", firmware indices, "FIRMWARE:a-b"
		/// ranges) and returns how many criteria were set; "FIRMWARE_EXACT:" counts 256.</summary>
		public int DeviceSetComPort(string criteria)
		{
			string rest = criteria ?? "";
			int count = 0;
			if (rest.StartsWith("IMEI"))
			{
				count++;
				rest = rest.Substring(4);
			}
			if (rest.StartsWith("FIRMWARE_EXACT:"))
			{
				count += 256;
				rest = rest.Substring(15);
			}
			foreach (string token in rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				if (token.StartsWith("FIRMWARE:") && token.IndexOf('-') > 0)
				{
					count++;
				}
				else if (int.TryParse(token, out _))
				{
					count++;
				}
				else
				{
					throw Error(-3, "Invalid search criterion: " + token);
				}
			}
			return count;
		}

		public void DeviceOpen(int index)
		{
			CheckIndex(index);
			lock (sync)
			{
				openIndex = index;
				int code = 0;
				string serial = "";
				DeviceGetInfo(ref serial, ref code, index);
				model = code;
				if (model >= 31 && model <= 33)
				{
					displayW = 768;
					displayH = 1366;
				}
				else if (model >= 11 && model <= 12)
				{
					displayW = 640;
					displayH = 480;
				}
				else
				{
					displayW = 320;
					displayH = 160;
				}
				foreach (Bitmap page in targets.Values)
				{
					page.Dispose();
				}
				targets.Clear();
				targets[0] = NewPage(displayH * 2);
				targets[1] = NewPage(displayH);
				targets[2] = NewPage(displayH);
				current = 0;
				nextStore = 3;
				scrollX = 0;
				scrollY = 0;
				overlayRect = Rectangle.Empty;
				signRect = Rectangle.Empty;
				hotSpots.Clear();
				strokes.Clear();
				capturing = false;
				stopped = false;
				serviceMode = -1;
			}
			OnChanged();
		}

		public void DeviceClose(int index)
		{
			if (openIndex < 0 || index != openIndex)
			{
				throw Error(-22, "The device " + index + " is not opened.");
			}
			lock (sync)
			{
				capturing = false;
				generation++;
				openIndex = -1;
				StopTimer();
			}
			OnChanged();
		}

		public void DeviceSetLed(LedColorFlag led)
		{
			CheckOpen();
			// Stored only: nothing in this stub reads the LED colour, whereas the real call
			// switches the pad's LED.
			this.led = led;
		}

		public void DeviceStartService(int type)
		{
			CheckOpen();
			if (type == 0 && !(model >= 31 && model <= 33))
			{
				throw Error(-3, "This device has no touch service.");
			}
			serviceMode = type;
		}

		Bitmap NewPage(int height)
		{
			Bitmap page = new Bitmap(displayW, height);
			using (Graphics g = Graphics.FromImage(page))
			{
				g.Clear(Color.White);
			}
			return page;
		}

		Bitmap Target
		{
			get
			{
				CheckOpen();
				return targets[current];
			}
		}

		void Draw(Action<Graphics> paint)
		{
			lock (sync)
			{
				using (Graphics g = Graphics.FromImage(Target))
				{
					g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
					paint(g);
				}
			}
			OnChanged();
		}

		void OnChanged()
		{
			Changed?.Invoke(this, EventArgs.Empty);
		}

		public int DisplayWidth
		{
			get
			{
				CheckOpen();
				return displayW;
			}
		}

		public int DisplayHeight
		{
			get
			{
				CheckOpen();
				return displayH;
			}
		}

		public int DisplayTargetWidth => Target.Width;
		public int DisplayTargetHeight => Target.Height;

		public void DisplayErase()
		{
			CheckOpen();
			lock (sync)
			{
				using (Graphics g = Graphics.FromImage(targets[0]))
				{
					g.Clear(Color.White);
				}
				using (Graphics g = Graphics.FromImage(targets[2]))
				{
					g.Clear(Color.White);
				}
				scrollX = 0;
				scrollY = 0;
				strokes.Clear();
			}
			OnChanged();
		}

		public void DisplayEraseRect(int x, int y, int w, int h)
		{
			if (w <= 0 || h <= 0)
			{
				throw Error(-3, "The rectangle is empty.");
			}
			Draw(g => g.FillRectangle(Brushes.White, x, y, w, h));
		}

		public void DisplayConfigPen(int width, Color color)
		{
			CheckOpen();
			if (width < 1 || width > 3)
			{
				throw Error(-3, "Pen width must be 1 to 3.");
			}
			penWidth = width;
			penColor = color;
		}

		public void DisplaySetBacklight(BacklightMode mode)
		{
			CheckOpen();
			// Stored only: the backlight mode has no effect on the rendered display in this stub,
			// unlike the real call, which changes the pad's backlight.
			backlight = mode;
		}

		public void DisplaySetFont(Font f)
		{
			CheckOpen();
			font = new Font(f.FontFamily, f.Size, f.Style, GraphicsUnit.Pixel);
		}

		public void DisplaySetFontColor(Color color)
		{
			CheckOpen();
			fontColor = color;
		}

		public void DisplaySetFontColor(uint oleColor)
		{
			DisplaySetFontColor(ColorTranslator.FromOle((int)oleColor));
		}

		public void DisplaySetText(int x, int y, TextAlignment align, string text)
		{
			Draw(g =>
			{
				SizeF size = g.MeasureString(text ?? "", font);
				float left = x;
				if ((int)align % 3 == 1)
				{
					left = x - size.Width / 2;
				}
				else if ((int)align % 3 == 2)
				{
					left = x - size.Width;
				}
				using (Brush brush = new SolidBrush(fontColor))
				{
					g.DrawString(text ?? "", font, brush, left, y);
				}
			});
		}

		/// <summary>Draws the text into the rect, shrinking the font until it fits, and returns the
		/// font size used. Alignment mod 3 is left/center/right; 0-2 wrap from the top, 3-5 wrap
		/// centred vertically, 6-8 keep one line.</summary>
		public int DisplaySetTextInRect(int x, int y, int w, int h, TextAlignment align, string text)
		{
			if (w <= 0 || h <= 0)
			{
				throw Error(-3, "The rectangle is empty.");
			}
			int used = 0;
			Draw(g =>
			{
				bool oneLine = (int)align >= 6;
				StringFormat format = new StringFormat();
				format.Alignment = (StringAlignment)((int)align % 3);
				format.LineAlignment = (int)align / 3 == 1 ? StringAlignment.Center : StringAlignment.Near;
				if (oneLine)
				{
					format.FormatFlags = StringFormatFlags.NoWrap;
				}
				float emSize = font.Size;
				Font f = font;
				while (emSize > 1)
				{
					SizeF size = g.MeasureString(text ?? "", f, oneLine ? 100000 : w, format);
					if (size.Width <= w && size.Height <= h)
					{
						break;
					}
					emSize--;
					f = new Font(font.FontFamily, emSize, font.Style, GraphicsUnit.Pixel);
				}
				using (Brush brush = new SolidBrush(fontColor))
				{
					g.DrawString(text ?? "", f, brush, new RectangleF(x, y, w, h), format);
				}
				used = (int)emSize;
			});
			return used;
		}

		public void DisplaySetImage(int x, int y, Bitmap image)
		{
			if (image == null)
			{
				throw Error(-3, "No image given.");
			}
			Draw(g => g.DrawImage(image, x, y, image.Width, image.Height));
		}

		static Bitmap LoadImage(string path)
		{
			try
			{
				if (Uri.TryCreate(path, UriKind.Absolute, out Uri uri) && (uri.Scheme == "http" || uri.Scheme == "https"))
				{
					using (System.Net.WebClient web = new System.Net.WebClient())
					{
						using (MemoryStream stream = new MemoryStream(web.DownloadData(uri)))
						{
							return new Bitmap(stream);
						}
					}
				}
				return new Bitmap(uri != null && uri.IsFile ? uri.LocalPath : path);
			}
			catch (Exception ex)
			{
				throw Error(-3, "The image could not be loaded: " + ex.Message);
			}
		}

		public void DisplaySetImageFromFile(int x, int y, string path)
		{
			using (Bitmap image = LoadImage(path))
			{
				DisplaySetImage(x, y, image);
			}
		}

		/// <summary>Copies the stored target into the current one.</summary>
		public int DisplaySetImageFromStore(DisplayTarget store)
		{
			CheckOpen();
			if (!targets.TryGetValue((int)store, out Bitmap source))
			{
				throw Error(-3, "The target " + (int)store + " does not exist.");
			}
			if (source == Target)
			{
				return 0;
			}
			Draw(g =>
			{
				g.CompositingMode = CompositingMode.SourceCopy;
				g.SetClip(new Rectangle(0, 0, source.Width, source.Height));
				g.DrawImage(source, 0, 0, source.Width, source.Height);
			});
			return 0;
		}

		/// <summary>Selects the target later drawing goes to. -1 and -2 allocate a new stored page,
		/// an unknown target falls back to the first buffer.</summary>
		public DisplayTarget DisplaySetTarget(DisplayTarget target)
		{
			CheckOpen();
			lock (sync)
			{
				int t = (int)target;
				if (t < 0)
				{
					t = nextStore++;
					targets[t] = NewPage(displayH);
				}
				else if (!targets.ContainsKey(t))
				{
					t = 1;
				}
				current = t;
				return (DisplayTarget)t;
			}
		}

		public void DisplaySetOverlayRect(int x, int y, int w, int h)
		{
			CheckOpen();
			overlayRect = Rectangle.Empty;
			if (w > 0 && h > 0)
			{
				overlayRect = Rectangle.Intersect(new Rectangle(x, y, w, h), new Rectangle(0, 0, displayW, displayH));
			}
			OnChanged();
		}

		public void DisplayGetScrollPos(ref int x, ref int y)
		{
			CheckOpen();
			x = scrollX;
			y = scrollY;
		}

		public void DisplaySetScrollPos(int x, int y)
		{
			CheckOpen();
			if (x < 0 || y < 0 || x > targets[0].Width - displayW || y > targets[0].Height - displayH)
			{
				throw Error(-3, "The scroll position is out of range.");
			}
			scrollX = x;
			scrollY = y;
			OnChanged();
		}

		public int DisplayGetStandbyId(ref string id)
		{
			CheckOpen();
			if (standby == null)
			{
				id = "";
				return 0;
			}
			using (MemoryStream stream = new MemoryStream())
			{
				standby.Save(stream, ImageFormat.Png);
				using (var md5 = System.Security.Cryptography.MD5.Create())
				{
					id = BitConverter.ToString(md5.ComputeHash(stream.ToArray())).Replace("-", "");
				}
			}
			return 1;
		}

		public void DisplaySetStandbyImage(Bitmap image)
		{
			CheckOpen();
			standby = image == null ? null : new Bitmap(image);
		}

		public void DisplaySetStandbyImageFromFile(string path)
		{
			using (Bitmap image = LoadImage(path))
			{
				DisplaySetStandbyImage(image);
			}
		}

		/// <summary>The pad's screen: the scrolled foreground buffer, the overlay buffer in the overlay
		/// rect, and the ink of the current signature.</summary>
		internal Bitmap RenderDisplay(DisplayImageFlag flags, bool ink)
		{
			CheckOpen();
			lock (sync)
			{
				bool whole = (flags & DisplayImageFlag.DontCrop) != 0;
				Bitmap fg = targets[0];
				Bitmap screen = whole ? new Bitmap(fg) : new Bitmap(displayW, displayH);
				int dx = whole ? scrollX : 0;
				int dy = whole ? scrollY : 0;
				using (Graphics g = Graphics.FromImage(screen))
				{
					if (!whole)
					{
						g.DrawImage(fg, -scrollX, -scrollY, fg.Width, fg.Height);
					}
					if (!overlayRect.IsEmpty && (flags & DisplayImageFlag.EraseOverlay) == 0)
					{
						Rectangle onScreen = new Rectangle(overlayRect.X + dx, overlayRect.Y + dy, overlayRect.Width, overlayRect.Height);
						g.DrawImage(targets[2], onScreen, overlayRect, GraphicsUnit.Pixel);
					}
					g.SmoothingMode = SmoothingMode.AntiAlias;
					if (ink)
					{
						using (Pen pen = new Pen(penColor, penWidth))
						{
							DrawStrokes(g, pen, 1f, dx, dy, false);
						}
					}
				}
				return screen;
			}
		}

		/// <summary>Draws each stroke as one line (so a dash pattern runs along it), or segment by
		/// segment with the width following the pressure.</summary>
		internal void DrawStrokes(Graphics g, Pen pen, float scale, float dx, float dy, bool pressure)
		{
			float width = pen.Width;
			lock (sync)
			{
				using (Brush dot = new SolidBrush(pen.Color))
				{
					foreach (List<PenPoint> stroke in strokes)
					{
						PointF[] points = stroke.ConvertAll(p => new PointF(p.X * scale + dx, p.Y * scale + dy)).ToArray();
						float first = pressure ? Math.Max(1f, width * stroke[0].Pressure / 1024f) : width;
						g.FillEllipse(dot, points[0].X - first / 2, points[0].Y - first / 2, first, first);
						if (!pressure && points.Length > 1)
						{
							g.DrawLines(pen, points);
							continue;
						}
						for (int i = 1; i < points.Length; i++)
						{
							pen.Width = Math.Max(1f, width * stroke[i].Pressure / 1024f);
							g.DrawLine(pen, points[i - 1], points[i]);
						}
					}
				}
			}
		}

		internal Rectangle SignRectOnDisplay
		{
			get
			{
				lock (sync)
				{
					return signRect;
				}
			}
		}

		internal bool IsOpen => openIndex >= 0 && !disposed;

		public void DisplaySaveImageAsFile(string path, ImageFormat format, DisplayImageFlag flags)
		{
			using (Bitmap image = RenderDisplay(flags, true))
			{
				try
				{
					image.Save(path, format);
				}
				catch (Exception ex)
				{
					throw Error(-3, "The file could not be written: " + ex.Message);
				}
			}
		}

		public Bitmap DisplaySaveImageAsStream(DisplayImageFlag flags)
		{
			return RenderDisplay(flags, true);
		}

		public int SensorAddHotSpot(int x, int y, int w, int h)
		{
			return AddHotSpot(x, y, w, h, null);
		}

		public int SensorAddScrollHotSpot(int x, int y, int w, int h, ScrollOption option)
		{
			return AddHotSpot(x, y, w, h, option);
		}

		int AddHotSpot(int x, int y, int w, int h, ScrollOption? scroll)
		{
			CheckOpen();
			if (w <= 0 || h <= 0 || x < 0 || y < 0 || x + w > displayW || y + h > displayH)
			{
				throw Error(-3, "The hotspot lies outside the display.");
			}
			lock (sync)
			{
				HotSpot spot = new HotSpot();
				spot.Rect = new Rectangle(x, y, w, h);
				spot.Scroll = scroll;
				hotSpots.Add(spot);
				return hotSpots.Count - 1;
			}
		}

		public void SensorClearHotSpots()
		{
			CheckOpen();
			lock (sync)
			{
				hotSpots.Clear();
			}
		}

		public void SensorSetHotspotMode(HotSpotMode mode, int id)
		{
			CheckOpen();
			lock (sync)
			{
				if (id < 0 || id >= hotSpots.Count)
				{
					throw Error(-3, "There is no hotspot " + id + ".");
				}
				hotSpots[id].Mode = mode;
			}
		}

		/// <summary>Width or height 0 reaches to the display's edge.</summary>
		public void SensorSetSignRect(int x, int y, int w, int h)
		{
			CheckOpen();
			signRect = new Rectangle(x, y, w > 0 ? w : displayW - x, h > 0 ? h : displayH - y);
			OnChanged();
		}

		public void SensorClearSignRect()
		{
			CheckOpen();
			signRect = Rectangle.Empty;
			OnChanged();
		}

		public SampleRate SensorGetSampleRateMode()
		{
			CheckOpen();
			return sampleRate;
		}

		public void SensorSetSampleRateMode(SampleRate mode)
		{
			CheckOpen();
			if ((int)mode < 0 || (int)mode > 3)
			{
				throw Error(-3, "Unknown sample rate.");
			}
			sampleRate = mode;
		}

		int SamplesPerSecond
		{
			get
			{
				if (sampleRate == SampleRate.Rate125)
				{
					return 125;
				}
				if (sampleRate == SampleRate.Rate500)
				{
					return 500;
				}
				return 250;
			}
		}

		/// <summary>Raises SensorTimeoutOccured when no pen point came within waitBeforeCapture ms
		/// of the start, or once signing began, when the pen stayed up for penUpTime ms.</summary>
		public void SensorStartTimer(int waitBeforeCapture, int penUpTime, TimerOption option)
		{
			CheckOpen();
			StopTimer();
			DateTime start = DateTime.Now;
			int seen = PointCount;
			DateTime lastChange = start;
			sensorTimer = new Timer(_ =>
			{
				int count = PointCount;
				if (count != seen || penDown)
				{
					seen = count;
					lastChange = DateTime.Now;
					return;
				}
				bool waiting = count == 0
					? (DateTime.Now - start).TotalMilliseconds < waitBeforeCapture
					: (DateTime.Now - lastChange).TotalMilliseconds < penUpTime;
				if (waiting)
				{
					return;
				}
				if (option == TimerOption.Continuous)
				{
					start = DateTime.Now;
					lastChange = start;
				}
				else
				{
					StopTimer();
				}
				SensorTimeoutOccuredEventArgs args = new SensorTimeoutOccuredEventArgs();
				args.pointsCount = count;
				SensorTimeoutOccured?.Invoke(this, args);
			}, null, 50, 50);
		}

		public void SensorStopTimer()
		{
			CheckOpen();
			StopTimer();
		}

		void StopTimer()
		{
			Timer timer = sensorTimer;
			sensorTimer = null;
			timer?.Dispose();
		}

		int PointCount
		{
			get
			{
				lock (sync)
				{
					int count = 0;
					foreach (List<PenPoint> stroke in strokes)
					{
						count += stroke.Count;
					}
					return count;
				}
			}
		}

		public bool SignatureState => capturing;

		public void SignatureStart()
		{
			CheckOpen();
			if (capturing)
			{
				throw Error(-13, "A capture is already running.");
			}
			int gen;
			lock (sync)
			{
				strokes.Clear();
				capturing = true;
				stopped = false;
				penDown = false;
				lastHotSpot = -1;
				generation++;
				gen = generation;
				captureStart = DateTime.Now;
			}
			OnChanged();
			// Pen input comes only from the STPAD_PENFILE replay, not from a sensor. Without the
			// variable or the file, a capture runs but never receives a point.
			string file = Environment.GetEnvironmentVariable("STPAD_PENFILE");
			if (!string.IsNullOrEmpty(file) && File.Exists(file))
			{
				Thread pen = new Thread(() => Replay(File.ReadAllLines(file), gen));
				pen.IsBackground = true;
				pen.Name = "STPad pen";
				pen.Start();
			}
		}

		void CheckCapturing()
		{
			CheckOpen();
			if (!capturing)
			{
				throw Error(-12, "No capture is running.");
			}
		}

		/// <summary>On a stopped capture the points are cleared and capturing starts again.</summary>
		public void SignatureRetry()
		{
			if (stopped)
			{
				SignatureStart();
				return;
			}
			CheckCapturing();
			lock (sync)
			{
				strokes.Clear();
			}
			OnChanged();
		}

		public void SignatureCancel()
		{
			CheckCapturing();
			lock (sync)
			{
				capturing = false;
				generation++;
			}
			DisplayErase();
		}

		public int SignatureStop()
		{
			CheckCapturing();
			lock (sync)
			{
				capturing = false;
				stopped = true;
				generation++;
			}
			OnChanged();
			return SigningTime();
		}

		/// <summary>Confirms the running capture, or the points kept by a stopped one.</summary>
		public int SignatureConfirm()
		{
			CheckOpen();
			if (!stopped)
			{
				SignatureStop();
			}
			stopped = false;
			return SigningTime();
		}

		int SigningTime()
		{
			lock (sync)
			{
				int first = int.MaxValue;
				int last = 0;
				foreach (List<PenPoint> stroke in strokes)
				{
					foreach (PenPoint p in stroke)
					{
						first = Math.Min(first, p.Time);
						last = Math.Max(last, p.Time);
					}
				}
				return first == int.MaxValue ? 0 : last - first;
			}
		}

		/// <summary>Bounds of the captured points, in sensor units (option 0) or display pixels.</summary>
		public void SignatureGetBounds(ref int maxX, ref int minX, ref int maxY, ref int minY, SignatureBoundsOption option)
		{
			CheckOpen();
			Rectangle bounds = PointBounds();
			int factor = option == SignatureBoundsOption.Display ? 1 : SensorScale;
			minX = bounds.Left * factor;
			minY = bounds.Top * factor;
			maxX = bounds.Right * factor;
			maxY = bounds.Bottom * factor;
		}

		Rectangle PointBounds()
		{
			lock (sync)
			{
				int x0 = int.MaxValue;
				int y0 = int.MaxValue;
				int x1 = int.MinValue;
				int y1 = int.MinValue;
				foreach (List<PenPoint> stroke in strokes)
				{
					foreach (PenPoint p in stroke)
					{
						x0 = Math.Min(x0, p.X);
						y0 = Math.Min(y0, p.Y);
						x1 = Math.Max(x1, p.X);
						y1 = Math.Max(y1, p.Y);
					}
				}
				return x0 == int.MaxValue ? Rectangle.Empty : Rectangle.FromLTRB(x0, y0, x1, y1);
			}
		}

		public int SignatureScaleToDisplay(int sensorValue)
		{
			return sensorValue / SensorScale;
		}

		/// <summary>Renders the captured points: resolution in dpi (0 keeps the display's 100 dpi),
		/// width and height 0 keep the natural size, a negative pen width varies with pressure.</summary>
		public Bitmap SignatureSaveAsStreamEx(int resolution, int width, int height, int penWidth, Color penColor, SignatureImageFlag flags)
		{
			CheckOpen();
			float scale = resolution > 0 ? resolution / 100f : 1f;
			Rectangle src = PointBounds();
			if ((flags & SignatureImageFlag.DontCrop) != 0 || (flags & SignatureImageFlag.DisplayImage) != 0)
			{
				src = new Rectangle(0, 0, displayW, displayH);
			}
			float pw = Math.Max(1, Math.Abs(penWidth)) * scale;
			src.Inflate((int)Math.Ceiling(pw), (int)Math.Ceiling(pw));
			int natW = Math.Max(1, (int)(src.Width * scale));
			int natH = Math.Max(1, (int)(src.Height * scale));
			int w = width > 0 ? width : natW;
			int h = height > 0 ? height : natH;
			float fit = Math.Min((float)w / natW, (float)h / natH);
			float dx = (w - natW * fit) / 2;
			if ((flags & SignatureImageFlag.AlignLeft) != 0)
			{
				dx = 0;
			}
			else if ((flags & SignatureImageFlag.AlignRight) != 0)
			{
				dx = w - natW * fit;
			}
			float dy = (h - natH * fit) / 2;
			if ((flags & SignatureImageFlag.AlignTop) != 0)
			{
				dy = 0;
			}
			else if ((flags & SignatureImageFlag.AlignBottom) != 0)
			{
				dy = h - natH * fit;
			}
			Bitmap image = new Bitmap(w, h);
			int dpi = resolution > 0 ? resolution : 100;
			image.SetResolution(dpi, dpi);
			using (Graphics g = Graphics.FromImage(image))
			{
				g.Clear(Color.White);
				float s = scale * fit;
				float ox = dx - src.X * s;
				float oy = dy - src.Y * s;
				if ((flags & SignatureImageFlag.DisplayImage) != 0)
				{
					DisplayImageFlag overlay = (flags & SignatureImageFlag.NoOverlay) != 0 ? DisplayImageFlag.EraseOverlay : DisplayImageFlag.None;
					using (Bitmap screen = RenderDisplay(overlay, false))
					{
						g.DrawImage(screen, ox, oy, displayW * s, displayH * s);
					}
				}
				if ((flags & (SignatureImageFlag.EraseHotSpots | SignatureImageFlag.NoHotSpots)) != 0)
				{
					lock (sync)
					{
						foreach (HotSpot spot in hotSpots)
						{
							g.FillRectangle(Brushes.White, ox + spot.Rect.X * s, oy + spot.Rect.Y * s, spot.Rect.Width * s, spot.Rect.Height * s);
						}
					}
				}
				g.SmoothingMode = (flags & SignatureImageFlag.NoSmoothing) != 0 ? SmoothingMode.None : SmoothingMode.AntiAlias;
				using (Pen pen = new Pen(penColor, pw * fit))
				{
					pen.StartCap = LineCap.Round;
					pen.EndCap = LineCap.Round;
					pen.LineJoin = LineJoin.Round;
					DrawStrokes(g, pen, s, ox, oy, penWidth < 0 || (flags & SignatureImageFlag.PressureInk) != 0);
				}
				if ((flags & SignatureImageFlag.Timestamp) != 0)
				{
					// The relative timestamp is the signing time from the first to the last point.
					string stamp = captureStart.ToString(CultureInfo.CurrentCulture);
					if ((flags & SignatureImageFlag.TimestampRelative) != 0)
					{
						stamp = "+" + TimeSpan.FromMilliseconds(SigningTime());
					}
					g.DrawString(stamp, SystemFonts.DefaultFont, Brushes.Gray, 2, h - 14);
				}
			}
			return image;
		}

		/// <summary>Writes the rendered signature in the format; with flag 4096 the file holds the
		/// Base64 text of the encoded image.</summary>
		public void SignatureSaveAsFileEx(string path, int resolution, int width, int height, ImageFormat format, int penWidth, Color penColor, SignatureImageFlag flags)
		{
			using (Bitmap image = SignatureSaveAsStreamEx(resolution, width, height, penWidth, penColor, flags))
			{
				try
				{
					if ((flags & SignatureImageFlag.Base64) == 0)
					{
						image.Save(path, format);
						return;
					}
					using (MemoryStream stream = new MemoryStream())
					{
						image.Save(stream, format);
						File.WriteAllText(path, Convert.ToBase64String(stream.ToArray()));
					}
				}
				catch (Exception ex)
				{
					throw Error(-3, "The file could not be written: " + ex.Message);
				}
			}
		}

		void Replay(string[] lines, int gen)
		{
			int time = 0;
			foreach (string raw in lines)
			{
				string line = raw.Split('#')[0].Trim();
				if (line.Length == 0)
				{
					continue;
				}
				if (gen != generation || disposed)
				{
					return;
				}
				if (line == "unplug")
				{
					DeviceDisconnectedEventArgs args = new DeviceDisconnectedEventArgs();
					args.index = openIndex;
					lock (sync)
					{
						capturing = false;
						generation++;
						openIndex = -1;
						unplugged++;
					}
					DeviceDisconnected?.Invoke(this, args);
					return;
				}
				string[] fields = line.Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
				PenPoint p = new PenPoint();
				p.Time = time + 1000 / SamplesPerSecond;
				if (line != "up")
				{
					p.X = int.Parse(fields[0], CultureInfo.InvariantCulture);
					p.Y = int.Parse(fields[1], CultureInfo.InvariantCulture);
					p.Pressure = fields.Length > 2 ? int.Parse(fields[2], CultureInfo.InvariantCulture) : 512;
					if (fields.Length > 3)
					{
						p.Time = int.Parse(fields[3], CultureInfo.InvariantCulture);
					}
				}
				if (p.Time > time)
				{
					Thread.Sleep(p.Time - time);
				}
				time = p.Time;
				if (gen != generation || disposed)
				{
					return;
				}
				Feed(p);
			}
		}

		/// <summary>A pen-down point in an active hotspot presses it (once per touch), a scroll
		/// hotspot scrolls the foreground buffer; other points inside the sign rect are signature
		/// data.</summary>
		void Feed(PenPoint p)
		{
			if (p.Pressure <= 0)
			{
				penDown = false;
				lastHotSpot = -1;
				return;
			}
			bool newStroke = !penDown;
			penDown = true;
			HotSpot hit = null;
			int id = -1;
			lock (sync)
			{
				for (int i = 0; i < hotSpots.Count; i++)
				{
					if (hotSpots[i].Mode != HotSpotMode.Inactive && hotSpots[i].Rect.Contains(p.X, p.Y))
					{
						hit = hotSpots[i];
						id = i;
						break;
					}
				}
			}
			if (hit != null)
			{
				if (id == lastHotSpot)
				{
					return;
				}
				lastHotSpot = id;
				if (hit.Scroll == null)
				{
					SensorHotSpotPressedEventArgs pressed = new SensorHotSpotPressedEventArgs();
					pressed.hotSpotId = id;
					SensorHotSpotPressed?.Invoke(this, pressed);
					return;
				}
				int step = Math.Max(1, DisplayScrollSpeed / 10);
				lock (sync)
				{
					switch (hit.Scroll.Value)
					{
					case ScrollOption.ScrollDown:
						scrollY = Math.Min(targets[0].Height - displayH, scrollY + step);
						break;
					case ScrollOption.ScrollUp:
						scrollY = Math.Max(0, scrollY - step);
						break;
					case ScrollOption.ScrollRight:
						scrollX = Math.Min(targets[0].Width - displayW, scrollX + step);
						break;
					default:
						scrollX = Math.Max(0, scrollX - step);
						break;
					}
				}
				OnChanged();
				DisplayScrollPosChangedEventArgs scrolled = new DisplayScrollPosChangedEventArgs();
				scrolled.xPos = scrollX;
				scrolled.yPos = scrollY;
				DisplayScrollPosChanged?.Invoke(this, scrolled);
				return;
			}
			lastHotSpot = -1;
			if (!signRect.IsEmpty && !signRect.Contains(p.X, p.Y))
			{
				return;
			}
			lock (sync)
			{
				if (newStroke || strokes.Count == 0)
				{
					strokes.Add(new List<PenPoint>());
				}
				strokes[strokes.Count - 1].Add(p);
			}
			OnChanged();
			SignatureDataReceivedEventArgs data = new SignatureDataReceivedEventArgs();
			data.xPos = p.X * SensorScale;
			data.yPos = p.Y * SensorScale;
			data.pressure = p.Pressure;
			data.timestamp = p.Time;
			SignatureDataReceived?.Invoke(this, data);
		}

		public void Dispose()
		{
			lock (sync)
			{
				disposed = true;
				capturing = false;
				generation++;
				openIndex = -1;
			}
			StopTimer();
		}
	}
}
