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

        public delegate void SelectionChangedHandler(object sender, gl Fe);
        /// <summary>
        /// Synchronized locks on this instance, so concurrent add and remove calls cannot lose a
        /// handler.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public void AddSelectionChanged(SelectionChangedHandler value) { selectionChanged = (SelectionChangedHandler)System.Delegate.Combine(selectionChanged, value); }
        /// <summary>
        /// Removing a handler that was never added leaves the list unchanged. Removing the last one
        /// leaves selectionChanged null.
        /// </summary>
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
        private SelectionChangedHandler selectionChanged;

        /// <summary>
        /// A null list throws in the foreach. Items keep their given order and duplicates are kept.
        /// Sorted is only assigned when the count exceeds the ResourceStore.dik(7220) threshold,
        /// and setting it to true re-sorts the items already added.
        /// </summary>
        public ListSelectionForm(List<string> listDatasources)
        {
            this.InitializeComponent();
            // populate the list box
            foreach (string item in listDatasources)
                this.listBox1.Items.Add(item);
            if (this.listBox1.Items.Count > ResourceStore.dik(7220))
                this.listBox1.Sorted = ResourceStore.dik(7228) != 0;
        }
    }
}
