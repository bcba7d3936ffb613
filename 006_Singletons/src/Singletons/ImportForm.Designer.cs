#pragma warning disable 1591

namespace Singletons
{
    public sealed partial class ImportForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ImportForm(ResourceHandle a) {
            resourceHandle = a;
            InitializeComponent();
        }
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.DataGridViewTextBoxColumn column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn column6;
        private System.Windows.Forms.DataGridViewButtonColumn buttonColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn9;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkColumn10;

        private ResourceHandle resourceHandle;
        private System.Data.DataSet dataSet = new System.Data.DataSet();
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore 1591
