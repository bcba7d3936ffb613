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
		Color backColor = Color.White, rectColor = Color.Orange, penColor = Color.Blue;
		int penWidth;
		MirrorMode mirror;

		public STPadLibControl() { DoubleBuffered = true; }

		public string ControlAppName { get; set; } = "";
		public bool DeviceLedDefaultFlag { get; set; } = true;
		public int DisplayRotation { get; set; }
		public int DisplayScrollSpeed { get; set; } = 100;
		public Color ControlBackColor { get => backColor; set { backColor = value; Invalidate(); } }
		public Color ControlRectColor { get => rectColor; set { rectColor = value; Invalidate(); } }
		public Color ControlPenColor { get => penColor; set { penColor = value; Invalidate(); } }
		/// <summary>1-5 draw with that width, 0 a hairline, -1 to -5 dotted and dashed lines.</summary>
		public int ControlPenWidth { get => penWidth; set { penWidth = value; Invalidate(); } }
		public MirrorMode ControlMirrorDisplay { get => mirror; set { mirror = value; Invalidate(); } }

		public STPadLib STPad { get => pad; set => ControlSetSTPadLib(value); }
		public void ControlSetSTPadLib(STPadLib stPadLib)
		{
			if (pad != null) pad.Changed -= OnPadChanged;
			pad = stPadLib;
			if (pad != null) pad.Changed += OnPadChanged;
			Invalidate();
		}
		void OnPadChanged(object sender, EventArgs e)
		{
			if (IsDisposed || !IsHandleCreated) return;
			if (InvokeRequired) BeginInvoke(new MethodInvoker(Invalidate)); else Invalidate();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && pad != null) pad.Changed -= OnPadChanged;
			base.Dispose(disposing);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.Clear(backColor);
			if (pad == null || !pad.IsOpen) return;
			Bitmap screen;
			try { screen = pad.RenderDisplay(DisplayImageFlag.None, false); }
			catch (STPadException) { return; }
			using (screen)
			{
				float scale = Math.Min((float)ClientSize.Width / screen.Width, (float)ClientSize.Height / screen.Height);
				if (mirror == MirrorMode.StickBottomRight) scale = Math.Min(scale, 1f);
				float w = screen.Width * scale, h = screen.Height * scale;
				float left = mirror == MirrorMode.StickBottomRight ? ClientSize.Width - w : (ClientSize.Width - w) / 2;
				float top = mirror == MirrorMode.StickBottomRight ? ClientSize.Height - h : (ClientSize.Height - h) / 2;
				GraphicsState state = g.Save();
				g.TranslateTransform(left + (mirror == MirrorMode.MirrorX || mirror == MirrorMode.MirrorXY ? w : 0), top + (mirror == MirrorMode.MirrorY || mirror == MirrorMode.MirrorXY ? h : 0));
				g.ScaleTransform(mirror == MirrorMode.MirrorX || mirror == MirrorMode.MirrorXY ? -scale : scale, mirror == MirrorMode.MirrorY || mirror == MirrorMode.MirrorXY ? -scale : scale);
				g.DrawImage(screen, 0, 0, screen.Width, screen.Height);
				Rectangle sign = pad.SignRectOnDisplay;
				if (!sign.IsEmpty) using (Pen rect = new Pen(rectColor, 1f / scale)) g.DrawRectangle(rect, sign);
				using (Pen pen = new Pen(penColor, penWidth > 0 ? penWidth / scale : 1f / scale))
				{
					if (penWidth < 0) pen.DashStyle = (DashStyle)Math.Min(4, -penWidth);
					pad.DrawStrokes(g, pen, 1f, 0, 0, false);
				}
				g.Restore(state);
			}
		}
	}
}
