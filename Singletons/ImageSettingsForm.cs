/*
 * Settings dialog with seven tab pages, built entirely in code by InitializeComponent. The
 * constructor must run InitializeComponent first, because it creates every control the later steps
 * touch. The constructor then applies colours from DordeVex.Properties.Settings.Default and fills
 * the reader, encode-device and card-type lists. After that it copies each value from the
 * TorreLin_LocalSettings it receives into the matching control. Nothing here writes the values
 * back.
 */
namespace Singletons {
  using System.ComponentModel;
  using System.Windows.Forms;
  using DordeVex;

  public sealed partial class ImageSettingsForm :Form {
    private IContainer components = null;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private TabControl tabControl;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private CheckBox checkBox5;
    private Label label1;
    private TextBox textBox1;
    private TabPage tabPage3;
    private RadioButton radioButtonJpg;
    private RadioButton radioButtonGif;
    private RadioButton radioButtonPng;
    private RadioButton radioButtonBmp;
    private TabPage tabPage4;
    private Button button1;
    private Button button2;
    private TabPage tabPage5;
    private ListBox listBoxMode;
    private Button button3;
    private System.Windows.Forms.ColorDialog colorDialog;
    private Label label2;
    private System.Windows.Forms.ComboBox comboBoxCardType1;
    private CheckBox checkBox6;
    private Label label3;
    private Button button4;
    private Label label4;
    private Button button5;
    private Label label5;
    private Button button6;
    private Label label6;
    private System.Windows.Forms.ComboBox comboBoxCardType2;
    private TextBox textBoxSize;
    private Label label7;
    private CheckBox checkBoxKeepRatio;
    private Label label8;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.ComboBox comboBoxCardType3;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.ComboBox comboBoxEncodeDevice;
    private Label label9;
    private Button button7;
    private System.Windows.Forms.ComboBox comboBoxReader;
    private Label label10;
    private System.Windows.Forms.TabPage tabPage6;
    private Button button8;
    private Label label11;
    private Button button9;
    private Label label12;
    private Button button10;
    private Label label13;
    private Button button11;
    private Label label14;
    private Button button12;
    private Label label15;
    private Button button13;
    private Button button14;
    private Button button15;
    private Button button16;
    private Button button17;
    private Button button18;
    private Button button19;
    private Button button20;
    private Button button21;
    private Label label16;
    private Button button22;
    private Label label17;
    private CheckBox checkBox7;
    private CheckBox checkBox8;
    private TabPage tabPage7;
    private CheckBox checkBox9;
    private Panel panel1;
    private Label label18;
    private ComboBox comboBoxList;
    private Panel panel2;
    private Panel panel3;
    private Label label19;
    private Button button23;
    private TextBox textBoxText;
    private TextBox textBox2;
    private TextBox textBox3;
    private TextBox textBox4;
    private Label label20;
    private Label label21;
    private Label label22;
    private OpenFileDialog openFileDialog;
    private Label label23;
    private Label label24;
    private Label label25;
    private TextBox textBox5;
    private TextBox textBox6;
    private Button button24;
    private CheckBox checkBox10;
    private Panel panel4;
    private TextBox textBox7;
    /// <summary>
    /// Same instance as p_instanceSettings, kept on the form.
    /// </summary>
    TorreLin_LocalSettings settings;
    public ImageSettingsForm (TorreLin_LocalSettings p_instanceSettings) {
      settings = p_instanceSettings;
      InitializeComponent ();
      // panel2 and panel3 sit inside panel4, not inside panel1. Their visibility is linked to
      // panel1 only by these two assignments.
      panel3.Visible = panel1.Visible;
      panel2.Visible = panel1.Visible;
      this.BackColor = DordeVex.Properties.Settings.Default.BoxBackColor;

      // Only each page's direct children are visited. Controls inside groupBox1, groupBox2 and the
      // panels are not visited themselves.
      foreach (System.Windows.Forms.TabPage page in tabControl.Controls) {
        page.BackColor = DordeVex.Properties.Settings.Default.DesignBackColor;
        foreach (System.Windows.Forms.Control control in page.Controls) {
          // Buttons, combo boxes and list boxes are excluded by exact type, so derived control
          // types still get the text colour.
          if (!(((control.GetType () == typeof (System.Windows.Forms.Button)) || (control.GetType () == typeof (System.Windows.Forms.ComboBox)) || (control.GetType () == typeof (System.Windows.Forms.ListBox))))) control.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
        }
      }
      // A null result leaves comboBoxReader empty. Its text is still set from EncodePrinter
      // further down.
      if (ScardNative.ReaderNames () != null) {
        for (int i = 0; (i < ScardNative.ReaderNames ().Length); i++) {
          int ret = this.comboBoxReader.Items.Add (ScardNative.ReaderNames ()[i]);
        }
      }
      // Unlike SmartCardTypes, this is not checked for null, so it must be non-null here.
      EncodeDevice[] ret_1 = p_instanceSettings.EncodeDevices;
      for (int i = 0; (i < ret_1.Length); i++) {
        EncodeDevice varEncodeDevice = ret_1[i];
        this.comboBoxEncodeDevice.Items.Add (varEncodeDevice.Name);
      }
      // Each card type is added to all three combo boxes, so their item order is identical. If
      // SmartCardTypes is null, all three stay empty.
      if (p_instanceSettings.SmartCardTypes != null) {
        SmartCardType[] smartTypes = p_instanceSettings.SmartCardTypes;
        for (int i = 0; (i < smartTypes.Length); i++) {
          SmartCardType smartType = smartTypes[i];
          int ret = this.comboBoxCardType1.Items.Add (smartType.Name);
          ret = this.comboBoxCardType2.Items.Add (smartType.Name);
          ret = this.comboBoxCardType3.Items.Add (smartType.Name);
        }
      }
      // listBoxMode holds the enum names from Enum.GetNames, which are ordered by value. The cast
      // therefore selects the matching name only when the language values run 0, 1, 2 and so on. A
      // value outside the item count throws.
      this.listBoxMode.SelectedIndex = ((int)(settings.UILanguage));
      this.checkBox2.Checked = settings.PrintBackSide;
      this.checkBox1.Checked = settings.ShowBackSide;
      this.checkBox6.Checked = settings.EncodeMagBeforePrint;
      this.textBoxSize.Text = settings.GridSize.ToString ();
      this.checkBoxKeepRatio.Checked = settings.SnapToGrid;
      this.checkBox3.Checked = settings.EncodeChipBeforePrint;
      this.checkBox4.Checked = settings.OneDocumentInSpooler;
      this.checkBox5.Checked = settings.ShowEncodeMagButton;
      this.textBox1.Text = settings.PrintDelay.ToString ();
      // Text is assigned directly, so a saved name that is not in the list still appears in the
      // default DropDown style.
      this.comboBoxEncodeDevice.Text = settings.EncodeDevice;
      this.comboBoxReader.Text = settings.EncodePrinter;
      this.comboBoxCardType1.Text = settings.EncodeCardType;
      this.comboBoxCardType2.Text = settings.ReEncodeCardType;
      this.comboBoxCardType3.Text = settings.ReadCardType;
      // Any format other than the four listed falls back to JPG. The four radio buttons share
      // tabPage3, so checking one clears the others.
      switch (settings.ImageFormat) {
        case TorreLin_LocalSettings.DordeVexFormats.JPG:
          this.radioButtonJpg.Checked = true;
          break;
        case TorreLin_LocalSettings.DordeVexFormats.BMP:
          this.radioButtonBmp.Checked = true;
          break;
        case TorreLin_LocalSettings.DordeVexFormats.GIF:
          this.radioButtonGif.Checked = true;
          break;
        case TorreLin_LocalSettings.DordeVexFormats.PNG:
          this.radioButtonPng.Checked = true;
          break;
        default:
          this.radioButtonJpg.Checked = true;
          break;
      }
      this.checkBox9.Checked = settings.PrintUV;
      // comboBoxList holds "Primacy" at index 0 and "Avansia" at index 1. A stored value other
      // than -1, 0 or 1 throws.
      this.comboBoxList.SelectedIndex = settings.UVPrinter;

      this.textBoxText.Text = settings.EvolisAvansiaFile;
      this.textBox4.Text = settings.EvolisFileWidth.ToString ();
      this.textBox3.Text = settings.EvolisFileHeight.ToString ();

      this.textBox2.Text = settings.UVRed.ToString ();
      this.textBox5.Text = settings.UVGreen.ToString ();
      this.textBox6.Text = settings.UVBlue.ToString ();
      this.textBox7.Text = settings.PrimacySettings;
    }

    protected override void Dispose (bool disposing) {
      if (disposing && components != null)
    {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }

    /// <summary>
    /// Positions every control with SetBounds and nests them as tab pages, group boxes and panels,
    /// with panel2 and panel3 inside panel4. It fills the language and UV-printer lists last,
    /// before the constructor selects their items.
    /// </summary>
    private void InitializeComponent()
    {
      checkBox1 = new CheckBox();
      checkBox2 = new CheckBox();
      checkBox3 = new CheckBox();
      checkBox4 = new CheckBox();
      tabControl = new TabControl();
      tabPage1 = new TabPage();
      tabPage2 = new TabPage();
      checkBox5 = new CheckBox();
      label1 = new Label();
      textBox1 = new TextBox();
      tabPage3 = new TabPage();
      radioButtonJpg = new RadioButton();
      radioButtonGif = new RadioButton();
      radioButtonPng = new RadioButton();
      radioButtonBmp = new RadioButton();
      tabPage4 = new TabPage();
      button1 = new Button();
      button2 = new Button();
      tabPage5 = new TabPage();
      listBoxMode = new ListBox();
      button3 = new Button();
      colorDialog = new ColorDialog();
      label2 = new Label();
      comboBoxCardType1 = new ComboBox();
      checkBox6 = new CheckBox();
      label3 = new Label();
      button4 = new Button();
      label4 = new Label();
      button5 = new Button();
      label5 = new Label();
      button6 = new Button();
      label6 = new Label();
      comboBoxCardType2 = new ComboBox();
      textBoxSize = new TextBox();
      label7 = new Label();
      checkBoxKeepRatio = new CheckBox();
      label8 = new Label();
      groupBox1 = new GroupBox();
      comboBoxCardType3 = new ComboBox();
      groupBox2 = new GroupBox();
      comboBoxEncodeDevice = new ComboBox();
      label9 = new Label();
      button7 = new Button();
      comboBoxReader = new ComboBox();
      label10 = new Label();
      tabPage6 = new TabPage();
      button8 = new Button();
      label11 = new Label();
      button9 = new Button();
      label12 = new Label();
      button10 = new Button();
      label13 = new Label();
      button11 = new Button();
      label14 = new Label();
      button12 = new Button();
      label15 = new Label();
      button13 = new Button();
      button14 = new Button();
      button15 = new Button();
      button16 = new Button();
      button17 = new Button();
      button18 = new Button();
      button19 = new Button();
      button20 = new Button();
      button21 = new Button();
      label16 = new Label();
      button22 = new Button();
      label17 = new Label();
      checkBox7 = new CheckBox();
      checkBox8 = new CheckBox();
      tabPage7 = new TabPage();
      checkBox9 = new CheckBox();
      panel1 = new Panel();
      label18 = new Label();
      comboBoxList = new ComboBox();
      panel2 = new Panel();
      panel3 = new Panel();
      label19 = new Label();
      button23 = new Button();
      textBoxText = new TextBox();
      textBox2 = new TextBox();
      textBox3 = new TextBox();
      textBox4 = new TextBox();
      label20 = new Label();
      label21 = new Label();
      label22 = new Label();
      openFileDialog = new OpenFileDialog();
      label23 = new Label();
      label24 = new Label();
      label25 = new Label();
      textBox5 = new TextBox();
      textBox6 = new TextBox();
      button24 = new Button();
      checkBox10 = new CheckBox();
      panel4 = new Panel();
      textBox7 = new TextBox();
      checkBox1.SetBounds(8, 8, 150, 24);
      checkBox2.SetBounds(164, 8, 150, 24);
      checkBox3.SetBounds(320, 8, 150, 24);
      checkBox4.SetBounds(8, 38, 150, 24);
      checkBox6.SetBounds(164, 38, 150, 24);
      checkBox7.SetBounds(320, 38, 150, 24);
      checkBox8.SetBounds(8, 68, 150, 24);
      checkBox10.SetBounds(164, 68, 150, 24);
      tabPage1.Controls.AddRange(new Control[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox6, checkBox7, checkBox8, checkBox10 });
      checkBox5.SetBounds(8, 8, 150, 24);
      label1.SetBounds(164, 8, 100, 20);
      textBox1.SetBounds(270, 8, 150, 20);
      label7.SetBounds(426, 8, 100, 20);
      textBoxSize.SetBounds(8, 38, 150, 20);
      checkBoxKeepRatio.SetBounds(164, 38, 150, 24);
      label8.SetBounds(320, 38, 100, 20);
      tabPage2.Controls.AddRange(new Control[] { checkBox5, label1, textBox1, label7, textBoxSize, checkBoxKeepRatio, label8 });
      radioButtonJpg.SetBounds(8, 8, 110, 24);
      radioButtonGif.SetBounds(124, 8, 110, 24);
      radioButtonPng.SetBounds(240, 8, 110, 24);
      radioButtonBmp.SetBounds(356, 8, 110, 24);
      tabPage3.Controls.AddRange(new Control[] { radioButtonJpg, radioButtonGif, radioButtonPng, radioButtonBmp });
      label2.SetBounds(8, 20, 100, 20);
      comboBoxCardType1.SetBounds(114, 20, 150, 21);
      label3.SetBounds(270, 20, 100, 20);
      comboBoxCardType2.SetBounds(376, 20, 150, 21);
      label4.SetBounds(8, 47, 100, 20);
      comboBoxCardType3.SetBounds(114, 47, 150, 21);
      groupBox1.Controls.AddRange(new Control[] { label2, comboBoxCardType1, label3, comboBoxCardType2, label4, comboBoxCardType3 });
      groupBox1.SetBounds(8, 8, 540, 82);
      label9.SetBounds(8, 20, 100, 20);
      comboBoxEncodeDevice.SetBounds(114, 20, 150, 21);
      button7.SetBounds(270, 20, 75, 23);
      label10.SetBounds(351, 20, 100, 20);
      comboBoxReader.SetBounds(8, 49, 150, 21);
      groupBox2.Controls.AddRange(new Control[] { label9, comboBoxEncodeDevice, button7, label10, comboBoxReader });
      groupBox2.SetBounds(8, 96, 465, 84);
      tabPage4.Controls.AddRange(new Control[] { groupBox1, groupBox2 });
      listBoxMode.SetBounds(8, 8, 150, 95);
      tabPage5.Controls.Add(listBoxMode);
      label5.SetBounds(8, 8, 100, 20);
      button3.SetBounds(114, 8, 75, 23);
      label6.SetBounds(195, 8, 100, 20);
      button4.SetBounds(301, 8, 75, 23);
      label11.SetBounds(382, 8, 100, 20);
      button5.SetBounds(8, 37, 75, 23);
      label12.SetBounds(89, 37, 100, 20);
      button6.SetBounds(195, 37, 75, 23);
      label13.SetBounds(276, 37, 100, 20);
      button8.SetBounds(382, 37, 75, 23);
      label14.SetBounds(8, 66, 100, 20);
      button9.SetBounds(114, 66, 75, 23);
      label15.SetBounds(195, 66, 100, 20);
      button10.SetBounds(301, 66, 75, 23);
      label16.SetBounds(382, 66, 100, 20);
      button11.SetBounds(8, 95, 75, 23);
      label17.SetBounds(89, 95, 100, 20);
      button12.SetBounds(195, 95, 75, 23);
      button13.SetBounds(276, 95, 75, 23);
      button14.SetBounds(357, 95, 75, 23);
      button15.SetBounds(438, 95, 75, 23);
      button16.SetBounds(8, 124, 75, 23);
      button17.SetBounds(89, 124, 75, 23);
      button18.SetBounds(170, 124, 75, 23);
      button19.SetBounds(251, 124, 75, 23);
      button20.SetBounds(332, 124, 75, 23);
      button21.SetBounds(413, 124, 75, 23);
      button22.SetBounds(8, 153, 75, 23);
      tabPage6.Controls.AddRange(new Control[] { label5, button3, label6, button4, label11, button5, label12, button6, label13, button8, label14, button9, label15, button10, label16, button11, label17, button12, button13, button14, button15, button16, button17, button18, button19, button20, button21, button22 });
      checkBox9.SetBounds(8, 8, 150, 24);
      label18.SetBounds(8, 8, 100, 20);
      comboBoxList.SetBounds(114, 8, 150, 21);
      panel1.Controls.AddRange(new Control[] { label18, comboBoxList });
      panel1.SetBounds(164, 8, 278, 43);
      label19.SetBounds(8, 8, 100, 20);
      textBoxText.SetBounds(114, 8, 150, 20);
      button23.SetBounds(270, 8, 75, 23);
      panel2.Controls.AddRange(new Control[] { label19, textBoxText, button23 });
      panel2.SetBounds(8, 8, 359, 45);
      label20.SetBounds(8, 8, 100, 20);
      textBox4.SetBounds(114, 8, 150, 20);
      label21.SetBounds(270, 8, 100, 20);
      textBox3.SetBounds(376, 8, 150, 20);
      label22.SetBounds(8, 34, 100, 20);
      textBox2.SetBounds(114, 34, 150, 20);
      label23.SetBounds(270, 34, 100, 20);
      textBox5.SetBounds(376, 34, 150, 20);
      label24.SetBounds(8, 60, 100, 20);
      textBox6.SetBounds(114, 60, 150, 20);
      label25.SetBounds(270, 60, 100, 20);
      textBox7.SetBounds(376, 60, 150, 20);
      button24.SetBounds(8, 86, 75, 23);
      panel3.Controls.AddRange(new Control[] { label20, textBox4, label21, textBox3, label22, textBox2, label23, textBox5, label24, textBox6, label25, textBox7, button24 });
      panel3.SetBounds(8, 59, 540, 123);
      panel4.Controls.AddRange(new Control[] { panel2, panel3 });
      panel4.SetBounds(8, 57, 562, 196);
      tabPage7.Controls.AddRange(new Control[] { checkBox9, panel1, panel4 });
      tabControl.TabPages.AddRange(new TabPage[] { tabPage1, tabPage2, tabPage3, tabPage4, tabPage5, tabPage6, tabPage7 });
      tabControl.SetBounds(8, 8, 594, 297);
      button1.SetBounds(8, 311, 75, 23);
      button2.SetBounds(89, 311, 75, 23);
      this.Controls.AddRange(new Control[] { tabControl, button1, button2 });
      this.ClientSize = new System.Drawing.Size(616, 348);
      listBoxMode.Items.AddRange(System.Enum.GetNames(typeof(TorreLin_LocalSettings.TelvoRixLanguages)));
      comboBoxList.Items.AddRange(new object[] { "Primacy", "Avansia" });
    }
  }
}
