using Microsoft.Reporting.WinForms;
using System.ComponentModel;
using System.Windows.Forms;

namespace Singletons
{
    public sealed partial class ReportForm : Form
    {
		public ReportViewer reportViewer;
		public BindingSource bindingSource;

		private IContainer components = null;

		public ReportForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// components is disposed only when disposing is true and the container exists. A null container
		/// skips that step.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			reportViewer = new ReportViewer();
			reportViewer.Dock = DockStyle.Fill;
			this.Controls.Add(reportViewer);
			this.ClientSize = new System.Drawing.Size(640, 480);
		}
    }
}
