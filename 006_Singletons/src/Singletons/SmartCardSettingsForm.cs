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
			// Holder223.kgk(Settings) is read twice. A null result leaves both dnp and dnw empty.
			if (Holder223.kgk(Settings) != null)
			{
				foreach (SmartCardType setType in Holder223.kgk(Settings))
				{
					dnp.Items.Add(Holder163.kbe(setType));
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
    }
}
