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
    TorreLin_LocalSettings settings;
    /// <summary>
    /// Order matters here. Controls are built first, then localized, then the lists are filled.
    /// Stored settings are written into the controls last, so saved names and indices can match
    /// existing items.
    /// </summary>
    public ImageSettingsForm (TorreLin_LocalSettings p_instanceSettings) {
      settings = p_instanceSettings;
      ikq ();
      // Panels 2 and 3 take panel1's initial visibility.
      panel3.Visible = panel1.Visible;
      panel2.Visible = panel1.Visible;
      Holder246.kii (this, FontResolver.oql (CultureContext.ixk ()));

      // Only direct children of each tab page are visited. Controls inside group boxes or panels
      // are not reached by the inner loop.
      foreach (System.Windows.Forms.TabPage page in tabControl.Controls) {
        Holder246.kii (page, LayoutSource.opj (CultureContext.ixk ()));
        foreach (System.Windows.Forms.Control control in page.Controls) {
          // Buttons, combo boxes and list boxes are excluded by exact type, so derived control
          // types are still passed to nen.
          if (!(((control.GetType () == typeof (System.Windows.Forms.Button)) || (control.GetType () == typeof (System.Windows.Forms.ComboBox)) || (control.GetType () == typeof (System.Windows.Forms.ListBox))))) InstanceHolder272.nen (control, TextResources.onn (CultureContext.ixk ()));
        }
      }
      // A null reader list leaves the reader combo box empty.
      if (ScardNative.ReaderNames () != null) {
        for (int i = 0; (i < ScardNative.ReaderNames ().Length); i++) {
          int ret = this.comboBoxReader.Items.Add (ScardNative.ReaderNames ()[i]);
        }
      }
      EncodeDevice[] ret_1 = DeviceArray.ohe (p_instanceSettings);
      for (int i = 0; (i < ret_1.Length); i++) {
        EncodeDevice varEncodeDevice = ret_1[i];
        this.comboBoxEncodeDevice.Items.Add (Holder276.kks (varEncodeDevice));
      }
      // Each card type is added to all three combo boxes, so their item order is identical. If kgk
      // returns null, all three stay empty.
      if (Holder223.kgk (p_instanceSettings) != null) {
        SmartCardType[] smartTypes = Holder223.kgk (p_instanceSettings);
        for (int i = 0; (i < smartTypes.Length); i++) {
          SmartCardType smartType = smartTypes[i];
          int ret = this.comboBoxCardType1.Items.Add (Holder163.kbe (smartType));
          ret = this.comboBoxCardType2.Items.Add (Holder163.kbe (smartType));
          ret = this.comboBoxCardType3.Items.Add (Holder163.kbe (smartType));
        }
      }
      // The stored mode is used directly as an index. It must be -1 or a valid item index, or
      // setting SelectedIndex throws.
      this.listBoxMode.SelectedIndex = ((int)(Holder372.kss (settings)));
      this.checkBox2.Checked = EnableOptionReader.jae (settings);
      this.checkBox1.Checked = SingletonHolder412.mgh (settings);
      this.checkBox6.Checked = InstanceHolder267.neb (settings);
      this.textBoxSize.Text = SizeReader.jlc (settings).ToString ();
      this.checkBoxKeepRatio.Checked = KeepRatioReader.jbg (settings);
      this.checkBox3.Checked = Holder253.kiw (settings);
      this.checkBox4.Checked = Holder193.kdw (settings);
      this.checkBox5.Checked = StaticHolder145.png (settings);
      this.textBox1.Text = InstanceHolder097.mqf (settings).ToString ();
      // These texts are set after the items exist, so a stored name equal to an item can match it.
      this.comboBoxEncodeDevice.Text = StaticHolder087.pik (settings);
      this.comboBoxReader.Text = StaticHolder069.pgy (settings);
      this.comboBoxCardType1.Text = Holder402.kvc (settings);
      this.comboBoxCardType2.Text = InstanceHolder241.nbv (settings);
      this.comboBoxCardType3.Text = SingletonHolder094.lft (settings);
      // Any format other than the four listed is shown as JPG.
      switch (StaticHolder114.pks (settings)) {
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
      this.checkBox9.Checked = Holder428.kxg (settings);
      // Same index rule as listBoxMode: the stored value must fit the items in comboBoxList.
      this.comboBoxList.SelectedIndex = ListValueReader.iuy (settings);

      this.textBoxText.Text = TextValueReader.ouj (settings);
      this.textBox4.Text = Holder133.jys (settings).ToString ();
      this.textBox3.Text = InstanceHolder153.mup (settings).ToString ();

      this.textBox2.Text = StaticHolder199.pry (settings).ToString ();
      this.textBox5.Text = Holder313.kns (settings).ToString ();
      this.textBox6.Text = StaticHolder046.pfc (settings).ToString ();
      this.textBox7.Text = StaticHolder153.poc (settings);
    }

    protected override void Dispose (bool disposing) {
      if (disposing && components != null)
    {
        components.Dispose ();
      }
      base.Dispose (disposing);
    }
  }
}
