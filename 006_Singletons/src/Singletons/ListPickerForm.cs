using System.Windows.Forms;
namespace Singletons
{
    public sealed partial class ListPickerForm : System.Windows.Forms.Form
    {
        private Button button1;
        private Button button2;
        private ListBox listBox1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Defaults to an empty string, so readers need not check for null.
        /// </summary>
        public string Caption = "";

        public ListPickerForm()
        {
            InitializeComponent();
        }


        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // Guarded because components starts as null.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

    }
}
