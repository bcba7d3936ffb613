/*
 * Builds a two-tab settings window for encode devices, backed by a TorreLin_LocalSettings object.
 * The constructor keeps the settings reference and builds the tabs in InitializeComponent. It then
 * colours tab pages, top-level group boxes and their direct children from application settings.
 * Finally it copies Settings.EncodeDevices into encodeDevices and deviceComboBox in step.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DordeVex;

namespace Singletons
{
    public sealed partial class EncodeSettingsForm : Form
    {
		public TorreLin_LocalSettings Settings;

		/// <summary>
		/// Index-aligned with deviceComboBox.Items, so SelectedIndex can be used directly as an
		/// index here.
		/// </summary>
		private List<EncodeDevice> encodeDevices;
		private bool dqf;
		private IContainer components;
		private TabControl tabControl;
		private TabPage deviceTabPage;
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
		private ComboBox deviceComboBox;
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
			encodeDevices = new List<EncodeDevice>();
			dqf = (ResourceStore.dik(10560) != 0);
			components = null;
			Settings = settings;
			// InitializeComponent() must run first, because the font and layout pass below walks tabControl.TabPages and
			// Controls.
			InitializeComponent();
			this.BackColor = DordeVex.Properties.Settings.Default.BoxBackColor;
			foreach (TabPage page in tabControl.TabPages)
			{
				page.BackColor = DordeVex.Properties.Settings.Default.DesignBackColor;
				foreach (Control label in page.Controls)
				{
					// The Label test is turned into 1 or 0 and compared with a stored value. That
					// value decides which controls get the text setting.
					if ((label.GetType() == typeof(Label) ? 1 : 0) != ResourceStore.dik(10564))
						label.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
				}
			}
			// Only top-level controls and the direct children of a top-level GroupBox are visited.
			// Controls nested deeper are not touched here.
			foreach (Control label1 in Controls)
			{
				if (label1.GetType() == typeof(GroupBox))
				{
					label1.BackColor = DordeVex.Properties.Settings.Default.DesignBackColor;
					foreach (Control control in ((GroupBox)label1).Controls)
					{
						if ((control.GetType() == typeof(Label) ? 1 : 0) != ResourceStore.dik(10572))
							control.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
					}
				}
				// Worked case: if ResourceStore.dik(10576) is 0, only labels pass (1 != 0). If it
				// is 1, only non-labels pass, and any other value lets every control through.
				if ((label1.GetType() == typeof(Label) ? 1 : 0) != ResourceStore.dik(10576))
					label1.ForeColor = DordeVex.Properties.Settings.Default.FieldTextColor;
			}
			// encodeDevices and deviceComboBox are filled together, so a combo index also indexes encodeDevices.
			foreach (EncodeDevice encodeDevice in Settings.EncodeDevices)
			{
				// Nothing checks for null here, so a null Settings or Settings.EncodeDevices
				// throws at the foreach before any item is added.
				encodeDevices.Add(encodeDevice);
				deviceComboBox.Items.Add(encodeDevice.Name);
			}
			// With no devices, nothing is selected and SelectedIndex stays at -1.
			if (deviceComboBox.Items.Count > 0)
				deviceComboBox.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The first tab holds deviceComboBox and three group boxes, each with two label/text-box
		/// pairs. The second tab holds a grid of labels and text boxes and dru with eight buttons
		/// in two rows. The form itself holds tabControl and three buttons. Bounds inside a group
		/// box or tab page are relative to that container.
		/// </summary>
		private void InitializeComponent()
		{
			tabControl = new TabControl();
			deviceTabPage = new TabPage();
			dqj = new GroupBox();
			dqk = new TextBox();
			dql = new Label();
			dqm = new TextBox();
			dqn = new Label();
			dqo = new GroupBox();
			dqp = new TextBox();
			dqq = new Label();
			dqr = new TextBox();
			dqs = new Label();
			dqt = new GroupBox();
			dqu = new TextBox();
			dqv = new Label();
			dqw = new TextBox();
			dqx = new Label();
			dqy = new TabPage();
			deviceComboBox = new ComboBox();
			dra = new Button();
			drb = new Button();
			drc = new Button();
			drd = new Label();
			dre = new TextBox();
			drf = new Label();
			drg = new Label();
			drh = new TextBox();
			dri = new Label();
			drj = new TextBox();
			drk = new Label();
			drl = new TextBox();
			drm = new Label();
			drn = new TextBox();
			dro = new Label();
			drp = new TextBox();
			drq = new Label();
			drr = new TextBox();
			drs = new Label();
			drt = new TextBox();
			dru = new GroupBox();
			drv = new Button();
			drw = new Button();
			drx = new Button();
			dry = new Button();
			drz = new Button();
			dsa = new Button();
			dsb = new Button();
			dsc = new Button();
			deviceComboBox.SetBounds(8, 8, 150, 21);
			dql.SetBounds(8, 20, 100, 20);
			dqk.SetBounds(114, 20, 150, 20);
			dqn.SetBounds(270, 20, 100, 20);
			dqm.SetBounds(376, 20, 150, 20);
			dqj.Controls.AddRange(new Control[] { dql, dqk, dqn, dqm });
			dqj.SetBounds(8, 35, 540, 54);
			dqq.SetBounds(8, 20, 100, 20);
			dqp.SetBounds(114, 20, 150, 20);
			dqs.SetBounds(270, 20, 100, 20);
			dqr.SetBounds(376, 20, 150, 20);
			dqo.Controls.AddRange(new Control[] { dqq, dqp, dqs, dqr });
			dqo.SetBounds(8, 95, 540, 54);
			dqv.SetBounds(8, 20, 100, 20);
			dqu.SetBounds(114, 20, 150, 20);
			dqx.SetBounds(270, 20, 100, 20);
			dqw.SetBounds(376, 20, 150, 20);
			dqt.Controls.AddRange(new Control[] { dqv, dqu, dqx, dqw });
			dqt.SetBounds(8, 155, 540, 54);
			deviceTabPage.Controls.AddRange(new Control[] { deviceComboBox, dqj, dqo, dqt });
			drd.SetBounds(8, 8, 100, 20);
			dre.SetBounds(114, 8, 150, 20);
			drf.SetBounds(270, 8, 100, 20);
			drg.SetBounds(376, 8, 100, 20);
			drh.SetBounds(8, 34, 150, 20);
			dri.SetBounds(164, 34, 100, 20);
			drj.SetBounds(270, 34, 150, 20);
			drk.SetBounds(426, 34, 100, 20);
			drl.SetBounds(8, 60, 150, 20);
			drm.SetBounds(164, 60, 100, 20);
			drn.SetBounds(270, 60, 150, 20);
			dro.SetBounds(426, 60, 100, 20);
			drp.SetBounds(8, 86, 150, 20);
			drq.SetBounds(164, 86, 100, 20);
			drr.SetBounds(270, 86, 150, 20);
			drs.SetBounds(426, 86, 100, 20);
			drt.SetBounds(8, 112, 150, 20);
			drv.SetBounds(8, 20, 75, 23);
			drw.SetBounds(89, 20, 75, 23);
			drx.SetBounds(170, 20, 75, 23);
			dry.SetBounds(251, 20, 75, 23);
			drz.SetBounds(332, 20, 75, 23);
			dsa.SetBounds(413, 20, 75, 23);
			dsb.SetBounds(8, 49, 75, 23);
			dsc.SetBounds(89, 49, 75, 23);
			dru.Controls.AddRange(new Control[] { drv, drw, drx, dry, drz, dsa, dsb, dsc });
			dru.SetBounds(8, 138, 502, 86);
			dqy.Controls.AddRange(new Control[] { drd, dre, drf, drg, drh, dri, drj, drk, drl, drm, drn, dro, drp, drq, drr, drs, drt, dru });
			tabControl.TabPages.AddRange(new TabPage[] { deviceTabPage, dqy });
			tabControl.SetBounds(8, 8, 572, 268);
			dra.SetBounds(586, 8, 75, 23);
			drb.SetBounds(8, 282, 75, 23);
			drc.SetBounds(89, 282, 75, 23);
			this.Controls.AddRange(new Control[] { tabControl, dra, drb, drc });
			this.ClientSize = new System.Drawing.Size(675, 319);
		}
    }
}
