/*
 * Shows a given message in a text box with an OK button.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Singletons
{
    public sealed partial class TextViewerForm : Form
    {
        private TextBox txtMessage;
        private Button btnOK;
        private IContainer components = null;

        public TextViewerForm(string str_Message)
        {
            InitializeComponent();
            // Must come after InitializeComponent, because txtMessage is null until that method
            // creates it.
            txtMessage.Text = str_Message;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtMessage = new TextBox();
            btnOK = new Button();
            txtMessage.SetBounds(8, 8, 150, 20);
            btnOK.SetBounds(164, 8, 75, 23);
            this.Controls.AddRange(new Control[] { txtMessage, btnOK });
            this.ClientSize = new System.Drawing.Size(300, 200);
        }
    }

}
