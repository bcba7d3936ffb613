/*
 * Builds a window that shows channel paths and styles itself from application settings. The
 * constructor keeps the channels, builds the controls in InitializeComponent, colours the form,
 * its group boxes and their direct children, and then places each channel in the list box or the
 * combo box. deviceEntries is filled only alongside deviceListBox, so the two stay index-aligned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Singletons
{
    public sealed partial class DeviceListForm : Form
    {
		/// <summary>
		/// Per-row state for a deviceListBox item. The constructor creates one for each channel
		/// that goes to the list box.
		/// </summary>
		internal sealed class DeviceEntry
		{
			public bool isSelected;

            public string name;
			public string path;
			public string address;
			public string description;
			public int index;

			/// <summary>
			/// Defaults come from stored values and a label resource. For channels, only path is
			/// overwritten later.
			/// </summary>
			public DeviceEntry()
			{
				// isSelected and index start from stored values rather than constants, so every
				// new entry follows whatever those values hold.
				isSelected = (ResourceStore.dik(10992) != 0);
				name = "";
				path = "";
				address = "";
				description = LabelResourceStore.dim(3055);
				index = ResourceStore.dik(10996);
			}
		}

		/// <summary>
		/// Position i matches deviceListBox.Items[i] because both are appended together. Any later
		/// insert or removal has to touch both to keep that pairing.
		/// </summary>
		private List<DeviceEntry> deviceEntries;

		private DataSet deviceDataSet;

		private ComponentResourceManager resources;
		private IContainer components;
		private Button dsv;
		private TextBox dsw;
		private ListBox deviceListBox;
		private Label dsy;
		private Label dsz;
		private Label dta;
		private TextBox dtb;
		private Button dtc;
		private FolderBrowserDialog folderBrowserDialog;
		private OpenFileDialog openFileDialog;
		private GroupBox deviceGroupBox;
		private CheckBox dtg;
		private Label dth;
		private ComboBox channelComboBox;
		private Button dtj;
		private Button dtk;
		private ProgressBar progressBar;
		private Label dtm;
		private TextBox dtn;
		private ChannelDefinition[] channelDefinitions;

		/// <summary>
		/// channels is kept as channelDefinitions and is also iterated below. A null array throws at the foreach.
		/// </summary>
		public DeviceListForm(ChannelDefinition[] channels, DataSet dataSet)
		{
			deviceEntries = new List<DeviceEntry>();
			components = null;
			resources = new ComponentResourceManager(typeof(DordeVex.Language));
			channelDefinitions = channels;
			deviceDataSet = dataSet;
			// InitializeComponent has to run before the colour pass and the channel loop, because
			// both read controls that are null until it creates them.
			InitializeComponent();
			this.BackColor = DordeVex.Properties.Settings.Default.BoxBackColor;
			foreach (Control group in Controls)
			{
				if (group.GetType() == typeof(GroupBox))
				{
					group.BackColor = DordeVex.Properties.Settings.Default.DesignBackColor;
					foreach (Control control in ((GroupBox)group).Controls)
					{
						// A Label yields 1 and any other control 0. With a stored value of 0 only
						// labels are recoloured, with 1 only non-labels, and with any other value
						// every control.
						if ((control.GetType() == typeof(Label) ? 1 : 0) != ResourceStore.dik(10952))
							control.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
					}
				}
				if ((group.GetType() == typeof(Label) ? 1 : 0) != ResourceStore.dik(10956))
					group.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
			}
			// Each channel goes either to deviceListBox, with a DeviceEntry added to deviceEntries in the same order,
			// or to channelComboBox, depending on how GetKind() compares with a stored value. Entries in channelComboBox get
			// no DeviceEntry.
			foreach (ChannelDefinition channel in channels)
			{
				// Worked case: if ResourceStore.dik(10968) is 0, a channel whose kind equals the
				// 10964 value goes to the list. If it is 1, such a channel goes to the combo box
				// instead.
				if ((channel.GetKind() == ResourceStore.dik(10964) ? 1 : 0) != ResourceStore.dik(10968))
				{
					DeviceEntry entry = new DeviceEntry();
					entry.path = channel.GetPath();
					deviceEntries.Add(entry);
					deviceListBox.Items.Add(channel.GetPath());
				}
				else
				{
					channelComboBox.Items.Add(channel.GetPath());
				}
			}
			// When deviceListBox is empty nothing is selected, and deviceGroupBox.Enabled is set from a
			// stored flag instead.
			if (deviceListBox.Items.Count > 0)
				deviceListBox.SelectedIndex = 0;
			else
				deviceGroupBox.Enabled = ResourceStore.dik(10988) != 0;
		}

		/// <summary>
		/// While components stays null, as the constructor leaves it, only base.Dispose does any
		/// work.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
        }

		/// <summary>
		/// Bounds inside deviceGroupBox are relative to the group box. For example, channelComboBox
		/// ends at 76+21=97, which fits inside the box's height of 111.
		/// </summary>
		private void InitializeComponent()
		{
			deviceDataSet = new DataSet();
			dsv = new Button();
			dsw = new TextBox();
			deviceListBox = new ListBox();
			dsy = new Label();
			dsz = new Label();
			dta = new Label();
			dtb = new TextBox();
			dtc = new Button();
			folderBrowserDialog = new FolderBrowserDialog();
			openFileDialog = new OpenFileDialog();
			deviceGroupBox = new GroupBox();
			dtg = new CheckBox();
			dth = new Label();
			channelComboBox = new ComboBox();
			dtj = new Button();
			dtk = new Button();
			progressBar = new ProgressBar();
			dtm = new Label();
			dtn = new TextBox();
			deviceListBox.SetBounds(8, 8, 150, 95);
			dsy.SetBounds(8, 20, 100, 20);
			dsw.SetBounds(114, 20, 150, 20);
			dsz.SetBounds(270, 20, 100, 20);
			dtb.SetBounds(376, 20, 150, 20);
			dtc.SetBounds(8, 46, 75, 23);
			dta.SetBounds(89, 46, 100, 20);
			dtg.SetBounds(195, 46, 150, 24);
			dth.SetBounds(351, 46, 100, 20);
			channelComboBox.SetBounds(8, 76, 150, 21);
			deviceGroupBox.Controls.AddRange(new Control[] { dsy, dsw, dsz, dtb, dtc, dta, dtg, dth, channelComboBox });
			deviceGroupBox.SetBounds(8, 109, 540, 111);
			progressBar.SetBounds(8, 226, 200, 23);
			dtm.SetBounds(214, 226, 100, 20);
			dtn.SetBounds(320, 226, 150, 20);
			dsv.SetBounds(476, 226, 75, 23);
			dtj.SetBounds(8, 255, 75, 23);
			dtk.SetBounds(89, 255, 75, 23);
			this.Controls.AddRange(new Control[] { deviceListBox, deviceGroupBox, progressBar, dtm, dtn, dsv, dtj, dtk });
			this.ClientSize = new System.Drawing.Size(565, 292);
		}
    }
}
