/*
 * Fixed-layout form whose controls are created and placed in code. The constructor loads a
 * resource manager tied to DordeVex.Language, builds the controls, ends the suspended layout and
 * then fills textBox2 from a resource string. InitializeComponent calls SuspendLayout and
 * FinishLayout resumes it, so the two must run as a pair and in that order.
 */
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
    /// The resource manager is created before InitializeComponent and FinishLayout run.
    /// </summary>
    public LanguageForm(LanguageInfo p_languageInfo) {
      languageInfo = p_languageInfo;
      // ComponentResourceManager looks up resources named after the DordeVex.Language type's full
      // name in that type's assembly.
      resources = new System.ComponentModel.ComponentResourceManager(typeof (DordeVex.Language));
      // Suspends layout. The layout stays suspended until FinishLayout runs.
      InitializeComponent ();
      FinishLayout ();
      // textBox2 is only set once InitializeComponent and FinishLayout have run. If "String3" is missing, GetString returns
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

    private void InitializeComponent()
    {
      SuspendLayout();
      comboBox1 = new ComboBox();
      comboBox2 = new ComboBox();
      dateTimePicker1 = new DateTimePicker();
      dateTimePicker2 = new DateTimePicker();
      label1 = new Label();
      label2 = new Label();
      label3 = new Label();
      label4 = new Label();
      checkBox1 = new CheckBox();
      checkBox2 = new CheckBox();
      checkBox3 = new CheckBox();
      checkBox4 = new CheckBox();
      button1 = new Button();
      button2 = new Button();
      textBox1 = new TextBox();
      checkBox5 = new CheckBox();
      label5 = new Label();
      textBox2 = new TextBox();
      label6 = new Label();
      label1.SetBounds(8, 8, 100, 20);
      comboBox1.SetBounds(114, 8, 150, 21);
      label2.SetBounds(270, 8, 100, 20);
      comboBox2.SetBounds(8, 35, 150, 21);
      label3.SetBounds(164, 35, 100, 20);
      dateTimePicker1.SetBounds(270, 35, 150, 20);
      label4.SetBounds(8, 62, 100, 20);
      dateTimePicker2.SetBounds(114, 62, 150, 20);
      checkBox1.SetBounds(270, 62, 150, 24);
      checkBox2.SetBounds(8, 92, 150, 24);
      checkBox3.SetBounds(164, 92, 150, 24);
      checkBox4.SetBounds(320, 92, 150, 24);
      checkBox5.SetBounds(8, 122, 150, 24);
      label5.SetBounds(164, 122, 100, 20);
      textBox1.SetBounds(270, 122, 150, 20);
      label6.SetBounds(8, 152, 100, 20);
      textBox2.SetBounds(114, 152, 150, 20);
      button1.SetBounds(270, 152, 75, 23);
      button2.SetBounds(351, 152, 75, 23);
      this.Controls.AddRange(new Control[] { label1, comboBox1, label2, comboBox2, label3, dateTimePicker1, label4, dateTimePicker2, checkBox1, checkBox2, checkBox3, checkBox4, checkBox5, label5, textBox1, label6, textBox2, button1, button2 });
      this.ClientSize = new System.Drawing.Size(484, 200);
    }

    /// <summary>
    /// ResumeLayout(false) skips the pending layout pass, and PerformLayout then runs it once,
    /// after all controls are added.
    /// </summary>
    private void FinishLayout()
    {
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
