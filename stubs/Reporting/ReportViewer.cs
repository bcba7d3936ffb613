// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (the report viewer control of the
// Microsoft Report Viewer library): a plain control, so that ReportForm builds and opens.
namespace Microsoft.Reporting.WinForms
{
	public class ReportViewer : System.Windows.Forms.UserControl
	{
	}
}
