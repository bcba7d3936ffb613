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
            Holder246.kii(this, FontResolver.oql(CultureContext.ixk()));
            foreach (Control control in this.Controls)
            {
                if (control.GetType() == typeof(GroupBox))
                {
                    Holder246.kii(control, LayoutSource.opj(CultureContext.ixk()));
                    foreach (Control control2 in ((GroupBox)control).Controls)
                    {
                        if (control2.GetType() == typeof(Label))
                        {
                            InstanceHolder272.nen(control2, TextResources.onn(CultureContext.ixk()));
                        }
                    }
                }
                if (control.GetType() == typeof(Label))
                {
                    InstanceHolder272.nen(control, TextResources.onn(CultureContext.ixk()));
                }
            }
            SingletonHolder396.mex(this, (DialogResult)ResourceStore.dik(33004));
            if (cen.orx(arguments[ResourceStore.dik(33008)]) == ResourceStore.dik(33012))
            {
                StaticHolder167.ppf(button8, ResourceStore.dik(33020) != 0);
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
    }
}
