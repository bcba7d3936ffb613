namespace Singletons
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DordeVex;

    public sealed partial class MainForm2 : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        private Button button1;
        private Button button2;
        private Button button3;
        private Label label1;
        private Label label2;
        private Button button4;
        private GroupBox groupBox2;
        private ListBox listBox1;
        private ListBox listBox2;
        private Button button5;
        private MaskedTextBox maskedTextBox1;
        private MaskedTextBox maskedTextBox2;
        private Button button6;
        private Button button7;
        private MaskedTextBox maskedTextBox3;
        private GroupBox groupBox3;
        private PictureBox pictureBox1;
        private CheckBox checkBox1;
        private PictureBox pictureBox2;
        private CheckBox checkBox2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox textBox1;
        private Label label6;
        private TextBox textBox2;
        private Label label7;
        private Label label8;
        private GroupBox groupBox4;
        private PictureBox pictureBox3;
        private ListBox listBox3;
        private Label label9;
        private Button button8;
        private GroupBox groupBox5;
        private CheckBox checkBox3;
        private Label label10;
        private Button button9;
        private Button button10;
        private Button button11;
        public string StatusText = "";
        private ComponentResourceManager languageResources;
        private int count;
        private bool[] flags;
        private string currentValue;
        private AppState appState;
        private string[] values;
        private string[] arguments;
        private TorreLin_Settings settings;
        private List<FieldINC> fields;

        public MainForm2(string[] a)
        {
            count = ResourceStore.dik(32980);
            flags = new bool[ResourceStore.dik(32984)];
            currentValue = "";
            appState = new AppState();
            arguments = new string[ResourceStore.dik(32988)];
            fields = new List<FieldINC>();
            arguments = a;
            InitializeComponent();
            this.BackColor = DordeVex.Properties.Settings.Default.BoxBackColor;
            foreach (Control control in this.Controls)
            {
                if (control.GetType() == typeof(GroupBox))
                {
                    control.BackColor = DordeVex.Properties.Settings.Default.DesignBackColor;
                    foreach (Control control2 in ((GroupBox)control).Controls)
                    {
                        if (control2.GetType() == typeof(Label))
                        {
                            control2.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
                        }
                    }
                }
                if (control.GetType() == typeof(Label))
                {
                    control.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
                }
            }
            this.DialogResult = (DialogResult)ResourceStore.dik(33004);
            if (int.Parse(arguments[ResourceStore.dik(33008)]) == ResourceStore.dik(33012))
            {
                button8.Visible = ResourceStore.dik(33020) != 0;
            }
            InitializeOptions();
            InitializeLists();
            languageResources = new ComponentResourceManager(typeof(Language));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            button1 = new Button();
            button2 = new Button();
            button3 = new Button();
            label1 = new Label();
            label2 = new Label();
            button4 = new Button();
            groupBox2 = new GroupBox();
            listBox1 = new ListBox();
            listBox2 = new ListBox();
            button5 = new Button();
            maskedTextBox1 = new MaskedTextBox();
            maskedTextBox2 = new MaskedTextBox();
            button6 = new Button();
            button7 = new Button();
            maskedTextBox3 = new MaskedTextBox();
            groupBox3 = new GroupBox();
            pictureBox1 = new PictureBox();
            checkBox1 = new CheckBox();
            pictureBox2 = new PictureBox();
            checkBox2 = new CheckBox();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            textBox1 = new TextBox();
            label6 = new Label();
            textBox2 = new TextBox();
            label7 = new Label();
            label8 = new Label();
            groupBox4 = new GroupBox();
            pictureBox3 = new PictureBox();
            listBox3 = new ListBox();
            label9 = new Label();
            button8 = new Button();
            groupBox5 = new GroupBox();
            checkBox3 = new CheckBox();
            label10 = new Label();
            button9 = new Button();
            button10 = new Button();
            button11 = new Button();
            label1.SetBounds(8, 20, 100, 20);
            maskedTextBox1.SetBounds(114, 20, 100, 20);
            label2.SetBounds(220, 20, 100, 20);
            maskedTextBox2.SetBounds(326, 20, 100, 20);
            button1.SetBounds(432, 20, 75, 23);
            button2.SetBounds(8, 49, 75, 23);
            button3.SetBounds(89, 49, 75, 23);
            button4.SetBounds(170, 49, 75, 23);
            groupBox1.Controls.AddRange(new Control[] { label1, maskedTextBox1, label2, maskedTextBox2, button1, button2, button3, button4 });
            groupBox1.SetBounds(8, 8, 521, 86);
            listBox1.SetBounds(8, 20, 150, 95);
            button5.SetBounds(164, 20, 75, 23);
            button6.SetBounds(245, 20, 75, 23);
            button7.SetBounds(326, 20, 75, 23);
            listBox2.SetBounds(407, 20, 150, 95);
            maskedTextBox3.SetBounds(8, 121, 100, 20);
            groupBox2.Controls.AddRange(new Control[] { listBox1, button5, button6, button7, listBox2, maskedTextBox3 });
            groupBox2.SetBounds(8, 100, 571, 155);
            pictureBox1.SetBounds(8, 20, 100, 80);
            checkBox1.SetBounds(114, 20, 150, 24);
            pictureBox2.SetBounds(270, 20, 100, 80);
            checkBox2.SetBounds(376, 20, 150, 24);
            label3.SetBounds(8, 106, 100, 20);
            label4.SetBounds(114, 106, 100, 20);
            label5.SetBounds(220, 106, 100, 20);
            textBox1.SetBounds(326, 106, 150, 20);
            label6.SetBounds(8, 132, 100, 20);
            textBox2.SetBounds(114, 132, 150, 20);
            label7.SetBounds(270, 132, 100, 20);
            label8.SetBounds(376, 132, 100, 20);
            groupBox3.Controls.AddRange(new Control[] { pictureBox1, checkBox1, pictureBox2, checkBox2, label3, label4, label5, textBox1, label6, textBox2, label7, label8 });
            groupBox3.SetBounds(8, 261, 540, 166);
            pictureBox3.SetBounds(8, 20, 100, 80);
            listBox3.SetBounds(114, 20, 150, 95);
            label9.SetBounds(270, 20, 100, 20);
            button8.SetBounds(376, 20, 75, 23);
            groupBox4.Controls.AddRange(new Control[] { pictureBox3, listBox3, label9, button8 });
            groupBox4.SetBounds(8, 433, 465, 129);
            checkBox3.SetBounds(8, 20, 150, 24);
            label10.SetBounds(164, 20, 100, 20);
            groupBox5.Controls.AddRange(new Control[] { checkBox3, label10 });
            groupBox5.SetBounds(8, 568, 278, 58);
            button9.SetBounds(292, 568, 75, 23);
            button10.SetBounds(373, 568, 75, 23);
            button11.SetBounds(454, 568, 75, 23);
            this.Controls.AddRange(new Control[] { groupBox1, groupBox2, groupBox3, groupBox4, groupBox5, button9, button10, button11 });
            this.ClientSize = new System.Drawing.Size(593, 640);
        }

        private void InitializeOptions()
        {
            settings = new TorreLin_Settings();
            settings.SettingFile = TelvoRix_lib.GlobalModule.Global.GetDordeVexLocalDir() + "TorreLin_Settings.xml";
            settings.LoadSettings();
        }

        private void InitializeLists()
        {
            foreach (TableINC table in settings.DatabaseConfig.AllTables.DatabaseTable)
                fields.AddRange(table.AllFields);
            foreach (FieldINC field in fields)
                listBox1.Items.Add(field.Field);
        }
    }
}
