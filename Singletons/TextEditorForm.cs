/*
 * A rich-text editing form: a ToolStripContainer fills the form, holding two toolstrips on top and
 * EditorBox filling its content panel. The font accessors read and write two combo boxes:
 * toolStripfonts holds the font name, and toolStripfonte holds the size as text. They return null
 * or 0 when nothing is chosen.
 */
using System.Windows.Forms;

namespace Singletons
{
    public sealed partial class TextEditorForm : System.Windows.Forms.Form
    {
        public bool IsModified;
        public System.Windows.Forms.RichTextBox EditorBox;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripComboBox toolStripfonte;
        private System.Windows.Forms.ToolStripComboBox toolStripfonts;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.ComponentModel.IContainer components = null;

        public TextEditorForm()
        {
            InitializeComponent();
        }

        public TextEditorForm(string text)
        {
            InitializeComponent();
            // Set after InitializeComponent, because EditorBox only exists once that call has run.
            EditorBox.Text = text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }//end Dispose

        public string GetFontName()
        {
            if (toolStripfonts == null) return null;
            int i = toolStripfonts.SelectedIndex;
            // With no selection the method returns null rather than an item.
            if (i == -1) return null;
            return (string)toolStripfonts.SelectedItem;
        }

        public void SetFontName(string value)
        {
            if (toolStripfonts == null) return;
            int i = -1;
            // FindStringExact returns -1 when no item matches, and a null name keeps -1, so in
            // either case the selection is cleared.
            if (value != null) i = toolStripfonts.FindStringExact(value, -1);
            toolStripfonts.SelectedIndex = i;
        }

        public int GetFontSize()
        {
            // Empty text reads as 0; any other text that is not an integer makes int.Parse throw
            // FormatException.
            if (toolStripfonte.Text == "") return 0;
            return int.Parse(toolStripfonte.Text);
        }

        public void SetFontSize(int value)
        {
            if (toolStripfonte == null) return;
            // Stored as decimal text, the form that GetFontSize parses back.
            toolStripfonte.Text = value.ToString();
        }

        private void InitializeComponent()
        {
            EditorBox = new RichTextBox();
            toolStripContainer1 = new ToolStripContainer();
            toolStrip1 = new ToolStrip();
            toolStripfonte = new ToolStripComboBox();
            toolStripfonts = new ToolStripComboBox();
            toolStripButton1 = new ToolStripButton();
            toolStripButton2 = new ToolStripButton();
            toolStripButton3 = new ToolStripButton();
            toolStripButton4 = new ToolStripButton();
            colorDialog1 = new ColorDialog();
            toolStripButton5 = new ToolStripButton();
            toolStripButton6 = new ToolStripButton();
            toolStripButton7 = new ToolStripButton();
            toolStrip2 = new ToolStrip();
            toolStripButton8 = new ToolStripButton();
            toolStripButton9 = new ToolStripButton();
            toolStripContainer1.Dock = DockStyle.Fill;
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripfonts, toolStripfonte, toolStripButton1, toolStripButton2, toolStripButton3, toolStripButton4, toolStripButton5, toolStripButton6, toolStripButton7 });
            toolStrip2.Items.AddRange(new ToolStripItem[] { toolStripButton8, toolStripButton9 });
            toolStripContainer1.TopToolStripPanel.Controls.AddRange(new Control[] { toolStrip1, toolStrip2 });
            EditorBox.Dock = DockStyle.Fill;
            toolStripContainer1.ContentPanel.Controls.Add(EditorBox);
            this.Controls.Add(toolStripContainer1);
            this.ClientSize = new System.Drawing.Size(500, 350);
        }
    }//end class
}
