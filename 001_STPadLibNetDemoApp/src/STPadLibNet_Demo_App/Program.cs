using System;
using System.Windows.Forms;

namespace STPadLibNet_Demo_App
{
	internal static class Program
	{
		/// <summary>
		/// The optional first argument is the file the signature is to be saved to.
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainWindow(args.Length > 0 ? args[0] : null));
		}
	}
}
