namespace Singletons {
  using System.Text;
  using System.Windows.Forms;
  using System.ComponentModel;
  using DordeVex;
  public sealed partial class LanguageForm :Form {
    private ComboBox comboBox1;
    private ComboBox comboBox2;
    private DateTimePicker dateTimePicker1;
    private DateTimePicker dateTimePicker2;
    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private CheckBox checkBox1;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private Button button1;
    private Button button2;
    private TextBox textBox1;
    private CheckBox checkBox5;
    private Label label5;
    private TextBox textBox2;
    private Label label6;
    private IContainer components = null;
    private ComponentResourceManager resources;
    private LanguageInfo languageInfo;
    /// <summary>
    /// The resource manager is created before iox and ioy run.
    /// </summary>
    public LanguageForm(LanguageInfo p_languageInfo) {
      languageInfo = p_languageInfo;
      // Strings come from the resources attached to the Language type.
      resources = new System.ComponentModel.ComponentResourceManager(typeof (DordeVex.Language));
      iox ();
      ioy ();
      // textBox2 is only set once iox and ioy have run. If "String3" is missing, GetString returns
      // null and the box shows empty text.
      this.textBox2.Text = resources.GetString("String3");
    }
    protected override void Dispose(bool disposing) {
      if (disposing && components != null)
    {
        components.Dispose ();
      }
      base.Dispose(disposing);
    }
  }
}
