using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DordeVex;

namespace Singletons
{
    public sealed partial class EncodeSettingsForm : Form
    {
		public TorreLin_LocalSettings Settings;

		private List<EncodeDevice> dqe;
		private bool dqf;
		private IContainer dqg;
		private TabControl dqh;
		private TabPage dqi;
		private GroupBox dqj;
		private TextBox dqk;
		private Label dql;
		private TextBox dqm;
		private Label dqn;
		private GroupBox dqo;
		private TextBox dqp;
		private Label dqq;
		private TextBox dqr;
		private Label dqs;
		private GroupBox dqt;
		private TextBox dqu;
		private Label dqv;
		private TextBox dqw;
		private Label dqx;
		private TabPage dqy;
		private ComboBox dqz;
		private Button dra;
		private Button drb;
		private Button drc;
		private Label drd;
		private TextBox dre;
		private Label drf;
		private Label drg;
		private TextBox drh;
		private Label dri;
		private TextBox drj;
		private Label drk;
		private TextBox drl;
		private Label drm;
		private TextBox drn;
		private Label dro;
		private TextBox drp;
		private Label drq;
		private TextBox drr;
		private Label drs;
		private TextBox drt;
		private GroupBox dru;
		private Button drv;
		private Button drw;
		private Button drx;
		private Button dry;
		private Button drz;
		private Button dsa;
		private Button dsb;
		private Button dsc;

		public EncodeSettingsForm(TorreLin_LocalSettings settings)
		{
			dqe = new List<EncodeDevice>();
			dqf = (ResourceStore.dik(10560) != 0);
			dqg = null;
			Settings = settings;
			// dsd() must run first, because the font and layout pass below walks dqh.TabPages and
			// Controls.
			dsd();
			Holder246.kii(this, FontResolver.oql(CultureContext.ixk()));
			foreach (TabPage page in dqh.TabPages)
			{
				Holder246.kii(page, LayoutSource.opj(CultureContext.ixk()));
				foreach (Control label in page.Controls)
				{
					// The Label test is turned into 1 or 0 and compared with a stored value. That
					// value decides which controls get the text setting.
					if ((StaticHolder259.pwz(label) == typeof(Label) ? 1 : 0) != ResourceStore.dik(10564))
						InstanceHolder272.nen(label, TextResources.onn(CultureContext.ixk()));
				}
			}
			// Only top-level controls and the direct children of a top-level GroupBox are visited.
			// Controls nested deeper are not touched here.
			foreach (Control label1 in Controls)
			{
				if (StaticHolder259.pwz(label1) == typeof(GroupBox))
				{
					Holder246.kii(label1, LayoutSource.opj(CultureContext.ixk()));
					foreach (Control control in ((GroupBox)label1).Controls)
					{
						if ((StaticHolder259.pwz(control) == typeof(Label) ? 1 : 0) != ResourceStore.dik(10572))
							InstanceHolder272.nen(control, TextResources.onn(CultureContext.ixk()));
					}
				}
				if ((StaticHolder259.pwz(label1) == typeof(Label) ? 1 : 0) != ResourceStore.dik(10576))
					InstanceHolder272.nen(label1, TextResources.onn(CultureContext.ixk()));
			}
			// dqe and dqz are filled together, so a combo index also indexes dqe.
			foreach (EncodeDevice encodeDevice in DeviceArray.ohe(Settings))
			{
				dqe.Add(encodeDevice);
				dqz.Items.Add(Holder276.kks(encodeDevice));
			}
			// With no devices, nothing is selected and SelectedIndex stays at -1.
			if (dqz.Items.Count > 0)
				dqz.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && dqg != null)
				dqg.Dispose();
			base.Dispose(disposing);
		}
    }
}
