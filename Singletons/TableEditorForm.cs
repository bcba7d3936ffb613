/*
 * Builds an item-editing dialog with a title label, a three-column grid (name, value and an edit
 * button), OK and Cancel buttons and a DataSet, laid out by fixed bounds. Items and originalItems
 * start null until assigned.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace Singletons
{
    public sealed class TableEditorForm : Form
    {
        private IContainer components;
        private DataGridView dgvItems;
        private Button btnOK;
        private Button btnCancel;
        private Label lblTitle;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colValue;
        private DataGridViewButtonColumn colEdit;
        public string[] Items;
        private DataSet dataSet;
        private string[] originalItems;

        public TableEditorForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is null unless something assigns it, so the null check prevents a
            // NullReferenceException on dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dgvItems = new DataGridView();
            btnOK = new Button();
            btnCancel = new Button();
            lblTitle = new Label();
            colName = new DataGridViewTextBoxColumn();
            colValue = new DataGridViewTextBoxColumn();
            colEdit = new DataGridViewButtonColumn();
            dataSet = new DataSet();
            lblTitle.SetBounds(8, 8, 100, 20);
            dgvItems.Columns.AddRange(colName, colValue, colEdit);
            dgvItems.SetBounds(114, 8, 400, 200);
            btnOK.SetBounds(520, 8, 75, 23);
            btnCancel.SetBounds(8, 214, 75, 23);
            this.Controls.AddRange(new Control[] { lblTitle, dgvItems, btnOK, btnCancel });
            this.ClientSize = new System.Drawing.Size(609, 251);
        }
    }
}
