/*
 * Named broadcast signals built on EventBase: each name maps to a fanout exchange "signal_" plus
 * the lowercased name. One instance per name is cached in Signals. Set publishes a timestamped
 * SignalData and fires the local wait event, and every received message fires it as well.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace EVDEFEN.Messaging
{
    public abstract class SignalBase<T>: EventBase<T, SignalData>
        where T : SignalBase<T>, new()
    {
        protected abstract void SetWaitEvent();
        protected SignalBase(string signalName): base(ExchangeName(signalName))
        {
        }

        public void Set(CancellationToken ct)
        {
            var data = new SignalData(DateTime.UtcNow.Ticks, Environment.MachineName);

            Raise(data, ct);

            SetWaitEvent();
        }

        protected override SignalData ParseDataBuffer(byte[] buffer)
        {
            // Fires the wait event before parsing, so even a malformed message wakes waiters.
            SetWaitEvent();
            return SignalData.Parse(buffer);
        }

        private static string ExchangeName(string signalName)
        {
            return "signal_" + signalName.ToLowerInvariant();
        }

        /// <summary>
        /// Keyed by the name as given, so "Foo" and "foo" are separate instances that share the
        /// exchange "signal_foo".
        /// </summary>
        private static readonly ConcurrentDictionary<string, T> Signals = new ConcurrentDictionary<string, T>();

        /// <summary>
        /// Publishes without starting to receive, so no queue is declared for the sender.
        /// </summary>
        public static void FastSet(string signalName, CancellationToken ct)
        {
            GetSignal(signalName, ct, false).Set(ct);
        }

        public static T GetSignal(string signalName, CancellationToken ct, bool startReceive = true)
        {
            // GetOrAdd may run the factory more than once under a race, but only one instance is
            // kept and returned.
            var signal = Signals.GetOrAdd(signalName, SignalsFactory);
            if(startReceive)
                signal.StartReceive(ct);
            return signal;
        }

        private static T SignalsFactory(string signalName)
        {
            // The parameterless constructor sets some exchange name first; the initializer
            // replaces it with the one for this signal.
            var signal = new T
            {
                MqExchangeName = ExchangeName(signalName)
            };
            return signal;

        }
    }

    public class SignalData : EventDataBase
    {
        public SignalData(long ticks, string hostName) :
            base(ticks, hostName)
        {
        }

        private SignalData(BaseBody baseBody) :
            base(baseBody)
        {
        }

        /// <summary>
        /// The body is just the common header, with nothing after it.
        /// </summary>
        public override byte[] GetBody()
        {
            var len = BaseBodyLen;
            var buffer = new byte[len];
            var idx = WriteBaseBody(buffer);

            return buffer;
        }

        public static SignalData Parse(byte[] buffer)
        {
            var baseBody = ParseBaseBody(buffer, out var idx);

            return new SignalData(baseBody);
        }
    }
}
