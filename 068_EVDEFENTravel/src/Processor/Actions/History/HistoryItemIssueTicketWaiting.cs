/*
 * Records a trace entry saying processing will pause between ticketing and reading the
 * reservation, storing the delay in seconds, and shows it as a title plus a fixed pointer to the
 * setting that controls the pause.
 */
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

/// <summary>
/// Informuje, že bude čekáno před vystavením tenku.
/// </summary>
[PublicAPI]
public class HistoryItemIssueTicketWaiting : HistoryItemBase
{
    private const int Id = 5075;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemIssueTicketWaiting()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, int delay, CancellationToken ct)
    {
        var data = new Data { Delay = delay };

        // Linked to the session and written through FastRecordAsync; the Task is returned without
        // being awaited here.
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Without Data the number is omitted; with Delay 30 the title reads "A pause of 30 seconds
        // will be used between ticketing and reading the reservation."
        return data == null ? "A pause will be used between ticketing and reading the reservation." : $"A pause of {data.Delay} seconds will be used between ticketing and reading the reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        return "The pause duration is set in the section \"System settings/GDS common/Settings for delay of processing\".";
    }

    public class Data
    {
        /// <summary>
        /// Stored as passed and shown as seconds, with no range check.
        /// </summary>
        public int Delay { get; set; }
    }
}
