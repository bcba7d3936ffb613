/*
 * A fixed-size form laid out with explicit SetBounds calls: a list box on the left and two buttons
 * side by side to its right.
 */
using System.Windows.Forms;
namespace Singletons
{
    public sealed partial class ListPickerForm : System.Windows.Forms.Form
    {
        private Button button1;
        private Button button2;
        private ListBox listBox1;
        private System.ComponentModel.IContainer components = null;
        public string Caption = "";

        public ListPickerForm()
        {
            InitializeComponent();
        }


        protected override void Dispose( bool disposing )
        {
            // Designer components are disposed only on an explicit Dispose, not on the finalizer
            // path.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }


        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            listBox1 = new ListBox();
            listBox1.SetBounds(8, 8, 150, 95);
            button1.SetBounds(164, 8, 75, 23);
            button2.SetBounds(245, 8, 75, 23);
            this.Controls.AddRange(new Control[] { listBox1, button1, button2 });
            this.ClientSize = new System.Drawing.Size(334, 200);
        }
    }
}
