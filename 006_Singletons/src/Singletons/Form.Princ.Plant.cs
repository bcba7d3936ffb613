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
		/// non-zero handle. On failure the base parameters pass through as they are.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				if (LoadLibrary("msftedit.dll") != IntPtr.Zero)
				{
					createParams.ExStyle |= 512;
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
	}
}
