/*
 * Lists the given entries by name in a ListView with two buttons beside it. The constructor builds
 * the controls first and then adds one row per entry. Dispose releases the component container
 * only when disposing.
 */
using System.Windows.Forms;
namespace Singletons
{
    public sealed partial class ItemListForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        System.ComponentModel.Container components;
        //构造函数
        public ItemListForm(System.Collections.ArrayList lsfilename)
        {
            components = null;
            // This must run before the loop, because listView1 is only created here; adding rows
            // earlier would throw NullReferenceException.
            InitializeComponent();

            ListViewItem it = null;
            // Every element must be a ListItemSource, or the foreach cast throws
            // InvalidCastException. An empty list leaves the view empty. Tag keeps the source
            // object so a chosen row maps back to it.
            foreach (ListItemSource lst in lsfilename)
            {
                it = new ListViewItem(lst.name);
                it.Tag = lst;
                listView1.Items.Add(it);
            }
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

        /// <summary>
        /// The layout runs left to right: the list spans x 8 to 308, then buttons at 314 and 395,
        /// each 75 wide, ending at 470 inside the 484-wide client area.
        /// </summary>
        private void InitializeComponent()
        {
            button1 = new Button();
            button2 = new Button();
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            listView1.SetBounds(8, 8, 300, 150);
            button1.SetBounds(314, 8, 75, 23);
            button2.SetBounds(395, 8, 75, 23);
            this.Controls.AddRange(new Control[] { listView1, button1, button2 });
            this.ClientSize = new System.Drawing.Size(484, 200);
        }
    }
}
