/*
 * Defines a RichTextBox whose creation parameters depend on loading msftedit.dll. Each read of
 * CreateParams calls LoadLibrary, and only a non-zero module handle adds extended style bit 512.
 * Otherwise the base parameters are returned unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Singletons
{
	public sealed class FlickerFreeRichTextBox : RichTextBox
	{
		private struct NativeRect
		{
			public int Left;

			public int Top;

			public int Right;

			public int Bottom;
		}

		private struct NativePoint
		{
			public int X;

			public int Y;
		}

		private struct NativeLayoutInfo
		{
			public IntPtr SourceHandle;

			public IntPtr TargetHandle;

			public FlickerFreeRichTextBox.NativeRect Bounds;

			public FlickerFreeRichTextBox.NativeRect ClientRect;

			public FlickerFreeRichTextBox.NativePoint Origin;
		}

		private static double scaleFactor;

		private static int scaleOffset;

		private static int scaleLimit;

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// This call is not wrapped in any exception handling, so if the import cannot be
				// bound, the exception reaches the code that creates the handle.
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

		public FlickerFreeRichTextBox()
		{
		}
	}
}
