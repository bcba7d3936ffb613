using System.Windows.Forms;

namespace Singletons
{
	public sealed partial class MainForm4 : Form
	{
		private Button button1;

		public ComboBox sourceComboBox;

		public ComboBox targetComboBox;

		private Button button2;

		private Label label1;

		private Label label2;

		public TextBox pathTextBox;

		private Button button3;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The loop fills only targetComboBox; sourceComboBox must already hold at least one item
		/// after hpo(), because SelectedIndex = 0 on an empty list throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public MainForm4(string[] lugares, string ll)
		{
			hpo();
			string[] array = lugares;
			// lugares must not be null; entries are added in array order, duplicates included.
			for (int i = 0; i < array.Length; i = checked(i + 1))
			{
				string text = array[i];
				int index = checked(targetComboBox.Items.Add(text));
			}
			sourceComboBox.SelectedIndex = 0;
			pathTextBox.Text = ll;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
