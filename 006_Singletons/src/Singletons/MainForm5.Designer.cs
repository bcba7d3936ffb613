using Microsoft.Win32;
using System.ComponentModel;
using System.Data;
using System.Drawing.Design;
using System.Drawing.Printing;
using System.Printing;
using System.Threading;
using System.Windows.Forms;
using DordeVex;
using DPFP;
using DPFP.Capture;
using System.Management;
using Neodynamic.SDK.Barcode;

namespace Singletons
{
    public sealed partial class MainForm5 : System.Windows.Forms.Form
    {
        private bool flagEnabled;
        private string currentText;
        private DordeVex.TorreLin_LocalSettings localSettings;
        private System.ComponentModel.ComponentResourceManager resources;
        private DordeVex.TorreLin_Settings settings;
        private ResourceHandle resourceHandle;
        private PadSession[] padSessions;
        private AppState appState;
        private string selectedText;
        private int firstIndex;
        private int secondIndex;
        private string[] values;
        private int counter;
        private ItemValue firstItem;
        private ItemValue secondItem;
        private string lastText;
        private static ImageArchive archive = new ImageArchive();

        public MainForm5(ResourceHandle a)
        {
            flagEnabled = ResourceStore.dik(6240) != 0;
            currentText = "";
            selectedText = "";
            firstIndex = ResourceStore.dik(6244);
            secondIndex = ResourceStore.dik(6248);
            values = new string[ResourceStore.dik(6252)];
            counter = ResourceStore.dik(6256);
            firstItem = new ItemValue();
            secondItem = new ItemValue();
            localSettings = new DordeVex.TorreLin_LocalSettings();
            settings = new DordeVex.TorreLin_Settings();
            appState = new AppState();
            SingletonHolder379.mdn(localSettings);
            resources = new System.ComponentModel.ComponentResourceManager(typeof(DordeVex.Language));
            resourceHandle = a;
            InitializeComponent();
            toolStrip3.Renderer = new ToolbarRenderer();
            toolStrip2.Renderer = new ToolbarRenderer();
            toolStrip1.Renderer = new ToolbarRenderer();
            bindingNavigator.Renderer = new ToolbarRenderer();
            SetupEditor();
            appState.handle = resourceHandle;
            StaticHolder167.ppf(panel2, ResourceStore.dik(6260) != 0);
            StaticHolder167.ppf(panel3, ResourceStore.dik(6264) != 0);
            panel2.Dock = (System.Windows.Forms.DockStyle)ResourceStore.dik(6268);
            panel3.Dock = (System.Windows.Forms.DockStyle)ResourceStore.dik(6272);
            SetupLayout();
            padSession.efj(InstanceHolder121.msb(resources, LabelResourceStore.dim(19526)));
        }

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

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private System.Windows.Forms.ToolStripMenuItem menuItem9;
        private System.Windows.Forms.ToolStripMenuItem menuItem10;
        private System.Windows.Forms.ToolStripMenuItem menuItem11;
        private System.Windows.Forms.ToolStripMenuItem menuItem12;
        private System.Windows.Forms.ToolStripMenuItem menuItem13;
        private System.Windows.Forms.ToolStripMenuItem menuItem14;
        private System.Windows.Forms.ToolStripMenuItem menuItem15;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Data.DataSet dataSet;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.ToolStripMenuItem menuItem16;
        private ItemValue currentItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolButton1;
        private System.Windows.Forms.ToolStripButton toolButton2;
        private System.Windows.Forms.ToolStripSeparator toolSeparator1;
        private System.Windows.Forms.ToolStripButton toolButton3;
        private System.Windows.Forms.ToolStripButton toolButton4;
        private System.Windows.Forms.ToolStripSeparator toolSeparator2;
        private System.Windows.Forms.ToolStripButton toolButton5;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripComboBox toolComboBox1;
        private System.Windows.Forms.ToolStripMenuItem menuItem17;
        private System.Windows.Forms.ToolStripMenuItem menuItem18;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.ToolStripMenuItem menuItem19;
        private System.Windows.Forms.ToolStripMenuItem menuItem20;
        private System.Windows.Forms.ToolStripMenuItem menuItem21;
        private System.Windows.Forms.ToolStripMenuItem menuItem22;
        private System.Windows.Forms.ToolStripMenuItem menuItem23;
        private System.Windows.Forms.ToolStripMenuItem menuItem24;
        private System.Windows.Forms.ToolStripMenuItem menuItem25;
        private System.Windows.Forms.ToolStripMenuItem menuItem26;
        private System.Windows.Forms.ToolStripMenuItem menuItem27;
        private System.Windows.Forms.ToolStripMenuItem menuItem28;
        private System.Windows.Forms.ToolStripMenuItem menuItem29;
        private System.Windows.Forms.ToolStripMenuItem menuItem30;
        private System.Windows.Forms.ToolStripButton toolButton6;
        private System.Windows.Forms.ToolStripButton toolButton7;
        private System.Windows.Forms.ToolStripButton toolButton8;
        private System.Windows.Forms.ToolStripSeparator toolSeparator3;
        private System.Windows.Forms.ToolStripSplitButton toolSplitButton;
        private System.Windows.Forms.ToolStripMenuItem menuItem31;
        private System.Windows.Forms.ToolStripMenuItem menuItem32;
        private System.Windows.Forms.ToolStripMenuItem menuItem33;
        private System.Windows.Forms.ToolStripMenuItem menuItem34;
        private System.Windows.Forms.ToolStripButton toolButton9;
        private System.Windows.Forms.ToolStripSeparator toolSeparator4;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.ToolStripComboBox toolComboBox2;
        private System.Windows.Forms.ToolStripLabel toolLabel1;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.ToolStripButton toolButton10;
        private System.Windows.Forms.ToolStripLabel toolLabel2;
        private System.Windows.Forms.ToolStripButton toolButton11;
        private System.Windows.Forms.ToolStripButton toolButton12;
        private System.Windows.Forms.ToolStripSeparator toolSeparator5;
        private System.Windows.Forms.ToolStripTextBox toolTextBox;
        private System.Windows.Forms.ToolStripSeparator toolSeparator6;
        private System.Windows.Forms.ToolStripButton toolButton13;
        private System.Windows.Forms.ToolStripButton toolButton14;
        private System.Windows.Forms.ToolStripSeparator toolSeparator7;
        private System.Windows.Forms.ToolStripButton toolButton15;
        private System.Windows.Forms.ToolStripButton toolButton16;
        private System.Windows.Forms.ToolStripButton toolButton17;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.Button button4;
        private PadSession padSession;
        private System.Windows.Forms.ToolStripMenuItem menuItem35;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.ToolStripMenuItem menuItem36;
        private System.Windows.Forms.ToolStripMenuItem menuItem37;
        private System.Windows.Forms.ToolStripMenuItem menuItem38;
        private System.Windows.Forms.ToolStripMenuItem menuItem39;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ListBox listBox;
        private System.Windows.Forms.PropertyGrid propertyGrid;
        private System.Windows.Forms.ToolStripButton toolButton18;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.ToolStripMenuItem menuItem40;
        private System.Windows.Forms.ToolStripMenuItem menuItem41;
        private System.Windows.Forms.ToolStripMenuItem menuItem42;
        private System.Windows.Forms.ToolStripMenuItem menuItem43;
    }
}
