/*
 * A three-tab options dialog built in code, with the tab control docked to fill the form. The
 * first tab holds a group box of three radio buttons, so checking one clears the other two. The
 * second tab holds a label and a text box, and the third tab is left empty.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace Singletons
{
    public sealed partial class TabbedOptionsForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.TextBox textBox;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;

        public TabbedOptionsForm()
        {
            // This creates and places every control; none of the control fields is set before this
            // call.
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            groupBox = new GroupBox();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            radioButton3 = new RadioButton();
            label = new Label();
            textBox = new TextBox();
            tabControl = new TabControl();
            tabPage1 = new TabPage();
            tabPage2 = new TabPage();
            tabPage3 = new TabPage();
            tabControl.Dock = DockStyle.Fill;
            radioButton1.SetBounds(8, 20, 110, 24);
            radioButton2.SetBounds(124, 20, 110, 24);
            radioButton3.SetBounds(240, 20, 110, 24);
            groupBox.Controls.AddRange(new Control[] { radioButton1, radioButton2, radioButton3 });
            groupBox.SetBounds(8, 8, 364, 58);
            tabPage1.Controls.Add(groupBox);
            label.SetBounds(8, 8, 100, 20);
            textBox.SetBounds(114, 8, 150, 20);
            tabPage2.Controls.AddRange(new Control[] { label, textBox });
            tabControl.TabPages.AddRange(new TabPage[] { tabPage1, tabPage2, tabPage3 });
            this.Controls.Add(tabControl);
            this.ClientSize = new System.Drawing.Size(420, 260);
        }
    }
}
