// Stand-in for the COM signature viewer's type library (SIGNVIEWLib): the interface AxSignDraw
// forwards to, with only the members AxSignDraw calls. No viewer is registered here, so
// AxSignDraw.AttachInterfaces leaves its ocx null and each member throws as written.
namespace SIGNVIEWLib
{
	public interface ISignDraw
	{
		short PenWidth { set; }

		object SignData { set; }

		string PadData { set; }

		void SetDrawingMode(int lModeVal);

		void Clear();

		void ApiLicenseKey(string strLicenseKey);
	}
}
