/*
 * Defines a small dialog. InitializeComponent lays out the controls and fills sourceComboBox with
 * the ImageLocation names. The constructor then adds the caller's strings to targetComboBox,
 * selects the first source entry and shows ll in pathTextBox.
 */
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
		/// after InitializeComponent(), because SelectedIndex = 0 on an empty list throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public MainForm4(string[] lugares, string ll)
		{
			InitializeComponent();
			string[] array = lugares;
			// Each string is added as given, duplicates included. A null array throws at
			// array.Length, and a null entry makes Items.Add throw.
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

		private void InitializeComponent()
		{
			button1 = new Button();
			sourceComboBox = new ComboBox();
			targetComboBox = new ComboBox();
			button2 = new Button();
			label1 = new Label();
			label2 = new Label();
			pathTextBox = new TextBox();
			button3 = new Button();
			label1.SetBounds(8, 8, 100, 20);
			sourceComboBox.SetBounds(114, 8, 150, 21);
			label2.SetBounds(270, 8, 100, 20);
			targetComboBox.SetBounds(8, 35, 150, 21);
			pathTextBox.SetBounds(164, 35, 150, 20);
			button3.SetBounds(320, 35, 75, 23);
			button1.SetBounds(401, 35, 75, 23);
			button2.SetBounds(8, 64, 75, 23);
			sourceComboBox.Items.AddRange(System.Enum.GetNames(typeof(DordeVex.ImageLocation)));
			this.Controls.AddRange(new Control[] { label1, sourceComboBox, label2, targetComboBox, pathTextBox, button3, button1, button2 });
			this.ClientSize = new System.Drawing.Size(490, 200);
		}
	}
}
