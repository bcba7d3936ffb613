using System.Collections.Generic;
using System.Windows.Forms;
using DordeVex;

namespace Singletons
{
    public sealed partial class SmartCardSettingsForm : Form
    {
		private System.ComponentModel.IContainer dni;
		private Button dnj;
		private Button dnk;
		private Label dnl;
		private Button dnm;
		private Button dnn;
		private Button dno;
		private ComboBox dnp;
		private ComboBox dnq;
		private Label dnr;
		private TextBox dns;
		private Label dnt;
		private Button dnu;
		public TorreLin_LocalSettings Settings;

		private List<SmartCardType> dnw;
		private bool dnx;

		public SmartCardSettingsForm(TorreLin_LocalSettings settings)
		{
			dni = null;
			// dnw is filled in the same order as the items of dnp, so a combo index also indexes
			// dnw.
			dnw = new List<SmartCardType>();
			dnx = (ResourceStore.dik(10300) != 0);
			Settings = settings;
			dny();
			// Settings.SmartCardTypes is read twice. A null result leaves both dnp and dnw empty.
			if (Settings.SmartCardTypes != null)
			{
				foreach (SmartCardType setType in Settings.SmartCardTypes)
				{
					dnp.Items.Add(setType.Name);
					dnw.Add(setType);
				}
			}
			// With no card types nothing is selected, and SelectedIndex stays at -1.
			if (dnp.Items.Count > 0)
				dnp.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && dni != null)
				dni.Dispose();
			base.Dispose(disposing);
        }

		private void dny()
		{
			dnj = new Button();
			dnk = new Button();
			dnl = new Label();
			dnm = new Button();
			dnn = new Button();
			dno = new Button();
			dnp = new ComboBox();
			dnq = new ComboBox();
			dnr = new Label();
			dns = new TextBox();
			dnt = new Label();
			dnu = new Button();
			dnl.SetBounds(8, 8, 100, 20);
			dnp.SetBounds(114, 8, 150, 21);
			dnm.SetBounds(270, 8, 75, 23);
			dnn.SetBounds(351, 8, 75, 23);
			dno.SetBounds(432, 8, 75, 23);
			dnr.SetBounds(8, 37, 100, 20);
			dnq.SetBounds(114, 37, 150, 21);
			dnt.SetBounds(270, 37, 100, 20);
			dns.SetBounds(8, 64, 150, 20);
			dnu.SetBounds(164, 64, 75, 23);
			dnj.SetBounds(245, 64, 75, 23);
			dnk.SetBounds(326, 64, 75, 23);
			this.Controls.AddRange(new Control[] { dnl, dnp, dnm, dnn, dno, dnr, dnq, dnt, dns, dnu, dnj, dnk });
			this.ClientSize = new System.Drawing.Size(521, 200);
		}
    }
}
