// Stand-in for the signature-pad device library: the preview control that
// shows a simulated pad's screen and the ink of the running capture.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace signotec.STPadLibNet
{
	public class STPadLibControl : ScrollableControl
	{
		STPadLib pad;
		Color backColor = Color.White;
		Color rectColor = Color.Orange;
		Color penColor = Color.Blue;
		int penWidth;
		MirrorMode mirror;
		static readonly float[][] dashes =
		{
			new float[] { 1, 2 },
			new float[] { 4, 2 },
			new float[] { 8, 3 },
			new float[] { 4, 2, 1, 2 },
			new float[] { 8, 3, 1, 3 },
			new float[] { 4, 2, 1, 2, 1, 2 },
			new float[] { 8, 3, 1, 3, 1, 3 }
		};

		public STPadLibControl()
		{
			DoubleBuffered = true;
		}

		public string ControlAppName { get; set; } = "";
		public bool DeviceLedDefaultFlag { get; set; } = true;
		public int DisplayRotation { get; set; }
		public int DisplayScrollSpeed { get; set; } = 100;

		public Color ControlBackColor
		{
			get
			{
				return backColor;
			}
			set
			{
				backColor = value;
				Invalidate();
			}
		}

		public Color ControlRectColor
		{
			get
			{
				return rectColor;
			}
			set
			{
				rectColor = value;
				Invalidate();
			}
		}

		public Color ControlPenColor
		{
			get
			{
				return penColor;
			}
			set
			{
				penColor = value;
				Invalidate();
			}
		}

		/// <summary>0 point, 1 thin, 2 thick, 3 calligraphic (width by pressure); 4 dotted, 5 dashed,
		/// -1 long dashed, -2 dash dotted, -3 long dash dotted, -4 dash dot dotted, -5 long dash dot dotted.</summary>
		public int ControlPenWidth
		{
			get
			{
				return penWidth;
			}
			set
			{
				penWidth = value;
				Invalidate();
			}
		}

		public MirrorMode ControlMirrorDisplay
		{
			get
			{
				return mirror;
			}
			set
			{
				mirror = value;
				Invalidate();
			}
		}

		public STPadLib STPad
		{
			get
			{
				return pad;
			}
			set
			{
				ControlSetSTPadLib(value);
			}
		}

		public void ControlSetSTPadLib(STPadLib stPadLib)
		{
			if (pad != null)
			{
				pad.Changed -= OnPadChanged;
			}
			pad = stPadLib;
			if (pad != null)
			{
				pad.Changed += OnPadChanged;
			}
			Invalidate();
		}

		void OnPadChanged(object sender, EventArgs e)
		{
			if (IsDisposed || !IsHandleCreated)
			{
				return;
			}
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(Invalidate));
			}
			else
			{
				Invalidate();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && pad != null)
			{
				pad.Changed -= OnPadChanged;
			}
			base.Dispose(disposing);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(backColor);
			if (pad == null || !pad.IsOpen)
			{
				return;
			}
			Bitmap screen;
			try
			{
				screen = pad.RenderDisplay(DisplayImageFlag.None, false);
			}
			catch (STPadException)
			{
				return;
			}
			using (screen)
			{
				bool stick = mirror == MirrorMode.StickBottomRight;
				float scale = Math.Min((float)ClientSize.Width / screen.Width, (float)ClientSize.Height / screen.Height);
				if (stick)
				{
					scale = Math.Min(scale, 1f);
				}
				float w = screen.Width * scale;
				float h = screen.Height * scale;
				float left = stick ? ClientSize.Width - w : (ClientSize.Width - w) / 2;
				float top = stick ? ClientSize.Height - h : (ClientSize.Height - h) / 2;
				// Mode 4 is the rotation by 180 degrees: both axes turned.
				bool flipX = mirror == MirrorMode.MirrorX || mirror == MirrorMode.MirrorXY || (int)mirror == 4;
				bool flipY = mirror == MirrorMode.MirrorY || mirror == MirrorMode.MirrorXY || (int)mirror == 4;
				GraphicsState state = g.Save();
				g.TranslateTransform(left + (flipX ? w : 0), top + (flipY ? h : 0));
				g.ScaleTransform(flipX ? -scale : scale, flipY ? -scale : scale);
				g.DrawImage(screen, 0, 0, screen.Width, screen.Height);
				Rectangle sign = pad.SignRectOnDisplay;
				if (!sign.IsEmpty)
				{
					using (Pen rect = new Pen(rectColor, 1f / scale))
					{
						g.DrawRectangle(rect, sign);
					}
				}
				float width = 1;
				if (penWidth == 1)
				{
					width = 2;
				}
				else if (penWidth == 2 || penWidth == 3)
				{
					width = 4;
				}
				using (Pen pen = new Pen(penColor, width / scale))
				{
					if (penWidth >= 4)
					{
						pen.DashPattern = dashes[penWidth - 4];
					}
					else if (penWidth < 0)
					{
						pen.DashPattern = dashes[1 - penWidth];
					}
					g.SmoothingMode = SmoothingMode.AntiAlias;
					pad.DrawStrokes(g, pen, 1f, 0, 0, penWidth == 3);
				}
				g.Restore(state);
			}
		}
	}
}
