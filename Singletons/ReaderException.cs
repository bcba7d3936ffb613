/*
 * Exception carrying a UsbScanner.UsbStatus with its message; Reader reads the status, and its
 * one-argument overload replaces it.
 */
using System;

namespace Singletons
{
    internal sealed class ReaderException : Exception
    {
        private UsbScanner.UsbStatus status;

        public ReaderException(string message, UsbScanner.UsbStatus status) : base(message) {
            this.status = status;
        }

        public UsbScanner.UsbStatus Reader() {
            return status;
        }

        public void Reader(UsbScanner.UsbStatus value) {
            status = value;
        }
    }
}
