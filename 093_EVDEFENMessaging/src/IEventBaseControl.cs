using System;
using System.Threading;

namespace EVDEFEN.Messaging
{
    /// <summary>
    /// Non-generic control of an event's receiving, so events of different types can be handled
    /// together.
    /// </summary>
    public interface IEventBaseControl : IDisposable
    {
        /// <summary>
        /// True while the consumer of the event's queue is running.
        /// </summary>
        bool Receiving { get; }

        /// <summary>
        /// Starts consuming the event's queue; false if that was not possible.
        /// </summary>
        bool StartReceive(CancellationToken ct);

        /// <summary>
        /// The name of the exchange the event is published to.
        /// </summary>
        string MqExchangeName { get; }
    }
}
