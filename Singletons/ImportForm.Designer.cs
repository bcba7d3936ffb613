#pragma warning disable 1591

using System.Windows.Forms;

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

        private void InitializeComponent()
        {
            dataGridView = new DataGridView();
            button1 = new Button();
            button2 = new Button();
            button3 = new Button();
            openFileDialog = new OpenFileDialog();
            column1 = new DataGridViewTextBoxColumn();
            column2 = new DataGridViewTextBoxColumn();
            column3 = new DataGridViewTextBoxColumn();
            column4 = new DataGridViewTextBoxColumn();
            column5 = new DataGridViewTextBoxColumn();
            column6 = new DataGridViewTextBoxColumn();
            buttonColumn = new DataGridViewButtonColumn();
            checkColumn1 = new DataGridViewCheckBoxColumn();
            checkColumn2 = new DataGridViewCheckBoxColumn();
            checkColumn3 = new DataGridViewCheckBoxColumn();
            checkColumn4 = new DataGridViewCheckBoxColumn();
            checkColumn5 = new DataGridViewCheckBoxColumn();
            checkColumn6 = new DataGridViewCheckBoxColumn();
            checkColumn7 = new DataGridViewCheckBoxColumn();
            checkColumn8 = new DataGridViewCheckBoxColumn();
            checkColumn9 = new DataGridViewCheckBoxColumn();
            checkColumn10 = new DataGridViewCheckBoxColumn();
            dataGridView.Columns.AddRange(column1, column2, column3, column4, column5, column6, buttonColumn, checkColumn1, checkColumn2, checkColumn3, checkColumn4, checkColumn5, checkColumn6, checkColumn7, checkColumn8, checkColumn9, checkColumn10);
            dataGridView.SetBounds(8, 8, 400, 200);
            button1.SetBounds(414, 8, 75, 23);
            button2.SetBounds(495, 8, 75, 23);
            button3.SetBounds(576, 8, 75, 23);
            this.Controls.AddRange(new Control[] { dataGridView, button1, button2, button3 });
            this.ClientSize = new System.Drawing.Size(665, 222);
        }
    }
}
#pragma warning restore 1591
