/*
 * Wraps a COM signature control, identified by its CLSID, as a Windows Forms control.
 * AttachInterfaces stores the control's ISignDraw interface in ocx. The three properties are
 * write-only and, like the three methods, forward straight to ocx. Each of the six members throws
 * InvalidActiveXStateException while ocx is null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Windows.Forms.Design;


namespace AxSIGNVIEWLib
{
	[ClsidAttribute("{d6e501f4-e6f7-4b07-90ca-e18775d86e01}")]
	[DesignTimeVisible(true)]
	public class AxSignDraw : AxHost
	{
		/// <summary>
		/// Stays null until AttachInterfaces succeeds, and also stays null if the cast there
		/// throws.
		/// </summary>
		private SIGNVIEWLib.ISignDraw ocx;

		/// <summary>
		/// Passes the same CLSID as the class attribute, without braces.
		/// </summary>
		public AxSignDraw() : base("d6e501f4-e6f7-4b07-90ca-e18775d86e01") 
		{
		}

        /// <summary>
        /// Has a setter but no getter, so callers can assign a value but never read it back.
        /// </summary>
        [DispId(1)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short PenWidth
		{
			set
			{
				if (ocx == null)
					throw new InvalidActiveXStateException("PenWidth", ActiveXInvokeKind.PropertySet);
				ocx.PenWidth = value;
			}
		}

        [DispId(2)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object SignData
		{
			set
			{
				if (ocx == null)
					throw new InvalidActiveXStateException("SignData", ActiveXInvokeKind.PropertySet);
				ocx.SignData = value;
			}
		}

        [DispId(3)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PadData
		{
			set
			{
				if (ocx == null)
					throw new InvalidActiveXStateException("PadData", ActiveXInvokeKind.PropertySet);
				ocx.PadData = value;
			}
		}

		public virtual void SetDrawingMode(int lModeVal)
		{
			if (ocx == null)
				throw new InvalidActiveXStateException("SetDrawingMode", ActiveXInvokeKind.MethodInvoke);
			ocx.SetDrawingMode(lModeVal);
		}

		public virtual void Clear()
		{
			if (ocx == null)
				throw new InvalidActiveXStateException("Clear", ActiveXInvokeKind.MethodInvoke);
			ocx.Clear();
		}

		public virtual void ApiLicenseKey(string strLicenseKey)
		{
			if (ocx == null)
				throw new InvalidActiveXStateException("ApiLicenseKey", ActiveXInvokeKind.MethodInvoke);
			ocx.ApiLicenseKey(strLicenseKey);
		}

		/// <summary>
		/// Any exception from GetOcx or the cast is caught here, so the control still loads but
		/// each member call then throws.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (SIGNVIEWLib.ISignDraw) this.GetOcx();
			}
			catch (Exception)
			{
			}
		}
	}
}
