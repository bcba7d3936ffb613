namespace App.Options {
    /// <summary>
    /// Base of EventGate. Nothing in the program calls a member on it.
    /// </summary>
    abstract class GateBase {
    }

    /// <summary>
    /// What an EventGate is attached to; the gate only keeps the reference until Dispose.
    /// </summary>
    interface IGateSource {
    }
}
