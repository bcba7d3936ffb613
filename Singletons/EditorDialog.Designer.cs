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
            this.ShowInTaskbar = ResourceStore.dik(33200) != 0;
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
            EditText = new TextBox();
            button1 = new Button();
            Value = new ItemValue();
            button2 = new Button();
            EditText.SetBounds(8, 8, 150, 20);
            Value.SetBounds(164, 8, 60, 20);
            button1.SetBounds(230, 8, 75, 23);
            button2.SetBounds(311, 8, 75, 23);
            this.Controls.AddRange(new Control[] { EditText, Value, button1, button2 });
            this.ClientSize = new System.Drawing.Size(400, 200);
        }
    }
}
