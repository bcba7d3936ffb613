using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Singletons
{
    public sealed partial class EditorToolbar : UserControl
    {
		public EditorContext Owner;

		private ToolStrip dug;
		private ToolStripDropDownButton duh;
		private ToolStripMenuItem dui;
		private ToolStripMenuItem duj;
		private ToolStripMenuItem duk;
		private ToolStripMenuItem dul;
		private ToolStripMenuItem dum;
		private ToolStripMenuItem dun;
		private ToolStripMenuItem duo;
		private ToolStripMenuItem dup;
		private ToolStripMenuItem duq;
		private ToolStripTextBox dur;
		private ToolStripDropDownButton dus;
		private ToolStripMenuItem dut;
		private ToolStripMenuItem duu;
		private ColorDialog duv;
		private ToolStripButton duw;
		private ToolStripSeparator dux;
		private ToolStripButton duy;
		private ToolStripButton duz;
		private ToolStripButton dva;
		private ToolStripButton dvb;
		private ToolStripButton dvc;
		private ToolStripSeparator dvd;
		private ToolStripSeparator dve;
		private ToolStripSplitButton dvf;
		private ToolStripMenuItem dvg;
		private ToolStripMenuItem dvh;
		private ToolStripMenuItem dvi;
		private ToolStripMenuItem dvj;
		private ToolStripMenuItem dvk;
		private ToolStripMenuItem dvl;
		private ToolStripMenuItem dvm;
		private ToolStripMenuItem dvn;
		private ToolStripTextBox dvo;
		private ToolStrip dvp;
		private ToolStripSeparator dvq;
		private ToolStripButton dvr;
		private ToolStripButton dvs;
		private ToolStripButton dvt;
		private PropertyGrid dvu;
		private ToolStripDropDownButton dvv;
		private ToolStripMenuItem dvw;
		private ToolStripMenuItem dvx;
		private ToolStripMenuItem dvy;
		private ToolStripMenuItem dvz;
		private ToolStripButton dwa;
		private ToolStripButton dwb;
		private ToolStripButton dwc;
		private ToolStripButton dwd;
		private ToolStripDropDownButton dwe;
		private ToolStripMenuItem dwf;
		private ToolStripMenuItem dwg;
		private ToolStripButton dwh;
		private ToolStripMenuItem dwi;
		private ToolStripMenuItem dwj;
		private ToolStripMenuItem dwk;
		private ToolStripMenuItem dwl;
		private ToolStripMenuItem dwm;
		private ToolStripMenuItem dwn;
		private ToolStripMenuItem dwo;
		private ToolStripMenuItem dwp;
		private ToolStripMenuItem dwq;
		private ToolStripMenuItem dwr;
		private ToolStripMenuItem dws;
		private ToolStripMenuItem dwt;
		private ToolStripMenuItem dwu;
		private ToolStripSplitButton dwv;
		private ToolStripMenuItem dww;
		private ToolStripMenuItem dwx;
		private ToolStripButton dwy;
		private ToolStripMenuItem dwz;
		private ToolStripMenuItem dxa;
		private ToolStripMenuItem dxb;
		private ToolStripMenuItem dxc;
		private ToolStripMenuItem dxd;
		private ToolStripMenuItem dxe;
		private ToolStripMenuItem dxf;
		private ToolStripMenuItem dxg;
		private ToolStripDropDownButton dxh;
		private ToolStripMenuItem dxi;
		private ToolStripMenuItem dxj;
		private ToolStripButton dxk;
		private ToolStripButton dxl;
		private ToolStripMenuItem dxm;
		private ToolStripMenuItem dxn;
		private ToolStripMenuItem dxo;
		private ToolStripMenuItem dxp;
		private ToolStripMenuItem dxq;

		private IContainer duf = null;
		/// <summary>
		/// The parameterless constructor assigns these again. There dxt reads key 12704 instead of
		/// 12700, so the two constructors can start with different back colours.
		/// </summary>
		private Color dxr = SingletonHolder043.lbm();
		private Color dxs = SingletonHolder043.lbm();
		private Color dxt = SingletonHolder220.lqf((KnownColor)ResourceStore.dik(12700));

		public EditorToolbar(EditorContext owner)
		{
			// Owner is set only after dxu() and dyb(), so anything those two reach sees Owner as
			// null.
			dxu();
			dyb();
			Owner = owner;
		}

		/// <summary>
		/// This constructor never sets Owner, so it stays null.
		/// </summary>
		public EditorToolbar()
		{
			duf = null;
			dxr = SingletonHolder043.lbm();
			dxs = SingletonHolder043.lbm();
			dxt = SingletonHolder220.lqf((KnownColor)ResourceStore.dik(12704));
			dxu();
			dyb();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && duf != null)
				duf.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Until a setter runs, the border and grid line colours both come from
		/// SingletonHolder043.lbm().
		/// </summary>
		public Color GetBorderColor()
		{
			return dxr;
		}

		/// <summary>
		/// Each setter stores the colour first and then pushes it to dvu. The getter returns the
		/// stored field, not a value read back from dvu.
		/// </summary>
		public void SetBorderColor(Color color)
		{
			dxr = color;
			Holder180.kcq(dvu, dxr);
		}

		public Color GetGridLineColor()
		{
			return dxs;
		}

		public void SetGridLineColor(Color color)
		{
			dxs = color;
			SingletonHolder339.lzx(dvu, dxs);
		}

		public Color GetGridBackColor()
		{
			return dxt;
		}

		public void SetGridBackColor(Color color)
		{
			dxt = color;
			Holder419.kwo(dvu, dxt);
		}
	}
}
