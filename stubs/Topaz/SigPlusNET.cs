// Stand-in for Topaz.SigPlusNET (the signature-pad control of the Topaz SigPlus library): a plain
// control that takes the tablet settings it is given; no tablet is ever connected.
namespace Topaz
{
	public class SigPlusNET : System.Windows.Forms.Control
	{
		public void SetTabletComPort(int port) { }
		public void SetTabletType(int type) { }
		public void SetTabletState(int state) { }
	}
}
