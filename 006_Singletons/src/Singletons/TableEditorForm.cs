using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace Singletons
{
    /// <summary>
    /// Dialog with a grid of name and value columns plus an edit-button column. Items is public for
    /// the caller to set and read.
    /// </summary>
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
