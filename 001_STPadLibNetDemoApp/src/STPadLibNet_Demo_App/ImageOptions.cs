using System;
using System.Drawing;
using System.Windows.Forms;

namespace STPadLibNet_Demo_App
{
	/// <summary>
	/// Advanced settings for the signature image. MainWindow reads the controls directly and turns
	/// them into resolution, size, pen width, pen colour and image flags.
	/// </summary>
	public class ImageOptions : Form
	{
		public ComboBox ComboBoxTimestamp;
		public ComboBox ComboBoxBitmap;
		public ComboBox ComboBoxHorAlign;
		public ComboBox ComboBoxVerAlign;
		public ComboBox ComboBoxPenWidth;
		public CheckBox CheckBoxEraseHotspots;
		public CheckBox CheckBoxDontCrop;
		public CheckBox CheckBoxSmoothing;
		public CheckBox nj;
		public CheckBox ni;
		public RadioButton RadioResolutionOrg;
		public RadioButton RadioResolutionCustom;
		public TextBox TextBoxResolution;
		public RadioButton RadioSizeOrg;
		public RadioButton RadioSizeCustom;
		public TextBox TextBoxWidth;
		public TextBox TextBoxHeight;
		public Button ButtonPenColor;
		private Button okButton;
		private ColorDialog colorDialog;

		public ImageOptions()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ComboBoxTimestamp = this.AddCombo("Timestamp", 0, new object[] { "None", "Timestamp", "Relative timestamp" }, 0);
			this.ComboBoxBitmap = this.AddCombo("Background", 1, new object[] { "None", "Display image", "Display image, no overlay", "Display image, no hotspots", "Display image only" }, 0);
			this.ComboBoxHorAlign = this.AddCombo("Horizontal", 2, new object[] { "Left", "Center", "Right" }, 1);
			this.ComboBoxVerAlign = this.AddCombo("Vertical", 3, new object[] { "Top", "Center", "Bottom" }, 1);
			this.ComboBoxPenWidth = this.AddCombo("Pen width", 4, new object[] { "0", "1", "2", "3", "4", "5" }, 2);
			this.nj = this.AddCheck("Pen width by pressure", 10, 160);
			this.ni = this.AddCheck("Pressure ink", 180, 160);
			this.CheckBoxEraseHotspots = this.AddCheck("Erase hotspots", 10, 185);
			this.CheckBoxDontCrop = this.AddCheck("Don't crop", 180, 185);
			this.CheckBoxSmoothing = this.AddCheck("Smoothing", 10, 210);
			this.CheckBoxSmoothing.Checked = true;
			this.RadioResolutionOrg = new RadioButton { Text = "Original resolution", Location = new Point(10, 5), AutoSize = true };
			this.RadioResolutionCustom = new RadioButton { Text = "Resolution (dpi)", Location = new Point(180, 5), AutoSize = true, Checked = true };
			this.TextBoxResolution = new TextBox { Text = "300", Location = new Point(300, 238), Width = 50 };
			Panel resolutionPanel = new Panel { Location = new Point(0, 235), Size = new Size(295, 28) };
			this.RadioSizeOrg = new RadioButton { Text = "Original size", Location = new Point(10, 270), AutoSize = true, Checked = true };
			this.RadioSizeCustom = new RadioButton { Text = "Width x height", Location = new Point(180, 270), AutoSize = true };
			this.TextBoxWidth = new TextBox { Location = new Point(10, 295), Width = 60 };
			this.TextBoxHeight = new TextBox { Location = new Point(80, 295), Width = 60 };
			this.ButtonPenColor = new Button { Text = "Pen colour", Location = new Point(180, 293), Size = new Size(80, 23), BackColor = Color.Black, ForeColor = Color.White };
			this.ButtonPenColor.Click += new EventHandler(this.ButtonPenColor_Click);
			this.okButton = new Button { Text = "OK", Location = new Point(280, 325), Size = new Size(70, 23), DialogResult = DialogResult.OK };
			this.colorDialog = new ColorDialog();
			resolutionPanel.Controls.AddRange(new Control[] { this.RadioResolutionOrg, this.RadioResolutionCustom });
			this.Controls.AddRange(new Control[] { this.TextBoxResolution, this.RadioSizeOrg, this.RadioSizeCustom, this.TextBoxWidth, this.TextBoxHeight, this.ButtonPenColor, this.okButton, resolutionPanel });
			this.AcceptButton = this.okButton;
			this.ClientSize = new Size(360, 355);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Advanced Options";
		}

		private ComboBox AddCombo(string label, int row, object[] items, int selected)
		{
			this.Controls.Add(new Label { Text = label, Location = new Point(10, 13 + row * 28), AutoSize = true });
			ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(120, 10 + row * 28), Width = 230 };
			comboBox.Items.AddRange(items);
			comboBox.SelectedIndex = selected;
			this.Controls.Add(comboBox);
			return comboBox;
		}

		private CheckBox AddCheck(string text, int x, int y)
		{
			CheckBox checkBox = new CheckBox { Text = text, Location = new Point(x, y), AutoSize = true };
			this.Controls.Add(checkBox);
			return checkBox;
		}

		private void ButtonPenColor_Click(object sender, EventArgs e)
		{
			this.colorDialog.Color = this.ButtonPenColor.BackColor;
			if (this.colorDialog.ShowDialog(this) == DialogResult.OK)
			{
				this.ButtonPenColor.BackColor = this.colorDialog.Color;
			}
		}
	}
}
