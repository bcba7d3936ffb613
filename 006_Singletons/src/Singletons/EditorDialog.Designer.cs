namespace Singletons
{
    using System.Collections;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    public sealed partial class EditorDialog : Form
    {
        private IContainer components = null;
        public ArrayList Items;
        public TextBox EditText;
        public IWindowsFormsEditorService EditorService;
        private Button button1;
        public ItemValue Value;
        private Button button2;

        public EditorDialog()
        {
            InitializeComponent();
            FormSetup.jng(this, ResourceStore.dik(33200) != 0);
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
