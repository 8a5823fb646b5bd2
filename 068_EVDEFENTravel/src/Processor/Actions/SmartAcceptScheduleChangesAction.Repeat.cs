/*
 * Accepts pending schedule changes on a GDS booking through the session, after checks that decide
 * whether there is anything to accept. Each outcome writes its own history entry. The result is
 * Idle when the booking has no route or flight segments or all segments are already HK. It is
 * Error when an automatic change offers no ready-to-fly alternative or the accept call returns
 * false, and Done after a successful accept and save.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Actions;

public class SmartAcceptScheduleChangesAction : GdsActionBase
{
    public SmartAcceptScheduleChangesAction(string[] readyToFlightStatuses)
        : base(typeof (ActionResultAnswer), false, "Accept Schedule Changes")
    {
        // Statuses are trimmed and only two-character codes are kept, e.g. [' HK ', 'XYZ', null]
        // gives ['HK']. Only a null argument gets the HK/TK/SC default, so a list with no valid
        // codes stays empty.
        ReadyToFlightStatuses = readyToFlightStatuses?.Select(x => x?.Trim()).Where(x => x?.Length == 2).ToArray() ?? new[] {"HK", "TK", "SC"};
    }

    public string[] ReadyToFlightStatuses { get; set; }

    public override bool HasProperties => true;

    protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        var realFlightSegments = book.GetRealFlightSegments(context, false);
        if (string.IsNullOrWhiteSpace(book.Route) || realFlightSegments == null || realFlightSegments.Length == 0)
        {
            HistoryItemAcceptScheduleChangesNoRoute.Record(context, session, realFlightSegments);
            return ActionStateEnum.Idle;
        }

        if (realFlightSegments.All(x => x.Status == "HK"))
        {
            HistoryItemAcceptScheduleChangesHkSegments.Record(context, session, realFlightSegments);
            return ActionStateEnum.Idle;
        }

        var scheduleChanges = book.GetScheduleChangesEx(context, true, false, false) ?? System.Array.Empty<GdsScheduleChangeEx>();
        // Manual changes are ignored here. Any other change lacking an alternative in a
        // ready-to-flight status blocks acceptance, and the history receives every schedule
        // change, not just the blocking ones.
        var withoutAlternative = scheduleChanges.Where(x => !x.IsManualChange.GetValueOrDefault() && x.IsNoAlternatives(ReadyToFlightStatuses)).ToArray();
        if (withoutAlternative?.Length > 0)
        {
            HistoryItemAcceptScheduleChangesNoAlternative.Record(context, session, ReadyToFlightStatuses, scheduleChanges);
            return ActionStateEnum.Error;
        }

        if (await session.AcceptScheduleChangesAsync(context, book, ct).ConfigureAwait(false))
        {
            // Segments are read again so the history shows their state after acceptance, and the
            // booking is then saved without its children.
            HistoryItemAcceptScheduleChangesOk.Record(context, session, book.GetRealFlightSegments(context, false));
            await book.SaveWithoutChildrenAsync(context, ct);
            return ActionStateEnum.Done;
        }
        
        // The failure history entry is also kept on the result's HistoryEvent.
        resultData.HistoryEvent = HistoryItemAcceptScheduleChangesError.Record(context, session);
        return ActionStateEnum.Error;
    }
}
