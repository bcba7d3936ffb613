/*
 * Hosts a PropertyGrid under two tool strips of buttons and menus, and exposes three colours that
 * it pushes to that grid. Both constructors call InitializeComponent, which suspends layout and
 * builds the control tree, and then FinishLayout, which resumes it. The colour state lives in
 * three fields. The getters read those fields, and the setters write a field and then copy it to
 * propertyGrid. Only the constructor that takes an EditorContext fills Owner.
 */
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Singletons
{
    public sealed partial class EditorToolbar : UserControl
    {
		/// <summary>
		/// Owner is a public field, so a caller can assign it after either constructor has run.
		/// </summary>
		public EditorContext Owner;

		/// <summary>
		/// dug is the upper strip with 14 items and dvp the lower with 16. Which one ends up on top
		/// follows from the order of the AddRange call in InitializeComponent.
		/// </summary>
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
		private ColorDialog colorDialog;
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
		private PropertyGrid propertyGrid;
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

		private IContainer components = null;
		/// <summary>
		/// The parameterless constructor assigns these again. There gridBackColor reads key 12704 instead of
		/// 12700, so the two constructors can start with different back colours.
		/// </summary>
		private Color borderColor = SystemColors.ControlDark;
		private Color gridLineColor = SystemColors.ControlDark;
		/// <summary>
		/// Field initializers run before either constructor body. So dik(12700) is still read when
		/// the parameterless constructor later replaces the value.
		/// </summary>
		private Color gridBackColor = Color.FromKnownColor((KnownColor)ResourceStore.dik(12700));

		public EditorToolbar(EditorContext owner)
		{
			// Owner is set only after InitializeComponent() and FinishLayout(), so anything those two
			// reach sees Owner as null.
			InitializeComponent();
			// FinishLayout pairs with the SuspendLayout at the start of InitializeComponent, so it
			// has to come second.
			FinishLayout();
			Owner = owner;
		}

		/// <summary>
		/// This constructor never sets Owner, so it stays null.
		/// </summary>
		public EditorToolbar()
		{
			components = null;
			borderColor = SystemColors.ControlDark;
			gridLineColor = SystemColors.ControlDark;
			gridBackColor = Color.FromKnownColor((KnownColor)ResourceStore.dik(12704));
			InitializeComponent();
			FinishLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Until a setter runs, the border and grid line colours both come from
		/// SystemColors.ControlDark.
		/// </summary>
		public Color GetBorderColor()
		{
			// Neither constructor copies the three fields into propertyGrid. Until a setter runs,
			// the grid keeps its own colours while the getters report these fields.
			return borderColor;
		}

		/// <summary>
		/// Each setter stores the colour first and then pushes it to propertyGrid. The getter returns the
		/// stored field, not a value read back from propertyGrid.
		/// </summary>
		public void SetBorderColor(Color color)
		{
			borderColor = color;
			propertyGrid.BackColor = borderColor;
		}

		public Color GetGridLineColor()
		{
			return gridLineColor;
		}

		public void SetGridLineColor(Color color)
		{
			gridLineColor = color;
			// PropertyGrid.LineColor colours the grid lines and the category rows.
			propertyGrid.LineColor = gridLineColor;
		}

		public Color GetGridBackColor()
		{
			return gridBackColor;
		}

		public void SetGridBackColor(Color color)
		{
			gridBackColor = color;
			// PropertyGrid.ViewBackColor is the background of the property rows themselves,
			// separate from the BackColor set by SetBorderColor.
			propertyGrid.ViewBackColor = gridBackColor;
		}

		/// <summary>
		/// Docking runs in reverse z-order, and the first control added is frontmost. So dug, added
		/// last, docks to the top first, dvp goes below it, and the Fill-docked propertyGrid takes
		/// the rest. The drop-downs hold 9, 2, 8, 4, 15, 10 and 7 items.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			dug = new ToolStrip();
			duh = new ToolStripDropDownButton();
			dui = new ToolStripMenuItem();
			duj = new ToolStripMenuItem();
			duk = new ToolStripMenuItem();
			dul = new ToolStripMenuItem();
			dum = new ToolStripMenuItem();
			dun = new ToolStripMenuItem();
			duo = new ToolStripMenuItem();
			dup = new ToolStripMenuItem();
			duq = new ToolStripMenuItem();
			dur = new ToolStripTextBox();
			dus = new ToolStripDropDownButton();
			dut = new ToolStripMenuItem();
			duu = new ToolStripMenuItem();
			colorDialog = new ColorDialog();
			duw = new ToolStripButton();
			dux = new ToolStripSeparator();
			duy = new ToolStripButton();
			duz = new ToolStripButton();
			dva = new ToolStripButton();
			dvb = new ToolStripButton();
			dvc = new ToolStripButton();
			dvd = new ToolStripSeparator();
			dve = new ToolStripSeparator();
			dvf = new ToolStripSplitButton();
			dvg = new ToolStripMenuItem();
			dvh = new ToolStripMenuItem();
			dvi = new ToolStripMenuItem();
			dvj = new ToolStripMenuItem();
			dvk = new ToolStripMenuItem();
			dvl = new ToolStripMenuItem();
			dvm = new ToolStripMenuItem();
			dvn = new ToolStripMenuItem();
			dvo = new ToolStripTextBox();
			dvp = new ToolStrip();
			dvq = new ToolStripSeparator();
			dvr = new ToolStripButton();
			dvs = new ToolStripButton();
			dvt = new ToolStripButton();
			propertyGrid = new PropertyGrid();
			dvv = new ToolStripDropDownButton();
			dvw = new ToolStripMenuItem();
			dvx = new ToolStripMenuItem();
			dvy = new ToolStripMenuItem();
			dvz = new ToolStripMenuItem();
			dwa = new ToolStripButton();
			dwb = new ToolStripButton();
			dwc = new ToolStripButton();
			dwd = new ToolStripButton();
			dwe = new ToolStripDropDownButton();
			dwf = new ToolStripMenuItem();
			dwg = new ToolStripMenuItem();
			dwh = new ToolStripButton();
			dwi = new ToolStripMenuItem();
			dwj = new ToolStripMenuItem();
			dwk = new ToolStripMenuItem();
			dwl = new ToolStripMenuItem();
			dwm = new ToolStripMenuItem();
			dwn = new ToolStripMenuItem();
			dwo = new ToolStripMenuItem();
			dwp = new ToolStripMenuItem();
			dwq = new ToolStripMenuItem();
			dwr = new ToolStripMenuItem();
			dws = new ToolStripMenuItem();
			dwt = new ToolStripMenuItem();
			dwu = new ToolStripMenuItem();
			dwv = new ToolStripSplitButton();
			dww = new ToolStripMenuItem();
			dwx = new ToolStripMenuItem();
			dwy = new ToolStripButton();
			dwz = new ToolStripMenuItem();
			dxa = new ToolStripMenuItem();
			dxb = new ToolStripMenuItem();
			dxc = new ToolStripMenuItem();
			dxd = new ToolStripMenuItem();
			dxe = new ToolStripMenuItem();
			dxf = new ToolStripMenuItem();
			dxg = new ToolStripMenuItem();
			dxh = new ToolStripDropDownButton();
			dxi = new ToolStripMenuItem();
			dxj = new ToolStripMenuItem();
			dxk = new ToolStripButton();
			dxl = new ToolStripButton();
			dxm = new ToolStripMenuItem();
			dxn = new ToolStripMenuItem();
			dxo = new ToolStripMenuItem();
			dxp = new ToolStripMenuItem();
			dxq = new ToolStripMenuItem();
			propertyGrid.Dock = DockStyle.Fill;
			dvp.Items.AddRange(new ToolStripItem[] { dvq, dvr, dvs, dvt, dvv, dwa, dwb, dwc, dwd, dwe, dwh, dwv, dwy, dxh, dxk, dxl });
			dvv.DropDownItems.AddRange(new ToolStripItem[] { dvw, dvx, dvy, dvz });
			dwe.DropDownItems.AddRange(new ToolStripItem[] { dwf, dwg, dwi, dwj, dwk, dwl, dwm, dwn, dwo, dwp, dwq, dwr, dws, dwt, dwu });
			dwv.DropDownItems.AddRange(new ToolStripItem[] { dww, dwx, dwz, dxa, dxb, dxc, dxd, dxe, dxf, dxg });
			dxh.DropDownItems.AddRange(new ToolStripItem[] { dxi, dxj, dxm, dxn, dxo, dxp, dxq });
			dug.Items.AddRange(new ToolStripItem[] { duh, dur, dus, duw, dux, duy, duz, dva, dvb, dvc, dvd, dve, dvf, dvo });
			duh.DropDownItems.AddRange(new ToolStripItem[] { dui, duj, duk, dul, dum, dun, duo, dup, duq });
			dus.DropDownItems.AddRange(new ToolStripItem[] { dut, duu });
			dvf.DropDownItems.AddRange(new ToolStripItem[] { dvg, dvh, dvi, dvj, dvk, dvl, dvm, dvn });
			this.Controls.AddRange(new Control[] { propertyGrid, dvp, dug });
			this.ClientSize = new System.Drawing.Size(300, 200);
		}

		private void FinishLayout()
		{
			// Passing false lifts the suspension without laying out at once. The PerformLayout
			// call that follows then sizes the strips and the grid in a single pass.
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
