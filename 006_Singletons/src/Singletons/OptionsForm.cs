using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace Singletons
{
    public sealed partial class OptionsForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so settings already exists when
        /// InitializeComponent runs. Each form gets its own instance.
        /// </summary>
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
    }
}
