/*
 * Shows the smart card types from a TorreLin_LocalSettings object. The constructor keeps the
 * settings and lays out twelve controls at fixed positions. It then copies each type's name into
 * cardTypeComboBox and the type itself into cardTypes, and selects the first item when there is
 * one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DordeVex;

namespace Singletons
{
    public sealed partial class SmartCardSettingsForm : Form
    {
		private System.ComponentModel.IContainer components;
		private Button dnj;
		private Button dnk;
		private Label cardTypeLabel;
		private Button dnm;
		private Button dnn;
		private Button dno;
		private ComboBox cardTypeComboBox;
		private ComboBox dnq;
		private Label dnr;
		private TextBox dns;
		private Label dnt;
		private Button dnu;
		public TorreLin_LocalSettings Settings;

		private List<SmartCardType> cardTypes;
		private bool dnx;

		public SmartCardSettingsForm(TorreLin_LocalSettings settings)
		{
			components = null;
			// cardTypes is filled in the same order as the items of cardTypeComboBox, so a combo index also indexes
			// cardTypes.
			cardTypes = new List<SmartCardType>();
			dnx = (ResourceStore.dik(10300) != 0);
			Settings = settings;
			// This must come before the loop, because cardTypeComboBox is null until
			// InitializeComponent creates it.
			InitializeComponent();
			// Settings.SmartCardTypes is read twice. A null result leaves both cardTypeComboBox and cardTypes empty.
			if (Settings.SmartCardTypes != null)
			{
				foreach (SmartCardType setType in Settings.SmartCardTypes)
				{
					cardTypeComboBox.Items.Add(setType.Name);
					cardTypes.Add(setType);
				}
			}
			// With no card types nothing is selected, and SelectedIndex stays at -1.
			if (cardTypeComboBox.Items.Count > 0)
				cardTypeComboBox.SelectedIndex = 0;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
        }

		/// <summary>
		/// The controls sit in three rows at y 8, 37 and 64, all added directly to the form.
		/// </summary>
		private void InitializeComponent()
		{
			dnj = new Button();
			dnk = new Button();
			cardTypeLabel = new Label();
			dnm = new Button();
			dnn = new Button();
			dno = new Button();
			cardTypeComboBox = new ComboBox();
			dnq = new ComboBox();
			dnr = new Label();
			dns = new TextBox();
			dnt = new Label();
			dnu = new Button();
			cardTypeLabel.SetBounds(8, 8, 100, 20);
			cardTypeComboBox.SetBounds(114, 8, 150, 21);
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
			this.Controls.AddRange(new Control[] { cardTypeLabel, cardTypeComboBox, dnm, dnn, dno, dnr, dnq, dnt, dns, dnu, dnj, dnk });
			this.ClientSize = new System.Drawing.Size(521, 200);
		}
    }
}
