/*
 * Defines a notifier that handles one incident asynchronously, is given any earlier notify
 * results, and carries an optional filter and a chain mode.
 */
using BrivoLio;
using BrivoLio.Incidents;
using EVDEFEN.Processor.Notifications.Result;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Processor.Notifications
{

    public interface INotifier
    {
        /// <summary>
        /// previousResults may be null.
        /// </summary>
        public Task<NotifyResult> NotifyAsync(DataContext context, NotifyResult[]? previousResults, Incident incident,
            CancellationToken ct);
        public IncidentDataFilterItemBase? Filter { get; set; }

        public NotificationChainModeEnum ChainMode { get; set; }
    }
}
