/*
 * An options dialog built in code: a group box with four labels, four text boxes, a button and a
 * check box, with two buttons beneath it. A TorreLin_Settings instance is created with each form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace Singletons
{
    public sealed partial class OptionsForm : System.Windows.Forms.Form
    {
        private DordeVex.TorreLin_Settings settings = new DordeVex.TorreLin_Settings();
        private System.ComponentModel.IContainer components = null;
        public OptionsForm() {
            InitializeComponent();
        }
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox checkBox;

        /// <summary>
        /// Positions are fixed pixels inside the group box. The lowest child, the check box at y 75
        /// with height 24, ends at 99, within the box's height of 113.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox = new GroupBox();
            textBox1 = new TextBox();
            label1 = new Label();
            button1 = new Button();
            textBox2 = new TextBox();
            textBox3 = new TextBox();
            textBox4 = new TextBox();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            button2 = new Button();
            button3 = new Button();
            checkBox = new CheckBox();
            label1.SetBounds(8, 20, 100, 20);
            textBox1.SetBounds(114, 20, 150, 20);
            button1.SetBounds(270, 20, 75, 23);
            label2.SetBounds(351, 20, 100, 20);
            textBox2.SetBounds(8, 49, 150, 20);
            label3.SetBounds(164, 49, 100, 20);
            textBox3.SetBounds(270, 49, 150, 20);
            label4.SetBounds(8, 75, 100, 20);
            textBox4.SetBounds(114, 75, 150, 20);
            checkBox.SetBounds(270, 75, 150, 24);
            groupBox.Controls.AddRange(new Control[] { label1, textBox1, button1, label2, textBox2, label3, textBox3, label4, textBox4, checkBox });
            groupBox.SetBounds(8, 8, 465, 113);
            button2.SetBounds(8, 127, 75, 23);
            button3.SetBounds(89, 127, 75, 23);
            this.Controls.AddRange(new Control[] { groupBox, button2, button3 });
            this.ClientSize = new System.Drawing.Size(487, 200);
        }
    }
}
