/*
 * Lays out a small editor window with two combo boxes, two text boxes, three labels and three
 * buttons in three rows. Its public fields let a caller reach the input controls and keep an
 * IWindowsFormsEditorService. The constructor stores the given values array and sets taskbar
 * visibility from a stored flag.
 */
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

		private string[] givenValues;
		private IContainer components;
		private Label ebf;
		private Label ebg;
		private Button ebh;
		private Button ebm;
		private Label ebn;
		private TextBox ebo;
		private Button ebp;

		/// <summary>
		/// givenValues is assigned after InitializeComponent(), so InitializeComponent() still sees it as null. The array itself is kept,
		/// so later changes by the caller show through.
		/// </summary>
		public ValueEditorForm(string[] values)
		{
			components = null;
			InitializeComponent();
			givenValues = values;
			// Any nonzero stored value shows the window in the taskbar, and zero hides it.
			this.ShowInTaskbar = ResourceStore.dik(12848) != 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			valueTextBox = new TextBox();
			firstComboBox = new ComboBox();
			secondComboBox = new ComboBox();
			ebf = new Label();
			ebg = new Label();
			ebh = new Button();
			ebm = new Button();
			ebn = new Label();
			ebo = new TextBox();
			ebp = new Button();
			ebf.SetBounds(8, 8, 100, 20);
			firstComboBox.SetBounds(114, 8, 150, 21);
			ebg.SetBounds(270, 8, 100, 20);
			secondComboBox.SetBounds(8, 35, 150, 21);
			ebn.SetBounds(164, 35, 100, 20);
			valueTextBox.SetBounds(270, 35, 150, 20);
			ebo.SetBounds(8, 62, 150, 20);
			ebh.SetBounds(164, 62, 75, 23);
			ebm.SetBounds(245, 62, 75, 23);
			ebp.SetBounds(326, 62, 75, 23);
			this.Controls.AddRange(new Control[] { ebf, firstComboBox, ebg, secondComboBox, ebn, valueTextBox, ebo, ebh, ebm, ebp });
			this.ClientSize = new System.Drawing.Size(434, 200);
		}
    }
}
