/*
 * Read-only view of one history event. It exposes identity and ordering (index, session index,
 * class, number, UTC time), the external session id with an optional call-counter range, and
 * boolean markers. Text rendering and session lookup take a DataContext.
 */
using BelbeRix;
using BrivoLio.History;

using WebLogBase;

namespace BrivoLio.History {
  public interface IHistoryEvent {
    long Index { get; }

    long HistorySessionIndex { get; }

    WorkHistoryItemClassEnum EventClass { get; }
    int EventNumber { get; }
    DateTime EventTimeUtc { get; }

    string GdsSessionId { get; }

    /// <summary>
    /// Both counters are nullable, so an event may carry no call-counter range.
    /// </summary>
    int? GdsSessionCallCounterStart { get; }
    int? GdsSessionCallCounterEnd { get; }

    Guid EntityId { get; }

    string GetTitle(DataContext context);
    string GetDetails(DataContext context);
    string GetHtmlDetails(DataContext context);
    string GetPreformattedComments(DataContext context);

    string ToString(DataContext context);

    IHistorySession GetHistorySession(DataContext context);

    bool IsSendEmail { get; }
    bool IsCostReduce { get; }
    bool IsVoid { get; }
    bool IsIssueTicket { get; }
    bool IsNewTicketDetected { get; }
    bool HasHxRecovery { get; }
    bool HasHttpCall { get; }

    string ContextId { get; }
  }
}
