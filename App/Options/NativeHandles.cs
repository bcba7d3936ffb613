namespace App.Options
{
    using System;
    using System.Threading;

    internal static class NativeHandles
    {
        internal static void Close(WaitHandle handle)
        {
            handle.Close();
        }
    }

    internal static class DateClock
    {
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }
    }
}
