using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Singletons
{
	public sealed class ScalingRichTextBox : RichTextBox
	{
		private struct NativeRectBox
		{
			public int Left;

			public int Top;

			public int Right;

			public int Bottom;
		}

		private struct NativePointBox
		{
			public int X;

			public int Y;
		}

		private struct NativeLayoutInfoBox
		{
			public IntPtr SourceHandle;

			public IntPtr TargetHandle;

			public ScalingRichTextBox.NativeRectBox Bounds;

			public ScalingRichTextBox.NativeRectBox ClientRect;

			public ScalingRichTextBox.NativePointBox Origin;
		}

		private static double scaleFactor;

		private static int scaleStep;

		private static int scaleOffset;

		private static int scaleLimit;

		/// <summary>
		/// Runs each time the handle is created, so msftedit.dll is loaded again and its reference
		/// count rises each time. Extended style bit 512 is set only when the load returns a
		/// non-zero handle. On failure, or where the system has no LoadLibrary (Mono), the base
		/// parameters pass through as they are.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				try
				{
					if (LoadLibrary("msftedit.dll") != IntPtr.Zero)
					{
						createParams.ExStyle |= 512;
					}
				}
				catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
				{
				}
				return createParams;
			}
		}

		[DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Auto)]
		private static extern IntPtr LoadLibrary(string lpFileName);

		[DllImport("USER32.dll", EntryPoint = "SendMessage")]
		private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

		[DllImport("GDI32.dll", EntryPoint = "ScaleWindowExtEx")]
		private static extern IntPtr ScaleWindowExtEx(IntPtr hdc, int Xnum, int Xdenom, int Ynum, int Ydenom, IntPtr lpSize);

		public ScalingRichTextBox()
		{
		}

		/// <summary>
		/// Draws the box's text into bounds on g (EM_FORMATRANGE, bounds in twips); mode 1 renders,
		/// mode 0 only lays the text out. Where the Windows rich-edit call is missing or renders
		/// nothing (Mono), the plain text is drawn instead.
		/// </summary>
		public void Render(System.Drawing.Graphics g, System.Drawing.RectangleF bounds, int mode)
		{
			IntPtr rendered = IntPtr.Zero;
			try
			{
				NativeLayoutInfoBox info = new NativeLayoutInfoBox();
				info.Bounds.Left = (int)(bounds.Left * 1440 / g.DpiX);
				info.Bounds.Top = (int)(bounds.Top * 1440 / g.DpiY);
				info.Bounds.Right = (int)(bounds.Right * 1440 / g.DpiX);
				info.Bounds.Bottom = (int)(bounds.Bottom * 1440 / g.DpiY);
				info.ClientRect = info.Bounds;
				info.Origin.X = 0;
				info.Origin.Y = -1;
				IntPtr hdc = g.GetHdc();
				IntPtr data = Marshal.AllocCoTaskMem(Marshal.SizeOf(info));
				try
				{
					info.SourceHandle = hdc;
					info.TargetHandle = hdc;
					Marshal.StructureToPtr(info, data, false);
					rendered = SendMessage(Handle, 0x400 + 57, (IntPtr)mode, data);
					SendMessage(Handle, 0x400 + 57, IntPtr.Zero, IntPtr.Zero);
				}
				finally
				{
					Marshal.FreeCoTaskMem(data);
					g.ReleaseHdc(hdc);
				}
			}
			catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
			{
			}
			if (rendered == IntPtr.Zero && mode != 0)
				using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(ForeColor))
					g.DrawString(Text, Font, brush, bounds);
		}
	}
}
