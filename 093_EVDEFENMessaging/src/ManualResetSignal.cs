/*
 * Named cross-process signal whose AsyncWaitEvent stays set, after a local Set or a received
 * message, until Reset; the parameterless constructor uses the "Default" name.
 */
using Nito.AsyncEx;

namespace EVDEFEN.Messaging
{
    public class ManualResetSignal : SignalBase<ManualResetSignal>
    {
        public ManualResetSignal() : this("Default")
        {
        }

        private ManualResetSignal(string signalName): base(signalName)
        {
            AsyncWaitEvent = new AsyncManualResetEvent();
        }

        public AsyncManualResetEvent AsyncWaitEvent { get; }

        protected override void SetWaitEvent()
        {
            AsyncWaitEvent.Set();
        }

        public void Reset()
        {
            AsyncWaitEvent.Reset();
        }
    }
}
