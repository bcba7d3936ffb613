/*
 * Shows the given data-source names in listBox1, above a group box of further lists, text boxes,
 * radio buttons and buttons, with two buttons below. All controls are created and placed in code.
 * Subscribers to SelectionChangedHandler are managed through explicit add and remove methods that
 * combine into one private delegate field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Singletons
{
    public sealed partial class ListSelectionForm : System.Windows.Forms.Form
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

        public delegate void SelectionChangedHandler(object sender, SelectionChangedEventArgs e);
        /// <summary>
        /// Synchronized locks the instance during each add or remove, so concurrent calls cannot
        /// overwrite each other's combined delegate. Combining with a null field yields just the
        /// new handler.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void AddSelectionChanged(SelectionChangedHandler value) { selectionChanged = (SelectionChangedHandler)System.Delegate.Combine(selectionChanged, value); }
        [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void RemoveSelectionChanged(SelectionChangedHandler value) { selectionChanged = (SelectionChangedHandler)System.Delegate.Remove(selectionChanged, value); }

        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        /// <summary>
        /// This holds the combined multicast delegate and is null when no handler is attached;
        /// removing the last handler sets it back to null.
        /// </summary>
        private SelectionChangedHandler selectionChanged;

        public ListSelectionForm(List<string> listDatasources)
        {
            // This must precede the loop, because listBox1 is null until it is created here.
            this.InitializeComponent();
            // populate the list box
            foreach (string item in listDatasources)
                this.listBox1.Items.Add(item);
            // Sorted is assigned only when the item count is greater than the stored threshold.
            // Its value is true when the second stored value is nonzero. An empty input list never
            // reaches this assignment unless the threshold is negative.
            if (this.listBox1.Items.Count > ResourceStore.dik(7220))
                this.listBox1.Sorted = ResourceStore.dik(7228) != 0;
        }

        private void InitializeComponent()
        {
            listBox1 = new ListBox();
            groupBox = new GroupBox();
            label1 = new Label();
            listBox2 = new ListBox();
            label2 = new Label();
            textBox1 = new TextBox();
            label3 = new Label();
            radioButton1 = new RadioButton();
            radioButton2 = new RadioButton();
            button1 = new Button();
            textBox2 = new TextBox();
            button2 = new Button();
            button3 = new Button();
            button4 = new Button();
            button5 = new Button();
            button6 = new Button();
            listBox1.SetBounds(8, 8, 150, 95);
            label1.SetBounds(8, 20, 100, 20);
            listBox2.SetBounds(114, 20, 150, 95);
            label2.SetBounds(270, 20, 100, 20);
            textBox1.SetBounds(376, 20, 150, 20);
            label3.SetBounds(8, 121, 100, 20);
            radioButton1.SetBounds(114, 121, 110, 24);
            radioButton2.SetBounds(230, 121, 110, 24);
            textBox2.SetBounds(346, 121, 150, 20);
            button1.SetBounds(8, 151, 75, 23);
            button2.SetBounds(89, 151, 75, 23);
            button3.SetBounds(170, 151, 75, 23);
            button4.SetBounds(251, 151, 75, 23);
            groupBox.Controls.AddRange(new Control[] { label1, listBox2, label2, textBox1, label3, radioButton1, radioButton2, textBox2, button1, button2, button3, button4 });
            groupBox.SetBounds(8, 109, 540, 188);
            button5.SetBounds(8, 303, 75, 23);
            button6.SetBounds(89, 303, 75, 23);
            this.Controls.AddRange(new Control[] { listBox1, groupBox, button5, button6 });
            this.ClientSize = new System.Drawing.Size(562, 340);
        }
    }
}
