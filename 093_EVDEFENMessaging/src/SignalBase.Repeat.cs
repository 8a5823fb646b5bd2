/*
 * Named signals carried as SignalData on a fanout exchange "signal_" plus the lowercased name. Set
 * publishes and also fires the local wait event, received messages fire it too, and GetSignal
 * caches one instance per name.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace EVDEFEN.Messaging
{
    public abstract class SignalBase<T> : EventBase<T, SignalData>
        where T : SignalBase<T>, new()
    {
        protected SignalBase(string signalName) : base(ExchangeName(signalName))
        {
        }

        public void Set(CancellationToken ct)
        {
            var data = new SignalData(DateTime.UtcNow.Ticks, Environment.MachineName);
            Raise(data, ct);

            // The event fires locally even when publishing was skipped or failed, since the base
            // Raise swallows its errors.
            SetWaitEvent();
        }
        protected override SignalData ParseDataBuffer(byte[] buffer)
        {
            // The event is set before parsing, so a malformed message still wakes waiters.
            SetWaitEvent();
            return SignalData.Parse(buffer);
        }

        protected abstract void SetWaitEvent();

        private static string ExchangeName(string signalName)
            => "signal_" + signalName.ToLowerInvariant();

        /// <summary>
        /// The cache is keyed by the name as given, so "Foo" and "foo" are separate instances
        /// sharing the exchange "signal_foo".
        /// </summary>
        private static readonly ConcurrentDictionary<string, T> Signals = new ConcurrentDictionary<string, T>();

        /// <summary>
        /// Быстрый вызов метода Set в любом новом процессе. При частых вызовах следует создать экземпляр и хранить.
        /// </summary>
        public static void FastSet(string signalName, CancellationToken ct) => GetSignal(signalName, ct, false).Set(ct);
        public static T GetSignal(string signalName, CancellationToken ct, bool startReceive = true)
        {
            // Under a race GetOrAdd may run the factory twice, but only one instance is stored and
            // returned.
            var signal = Signals.GetOrAdd(signalName, SignalsFactory);
            if (startReceive) signal.StartReceive(ct);
            return signal;
        }
        private static T SignalsFactory(string signalName)
        {
            var signal = new T();
            signal.MqExchangeName = ExchangeName(signalName);
            return signal;
        }
    }
}
