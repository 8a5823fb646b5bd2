/*
 * Cross-process signal whose AsyncManualResetEvent is set by a local Set or a received message and
 * stays set until Reset.
 */
using System.Collections.Concurrent;
using Nito.AsyncEx;
using Serilog;

// ReSharper disable VirtualMemberCallInConstructor

namespace EVDEFEN.Messaging
{
    public class ManualResetSignal : SignalBase<ManualResetSignal>
    {
        /// <summary>
        /// This constructor uses the exchange "signal_default"; GetSignal renames instances.
        /// </summary>
        public ManualResetSignal() : this("Default") { }

        private ManualResetSignal(string signalName) : base(signalName)
        {
            AsyncWaitEvent = new AsyncManualResetEvent();
        }


        public AsyncManualResetEvent AsyncWaitEvent { get; }

        protected override void SetWaitEvent()
        {
            AsyncWaitEvent.Set();
        }

        public void Reset() => AsyncWaitEvent.Reset();
    }
}
