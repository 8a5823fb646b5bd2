/*
 * Records and renders a warning that the reservation holds no tickets; the event carries neither a
 * GDS session nor a payload, only the fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.History;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemStartTicketSchemeNoTickets : HistoryItemBase
{
    private const int Id = 5332;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemStartTicketSchemeNoTickets()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Returns the recorded HistoryEvent through the base RecordAsync with no session and no data.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, CancellationToken ct = default)
        => RecordAsync(context, Id, ItemClass, null, null, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "There are no tickets in the reservation.";
}
