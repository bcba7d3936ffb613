using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Singletons
{
    public sealed partial class DeviceListForm : Form
    {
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
				isSelected = (ResourceStore.dik(10992) != 0);
				name = "";
				path = "";
				address = "";
				description = LabelResourceStore.dim(3055);
				index = ResourceStore.dik(10996);
			}
		}

		private List<DeviceEntry> dsr;

		private DataSet dss;

		private ComponentResourceManager dst;
		private IContainer dsu;
		private Button dsv;
		private TextBox dsw;
		private ListBox dsx;
		private Label dsy;
		private Label dsz;
		private Label dta;
		private TextBox dtb;
		private Button dtc;
		private FolderBrowserDialog dtd;
		private OpenFileDialog dte;
		private GroupBox dtf;
		private CheckBox dtg;
		private Label dth;
		private ComboBox dti;
		private Button dtj;
		private Button dtk;
		private ProgressBar dtl;
		private Label dtm;
		private TextBox dtn;
		private ChannelDefinition[] dsq;

		/// <summary>
		/// channels is kept as dsq and is also iterated below. A null array throws at the foreach.
		/// </summary>
		public DeviceListForm(ChannelDefinition[] channels, DataSet dataSet)
		{
			dsr = new List<DeviceEntry>();
			dsu = null;
			dst = new ComponentResourceManager(typeof(DordeVex.Language));
			dsq = channels;
			dss = dataSet;
			dto();
			this.BackColor = DordeVex.Properties.Settings.Default.BoxBackColor;
			foreach (Control group in Controls)
			{
				if (group.GetType() == typeof(GroupBox))
				{
					group.BackColor = DordeVex.Properties.Settings.Default.DesignBackColor;
					foreach (Control control in ((GroupBox)group).Controls)
					{
						if ((control.GetType() == typeof(Label) ? 1 : 0) != ResourceStore.dik(10952))
							control.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
					}
				}
				if ((group.GetType() == typeof(Label) ? 1 : 0) != ResourceStore.dik(10956))
					group.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
			}
			// Each channel goes either to dsx, with a DeviceEntry added to dsr in the same order,
			// or to dti, depending on how eev() compares with a stored value. Entries in dti get
			// no DeviceEntry.
			foreach (ChannelDefinition channel in channels)
			{
				if (((int)channel.eev() == ResourceStore.dik(10964) ? 1 : 0) != ResourceStore.dik(10968))
				{
					DeviceEntry entry = new DeviceEntry();
					entry.path = channel.eez();
					dsr.Add(entry);
					dsx.Items.Add(channel.eez());
				}
				else
				{
					dti.Items.Add(channel.eez());
				}
			}
			// When dsx is empty nothing is selected, and dtf.Enabled is set from a
			// stored flag instead.
			if (dsx.Items.Count > 0)
				dsx.SelectedIndex = 0;
			else
				dtf.Enabled = ResourceStore.dik(10988) != 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && dsu != null)
				dsu.Dispose();
			base.Dispose(disposing);
        }

		private void dto()
		{
			dss = new DataSet();
			dsv = new Button();
			dsw = new TextBox();
			dsx = new ListBox();
			dsy = new Label();
			dsz = new Label();
			dta = new Label();
			dtb = new TextBox();
			dtc = new Button();
			dtd = new FolderBrowserDialog();
			dte = new OpenFileDialog();
			dtf = new GroupBox();
			dtg = new CheckBox();
			dth = new Label();
			dti = new ComboBox();
			dtj = new Button();
			dtk = new Button();
			dtl = new ProgressBar();
			dtm = new Label();
			dtn = new TextBox();
			dsx.SetBounds(8, 8, 150, 95);
			dsy.SetBounds(8, 20, 100, 20);
			dsw.SetBounds(114, 20, 150, 20);
			dsz.SetBounds(270, 20, 100, 20);
			dtb.SetBounds(376, 20, 150, 20);
			dtc.SetBounds(8, 46, 75, 23);
			dta.SetBounds(89, 46, 100, 20);
			dtg.SetBounds(195, 46, 150, 24);
			dth.SetBounds(351, 46, 100, 20);
			dti.SetBounds(8, 76, 150, 21);
			dtf.Controls.AddRange(new Control[] { dsy, dsw, dsz, dtb, dtc, dta, dtg, dth, dti });
			dtf.SetBounds(8, 109, 540, 111);
			dtl.SetBounds(8, 226, 200, 23);
			dtm.SetBounds(214, 226, 100, 20);
			dtn.SetBounds(320, 226, 150, 20);
			dsv.SetBounds(476, 226, 75, 23);
			dtj.SetBounds(8, 255, 75, 23);
			dtk.SetBounds(89, 255, 75, 23);
			this.Controls.AddRange(new Control[] { dsx, dtf, dtl, dtm, dtn, dsv, dtj, dtk });
			this.ClientSize = new System.Drawing.Size(565, 292);
		}
    }
}
