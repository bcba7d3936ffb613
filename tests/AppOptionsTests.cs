using System.Threading;
using System.Threading.Tasks;
using App.Options;
using Xunit;

namespace Tests
{
    public class AppOptionsTests
    {
        [Fact]
        public void EventGateSignalsAndWaits()
        {
            var gate = new EventGate(null, true);
            var waiter = Task.Run(() => gate.resetEvent.WaitOne(5000));
            // The waiter is still blocked after 100 ms, so the event starts unset.
            Assert.False(waiter.Wait(100));
            gate.resetEvent.Set();
            Assert.True(waiter.Result);
            // Kept in a local so the handle can still be probed after Dispose.
            var resetEvent = gate.resetEvent;
            gate.Dispose();
            // A disposed wait handle throws on WaitOne.
            Assert.Throws<System.ObjectDisposedException>(() => { resetEvent.WaitOne(0); });
        }

        [Fact]
        public void MainToolbarFormOpensWithTheControlsItDeclares()
        {
            using (var form = new MainToolbarForm())
            {
                form.Show();
                Assert.True(form.Visible);
                Assert.Equal(2, form.Controls.Count);
                Assert.Same(form.Logo.Parent, form.Controls[0]);
            }
        }
    }
}
