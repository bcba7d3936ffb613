using System;
using System.Windows.Forms;

namespace STPadLibNet_Demo_App
{
	internal static class Program
	{
		/// <summary>
		/// The optional first argument is the file the signature is saved to when it is confirmed
		/// on the pad. The pad's confirm and cancel areas close the capture and raise SavedFile,
		/// which needs a handler; after it the pad is released, so the program ends.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			MainWindow window = new MainWindow(args.Length > 0 ? args[0] : null);
			window.SavedFile += delegate(object sender)
			{
				if (window.Processing && args.Length > 0)
				{
					window.CurrentSignature.Save(args[0]);
				}
				window.BeginInvoke(new MethodInvoker(window.Close));
			};
			Application.Run(window);
		}
	}
}
