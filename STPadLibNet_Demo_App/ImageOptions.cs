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
		private Label timestampLabel;
		private Label bitmapLabel;
		private Label horAlignLabel;
		private Label verAlignLabel;
		private Label penWidthLabel;
		/// <summary>
		/// The resolution radio buttons sit in this panel so they form their own group, apart from
		/// the size buttons on the form.
		/// </summary>
		private Panel resolutionPanel;

		public ImageOptions()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.timestampLabel = new Label();
			this.ComboBoxTimestamp = new ComboBox();
			this.bitmapLabel = new Label();
			this.ComboBoxBitmap = new ComboBox();
			this.horAlignLabel = new Label();
			this.ComboBoxHorAlign = new ComboBox();
			this.verAlignLabel = new Label();
			this.ComboBoxVerAlign = new ComboBox();
			this.penWidthLabel = new Label();
			this.ComboBoxPenWidth = new ComboBox();
			this.nj = new CheckBox();
			this.ni = new CheckBox();
			this.CheckBoxEraseHotspots = new CheckBox();
			this.CheckBoxDontCrop = new CheckBox();
			this.CheckBoxSmoothing = new CheckBox();
			this.resolutionPanel = new Panel();
			this.RadioResolutionOrg = new RadioButton();
			this.RadioResolutionCustom = new RadioButton();
			this.TextBoxResolution = new TextBox();
			this.RadioSizeOrg = new RadioButton();
			this.RadioSizeCustom = new RadioButton();
			this.TextBoxWidth = new TextBox();
			this.TextBoxHeight = new TextBox();
			this.ButtonPenColor = new Button();
			this.okButton = new Button();
			this.colorDialog = new ColorDialog();
			this.timestampLabel.AutoSize = true;
			this.timestampLabel.Location = new Point(10, 13);
			this.timestampLabel.Text = "Timestamp";
			this.ComboBoxTimestamp.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxTimestamp.Items.AddRange(new object[]
			{
				"None",
				"Timestamp",
				"Relative timestamp"
			});
			this.ComboBoxTimestamp.Location = new Point(120, 10);
			this.ComboBoxTimestamp.Size = new Size(230, 21);
			this.ComboBoxTimestamp.SelectedIndex = 0;
			this.bitmapLabel.AutoSize = true;
			this.bitmapLabel.Location = new Point(10, 41);
			this.bitmapLabel.Text = "Background";
			this.ComboBoxBitmap.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxBitmap.Items.AddRange(new object[]
			{
				"None",
				"Display image",
				"Display image, no overlay",
				"Display image, no hotspots",
				"Display image only"
			});
			this.ComboBoxBitmap.Location = new Point(120, 38);
			this.ComboBoxBitmap.Size = new Size(230, 21);
			this.ComboBoxBitmap.SelectedIndex = 0;
			this.horAlignLabel.AutoSize = true;
			this.horAlignLabel.Location = new Point(10, 69);
			this.horAlignLabel.Text = "Horizontal";
			this.ComboBoxHorAlign.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxHorAlign.Items.AddRange(new object[]
			{
				"Left",
				"Center",
				"Right"
			});
			this.ComboBoxHorAlign.Location = new Point(120, 66);
			this.ComboBoxHorAlign.Size = new Size(230, 21);
			this.ComboBoxHorAlign.SelectedIndex = 1;
			this.verAlignLabel.AutoSize = true;
			this.verAlignLabel.Location = new Point(10, 97);
			this.verAlignLabel.Text = "Vertical";
			this.ComboBoxVerAlign.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxVerAlign.Items.AddRange(new object[]
			{
				"Top",
				"Center",
				"Bottom"
			});
			this.ComboBoxVerAlign.Location = new Point(120, 94);
			this.ComboBoxVerAlign.Size = new Size(230, 21);
			this.ComboBoxVerAlign.SelectedIndex = 1;
			this.penWidthLabel.AutoSize = true;
			this.penWidthLabel.Location = new Point(10, 125);
			this.penWidthLabel.Text = "Pen width";
			this.ComboBoxPenWidth.DropDownStyle = ComboBoxStyle.DropDownList;
			this.ComboBoxPenWidth.Items.AddRange(new object[]
			{
				"0",
				"1",
				"2",
				"3",
				"4",
				"5"
			});
			this.ComboBoxPenWidth.Location = new Point(120, 122);
			this.ComboBoxPenWidth.Size = new Size(230, 21);
			this.ComboBoxPenWidth.SelectedIndex = 2;
			this.nj.AutoSize = true;
			this.nj.Location = new Point(10, 160);
			this.nj.Text = "Pen width by pressure";
			this.ni.AutoSize = true;
			this.ni.Location = new Point(180, 160);
			this.ni.Text = "Pressure ink";
			this.CheckBoxEraseHotspots.AutoSize = true;
			this.CheckBoxEraseHotspots.Location = new Point(10, 185);
			this.CheckBoxEraseHotspots.Text = "Erase hotspots";
			this.CheckBoxDontCrop.AutoSize = true;
			this.CheckBoxDontCrop.Location = new Point(180, 185);
			this.CheckBoxDontCrop.Text = "Don't crop";
			this.CheckBoxSmoothing.AutoSize = true;
			this.CheckBoxSmoothing.Checked = true;
			this.CheckBoxSmoothing.Location = new Point(10, 210);
			this.CheckBoxSmoothing.Text = "Smoothing";
			this.resolutionPanel.Controls.Add(this.RadioResolutionOrg);
			this.resolutionPanel.Controls.Add(this.RadioResolutionCustom);
			this.resolutionPanel.Location = new Point(0, 235);
			this.resolutionPanel.Size = new Size(295, 28);
			this.RadioResolutionOrg.AutoSize = true;
			this.RadioResolutionOrg.Location = new Point(10, 5);
			this.RadioResolutionOrg.Text = "Original resolution";
			this.RadioResolutionCustom.AutoSize = true;
			this.RadioResolutionCustom.Checked = true;
			this.RadioResolutionCustom.Location = new Point(180, 5);
			this.RadioResolutionCustom.Text = "Resolution (dpi)";
			this.TextBoxResolution.Location = new Point(300, 238);
			this.TextBoxResolution.Size = new Size(50, 20);
			this.TextBoxResolution.Text = "300";
			this.RadioSizeOrg.AutoSize = true;
			this.RadioSizeOrg.Checked = true;
			this.RadioSizeOrg.Location = new Point(10, 270);
			this.RadioSizeOrg.Text = "Original size";
			this.RadioSizeCustom.AutoSize = true;
			this.RadioSizeCustom.Location = new Point(180, 270);
			this.RadioSizeCustom.Text = "Width x height";
			this.TextBoxWidth.Location = new Point(10, 295);
			this.TextBoxWidth.Size = new Size(60, 20);
			this.TextBoxHeight.Location = new Point(80, 295);
			this.TextBoxHeight.Size = new Size(60, 20);
			this.ButtonPenColor.BackColor = Color.Black;
			this.ButtonPenColor.ForeColor = Color.White;
			this.ButtonPenColor.Location = new Point(180, 293);
			this.ButtonPenColor.Size = new Size(80, 23);
			this.ButtonPenColor.Text = "Pen colour";
			this.ButtonPenColor.Click += new EventHandler(this.ButtonPenColor_Click);
			this.okButton.DialogResult = DialogResult.OK;
			this.okButton.Location = new Point(280, 325);
			this.okButton.Size = new Size(70, 23);
			this.okButton.Text = "OK";
			this.AcceptButton = this.okButton;
			this.ClientSize = new Size(360, 355);
			this.Controls.Add(this.timestampLabel);
			this.Controls.Add(this.ComboBoxTimestamp);
			this.Controls.Add(this.bitmapLabel);
			this.Controls.Add(this.ComboBoxBitmap);
			this.Controls.Add(this.horAlignLabel);
			this.Controls.Add(this.ComboBoxHorAlign);
			this.Controls.Add(this.verAlignLabel);
			this.Controls.Add(this.ComboBoxVerAlign);
			this.Controls.Add(this.penWidthLabel);
			this.Controls.Add(this.ComboBoxPenWidth);
			this.Controls.Add(this.nj);
			this.Controls.Add(this.ni);
			this.Controls.Add(this.CheckBoxEraseHotspots);
			this.Controls.Add(this.CheckBoxDontCrop);
			this.Controls.Add(this.CheckBoxSmoothing);
			this.Controls.Add(this.TextBoxResolution);
			this.Controls.Add(this.RadioSizeOrg);
			this.Controls.Add(this.RadioSizeCustom);
			this.Controls.Add(this.TextBoxWidth);
			this.Controls.Add(this.TextBoxHeight);
			this.Controls.Add(this.ButtonPenColor);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.resolutionPanel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Advanced Options";
		}

		/// <summary>
		/// The button's back colour holds the chosen pen colour. Cancel leaves it unchanged.
		/// </summary>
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
