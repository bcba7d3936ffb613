using System;

namespace Singletons
{
    /// <summary>
    /// Event data of ListSelectionForm.SelectionChangedHandler.
    /// </summary>
    public sealed class SelectionChangedEventArgs : EventArgs
    {
    }
}
