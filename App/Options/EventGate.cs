using System;
using System.Threading;

namespace App.Options {
    sealed partial class EventGate : GateBase, IDisposable {
        internal ManualResetEvent resetEvent;
        internal bool signaled;
        internal IntPtr handle;
        internal IGateSource source;
        internal bool enabled;

        /// <summary>
        /// Fields first get lookup-based defaults, then the source and enabled arguments replace
        /// theirs, so only signaled keeps its lookup value.
        /// </summary>
        public EventGate(IGateSource source, bool enabled) {
            resetEvent = null;
            signaled = ConstantProvider.GetValue(572) != 0;
            handle = IntPtr.Zero;
            this.source = null;
            this.enabled = ConstantProvider.GetValue(576) != 0;
            this.source = source;
            this.enabled = enabled;
            // The event's initial state comes from its own ConstantProvider lookup, not from the
            // signaled field.
            resetEvent = new ManualResetEvent(ConstantProvider.GetValue(580) != 0);
        }

        /// <summary>
        /// Closes the event when one exists, then drops the source reference.
        /// </summary>
        public void Dispose() {
            if (resetEvent != null) {
                resetEvent.Close();
            }

            source = null;
        }
    }
}
