// Stand-in for Topaz.SigPlusNET (the signature-pad control of the Topaz SigPlus library): a plain
// control that keeps the tablet settings it is given; no tablet is ever connected.
namespace Topaz
{
	public class SigPlusNET : System.Windows.Forms.Control
	{
		int comPort, tabletType, tabletState;

		public void SetTabletComPort(int port) { comPort = port; }
		public int GetTabletComPort() { return comPort; }
		public void SetTabletType(int type) { tabletType = type; }
		public int GetTabletType() { return tabletType; }
		public void SetTabletState(int state) { tabletState = state; }
		public int GetTabletState() { return tabletState; }
	}
}
