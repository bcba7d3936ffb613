using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Singletons
{
    public sealed partial class ValueEditorForm : Form
    {
		public TextBox valueTextBox;

		public ComboBox firstComboBox;

		public ComboBox secondComboBox;

		public IWindowsFormsEditorService editorService;

		private string[] ebd;
		private IContainer ebe;
		private Label ebf;
		private Label ebg;
		private Button ebh;
		private Button ebm;
		private Label ebn;
		private TextBox ebo;
		private Button ebp;

		/// <summary>
		/// ebd is assigned after ebq(), so ebq() still sees it as null. The array itself is kept,
		/// so later changes by the caller show through.
		/// </summary>
		public ValueEditorForm(string[] values)
		{
			ebe = null;
			ebq();
			ebd = values;
			FormSetup.jng(this, ResourceStore.dik(12848) != 0);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && ebe != null)
				ebe.Dispose();
			base.Dispose(disposing);
		}
    }
}
