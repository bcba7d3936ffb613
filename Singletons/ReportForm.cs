using Microsoft.Reporting.WinForms;
using System.ComponentModel;
using System.Windows.Forms;

namespace Singletons
{
    public sealed partial class ReportForm : Form
    {
		public ReportViewer reportViewer;
		public BindingSource bindingSource;

		private IContainer dpd = null;

		public ReportForm()
		{
			dpg();
		}

		/// <summary>
		/// dpd is disposed only when disposing is true and the container exists. A null container
		/// skips that step.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && dpd != null)
				dpd.Dispose();
			base.Dispose(disposing);
		}

		private void dpg()
		{
			reportViewer = new ReportViewer();
			reportViewer.Dock = DockStyle.Fill;
			this.Controls.Add(reportViewer);
			this.ClientSize = new System.Drawing.Size(640, 480);
		}
    }
}
