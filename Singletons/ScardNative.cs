#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

namespace Singletons
{
    /// <summary>
    /// This class implements data transmission mechanism via the device reader.
    /// </summary>
    public abstract partial class ScardNative
    {
        /// <summary>
        /// These codes have no initializer, so each reads 0 until it is assigned.
        /// </summary>
        public static uint Code01;

        public static uint Code02;

        public static uint Code03;

		/// <summary>
		/// These texts have no initializer and are null until assigned, so readers must allow for
		/// null.
		/// </summary>
		public static string Text01;

		public static string Text02;

		public static string Text03;

		public static string Text04;

        public static uint Code04;

        public static uint Code05;

        public static uint Code06;

        public static uint Code07;

        public static uint Code08;

        public static uint Code09;

        public static uint Code10;

        public static uint Code11;

        public static uint Code12;

        public static uint Code13;

        public static uint Code14;

        public static uint Code15;

        public static uint Code16;

        public static uint Code17;

        public static uint Code18;

        public static uint Code19;

		public static uint Code20;

        public static uint Code21;

        public static uint Code22;

        public static uint Code23;

        public static uint Code24;

        public static uint Code25;

        public static uint Code26;

        public static uint Code27;

        public static uint Code28;

        public static uint Code29;

        public static uint Code30;

        public static uint Code31;

        public static uint Code32;

        public static uint Code33;

        public static uint Code34;

        public static uint Code35;

        public static uint Code36;

        public static uint Code37;

        public static uint Code38;

        public static uint Code39;

        public static uint Code40;

        public static uint Code41;

        public static uint Code42;

        public static uint Code43;

        public static uint Code44;

        public static uint Code45;

        public static uint Code46;

        public static uint Code47;

        public static uint Code48;

        public static uint Code49;

        public static uint Code50;

        public static uint Code51;

        public static uint Code52;

        public static uint Code53;

        public static uint Code54;

        public static uint Code55;

        public static uint Code56;

        public static uint Code57;

        public static uint Code58;

        public static uint Code59;

        public static uint Code60;

        public static uint Code61;

        public static uint Code62;

        public static uint Code63;

        public static uint Code64;

        public static uint Code65;

        public static uint Code66;

        public static uint Code67;

        public static uint Code68;

        public static uint Code69;

        public static uint Code70;

        public static uint Code71;

        public static uint Code72;

        public static uint Code73;

        public static uint Code74;

        public static uint Code75;

        public static uint Code76;

        public static uint Code77;

        public static uint Code78;

        public static uint Code79;

        public static uint Code80;

        public static uint Code81;

        public static uint Code82;

        public static uint Code83;

        public static uint Code84;

        public static uint Code85;

        public static uint Code86;

        public static uint Code87;

        public static uint Code88;

        /// <summary>
        /// LoadLibrary returns IntPtr.Zero when the module cannot be loaded, so check the result
        /// before passing it to GetProcAddress. Every non-zero handle needs a matching FreeLibrary.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary(string path);

        /// <summary>
        /// FreeLibrary lowers the module's reference count. Once the count reaches zero, any
        /// function pointer obtained through GetProcAddress is no longer valid and must not be
        /// called.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern void FreeLibrary(IntPtr hModule);

        /// <summary>
        /// The name is marshalled as an ANSI string by default, as GetProcAddress expects. It
        /// returns IntPtr.Zero when the name is not exported. SetLastError is not set, so
        /// Marshal.GetLastWin32Error does not reliably describe a failure here.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procedureName);

        /// <summary>
        /// The function establishes the connection between the calling
        /// application and the resource manager.
        /// </summary>
        /// <returns>Status</returns>
        [DllImport("WinScard.dll")]
        public static extern UInt32 SCardEstablishContext(UInt32 dwScope, IntPtr pvReserved1, IntPtr pvReserved2, ref IntPtr phContext);

        /// <summary>
        /// The function terminates the context established when using the
        /// SCardEstablishContext() function for communicating with the resource manager.
        /// </summary>
        /// <returns>Status</returns>
        [DllImport("WinScard.dll")]
        public static extern UInt32 SCardReleaseContext(IntPtr hContext);

        /// <summary>
        /// The function retrieves a list of available reader devices.
        /// </summary>
        /// <returns>Status</returns>
        [DllImport("winscard.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        public static extern UInt32 SCardListReadersW(IntPtr hContext, string mszGroups, [Out] char[] mszReaders, ref UInt32 pcchReaders);

        /// <summary>
        /// The function blocks the execution until there are changes to the SCARD state.
        /// </summary>
        /// <returns>Status</returns>
        [DllImport("winscard.dll", CallingConvention = CallingConvention.Winapi, CharSet = CharSet.Unicode)]
        public static extern UInt32 SCardGetStatusChangeW(IntPtr hContext, UInt32 dwTimeout, [In, Out, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] ReaderStateInfo[] rgReaderStates, UInt32 cReaders);

        /// <summary>
        /// The function establishes the connection between the application and the smart card,
        /// which is located in the designated reader device.
        /// </summary>
        /// <returns>Status</returns>
        [DllImport("WinSCard.dll", CharSet = CharSet.Unicode)]
        public static extern UInt32 SCardConnectW(IntPtr hContext,
                                                  string szReader,
                                                  UInt32 dwShareMode,
                                                  UInt32 dwPreferredProtocols,
                                                  ref IntPtr phCard,
                                                  ref UInt32 pdwActiveProtocol);

		/// <summary>
        /// The function restores the connection between the application and the smart card when the sharing mode
        /// or the preferred protocol changes.
        /// </summary>
        [DllImport("winscard.dll", CharSet = CharSet.Unicode)]
        public static extern UInt32 SCardReconnect(IntPtr hCard,
                                                   UInt32 dwShareMode,
                                                   UInt32 dwPreferredProtocols,
                                                   UInt32 dwInitialization,
                                                   ref UInt32 pdwActiveProtocol);

        /// <summary>
        /// The function terminates the connection between the application and the smart card,
        /// which is located in the designated reader device
        /// </summary>
        /// <returns>Status</returns>
        [DllImport("WinSCard.dll")]
        public static extern UInt32 SCardDisconnect(IntPtr hCard, UInt32 dwDisposition);

		/// <summary>
        /// The function returns the current state of the reader: a reader
        /// name, status and protocol as well as the ATR of the card in the reader.
        /// </summary>
        /// <returns>Status</returns>
		[DllImport("winscard.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern UInt32 SCardStatusW(IntPtr hCard,
                                                 IntPtr mszReaderName,
                                                 ref UInt32 pcchReaderLen,
                                                 ref UInt32 pdwState,
                                                 ref UInt32 pdwProtocol,
                                                 [In, Out] byte[] pbAtr,
                                                 ref UInt32 pcByteAtrLen);

    	/// <summary>
        /// This function sends the APDU-packet to the card and receives the response APDU-packet.
        /// </summary>
        /// <returns>Status</returns>
        [DllImport("winscard.dll", SetLastError = true)]
        public static extern UInt32 SCardTransmit(IntPtr hCard,
                                                  IntPtr pioSendRequest,
                                                  byte[] pbSendBuffer,
                                                  UInt32 cbSendLength,
                                                  IntPtr pioRecvPci,
                                                  [In, Out] byte[] pbRecvBuffer,
                                                  [In, Out] ref UInt32 pcbRecvLength);

		/// <summary>
        /// Gives you direct control of the reader
        /// </summary>
        [DllImport("winscard.dll", SetLastError = true)]
        public static extern UInt32 SCardControl(IntPtr hCard,
                                                 UInt32 dwControlCode,
                                                 [In] byte[] pvInBuffer,
                                                 UInt32 cbInBufferSize,
                                                 [In, Out] byte[] pvOutBuffer,
                                                 UInt32 cbOutBufferSize,
                                                 ref UInt32 pdwBytesReturned);

		/// <summary>
		/// Protected because the class is abstract, so the members are reached through the type
		/// rather than through an instance.
		/// </summary>
		protected ScardNative() {
        }

        /// <summary>
        /// Process-wide fields that hold one reader snapshot and one card connection at a time.
        /// Assigning a new one replaces it for every caller.
        /// </summary>
        public static ReaderSnapshot ActiveReader = null;

        public static CardConnection ActiveCard = null;

        /// <summary>
        /// IntPtr.Zero means that no handle is held. A handle from SCardEstablishContext must be
        /// given back with SCardReleaseContext, and a card handle from SCardConnectW with
        /// SCardDisconnect.
        /// </summary>
        private static IntPtr contextHandle = IntPtr.Zero;

        private static IntPtr readerHandle = IntPtr.Zero;

        private static IntPtr cardHandle = IntPtr.Zero;

        /// <summary>
        /// Returns whatever ListReaders returns, with no copy made here.
        /// </summary>
        public static string[] ReaderNames() {
            return ListReaders();
        }

        /// <summary>
        /// Lists the readers the smart-card service knows; null when there is none or the system has
        /// no smart-card service (no WinScard library).
        /// </summary>
        private static string[] ListReaders() {
            IntPtr context = IntPtr.Zero;
            try {
                if (SCardEstablishContext(2, IntPtr.Zero, IntPtr.Zero, ref context) != 0)
                    return null;
                try {
                    uint size = 0;
                    if (SCardListReadersW(context, null, null, ref size) != 0)
                        return null;
                    // The service writes the reader names, each ended by a zero, into this buffer.
                    char[] names = new char[size];
                    if (SCardListReadersW(context, null, names, ref size) != 0)
                        return null;
                    return new string(names).Split(new char[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
                } finally {
                    SCardReleaseContext(context);
                }
            } catch (DllNotFoundException) {
                return null;
            }
        }

        private static readonly string[] StateNames = { "Ignore", "Changed", "Unknown", "Unavailable", "Empty", "Present", "ATR match", "Exclusive", "In use", "Mute", "Unpowered" };

        /// <summary>
        /// Names the reader state flags (SCARD_STATE_*) set in state, e.g. 0x22 gives "Changed, Present".
        /// </summary>
        public static string StateFlagsText(uint state) {
            string text = "";
            for (int bit = 0; bit < StateNames.Length; bit++)
                if ((state & (1u << bit)) != 0)
                    text += (text.Length > 0 ? ", " : "") + StateNames[bit];
            return text.Length > 0 ? text : "Unaware";
        }

        public static string StateText(uint state) {
            return StateFlagsText(state);
        }

        /// <summary>
        /// Describes a card's status word SW1 SW2 (ISO 7816-4).
        /// </summary>
        public static string StatusWordText(byte sw2, byte sw1) {
            switch (sw1) {
                case 0x90: if (sw2 == 0) return "Command successfully executed"; break;
                case 0x61: return sw2 + " response bytes still available";
                case 0x62: return "Warning: state of non-volatile memory unchanged";
                case 0x63: return (sw2 & 0xF0) == 0xC0 ? "Verification failed, " + (sw2 & 0x0F) + " tries left" : "Warning: state of non-volatile memory changed";
                case 0x64: return "Execution error: state of non-volatile memory unchanged";
                case 0x65: return "Execution error: state of non-volatile memory changed";
                case 0x67: return "Wrong length";
                case 0x68: return "Functions in CLA not supported";
                case 0x69:
                    switch (sw2) {
                        case 0x82: return "Security status not satisfied";
                        case 0x83: return "Authentication method blocked";
                        case 0x85: return "Conditions of use not satisfied";
                        case 0x86: return "Command not allowed (no current EF)";
                    }
                    return "Command not allowed";
                case 0x6A:
                    switch (sw2) {
                        case 0x80: return "Incorrect parameters in the data field";
                        case 0x81: return "Function not supported";
                        case 0x82: return "File or application not found";
                        case 0x83: return "Record not found";
                        case 0x86: return "Incorrect parameters P1-P2";
                    }
                    return "Wrong parameters P1-P2";
                case 0x6B: return "Wrong parameters P1-P2";
                case 0x6C: return "Wrong Le field; " + sw2 + " data bytes available";
                case 0x6D: return "Instruction code not supported or invalid";
                case 0x6E: return "Class not supported";
                case 0x6F: return "No precise diagnosis";
            }
            return string.Format("Unknown status {0:X2}{1:X2}", sw1, sw2);
        }

        /// <summary>
        /// Names an active protocol (SCARD_PROTOCOL_*).
        /// </summary>
        public static string ProtocolName(uint protocol) {
            switch (protocol) {
                case 0: return "Undefined";
                case 1: return "T=0";
                case 2: return "T=1";
                case 0x10000: return "Raw";
            }
            return "Unknown (" + protocol + ")";
        }

        /// <summary>
        /// Names the protocols allowed by a mask, e.g. 3 gives "T=0 | T=1".
        /// </summary>
        public static string ProtocolMaskText(uint mask) {
            string text = "";
            foreach (uint protocol in new uint[] { 1, 2, 0x10000 })
                if ((mask & protocol) != 0)
                    text += (text.Length > 0 ? " | " : "") + ProtocolName(protocol);
            return text.Length > 0 ? text : ProtocolName(0);
        }

        /// <summary>
        /// Структура описывает SCARD set-states for readers in the rgReaderStates array of the SCardGetStatusChangeW function
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct ReaderStateInfo
        {
            /// <summary>
            /// Reader name describing the reader
            /// </summary>
			[MarshalAs(UnmanagedType.LPWStr)]
            internal string ReaderName;

			/// <summary>
            /// Pointer to the user defined data
            /// </summary>
            internal IntPtr Context;

            /// <summary>
            /// Current description of a structure (SetState structures should be filled before calling SCardGetStatusChangeW and updated before each change)
            /// </summary>
            internal UInt32 CurrentState;

			/// <summary>
            /// Current reader description (should be updated with each change)
            /// </summary>
            internal UInt32 EventState;

			/// <summary>
            /// Amount of bytes in the bAtr array
            /// </summary>
            internal UInt32 AtrLength;

			/// <summary>
            /// Answer to reset a card (ATR) if the smart card is inserted
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36, ArraySubType = UnmanagedType.U1)]
            internal byte[] Atr;
        }
    }
}
