/*
 * Logs a non-fatal error raised while restoring FOP from MEP for an Amadeus session, and keeps the
 * error text for display. RecordAsync wraps the message in Data and forwards it, with the session,
 * to FastRecordAsync under Id 13004 and the ErrorNonFatal class. ShowTitle returns fixed text.
 * ShowDetails reads the Data back with GetData and shows the stored message.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreFopFromMepError : HistoryItemBase
{
    private const int Id = 13004;

    private const WorkHistoryItemClassEnum ItemClass =
        // ReSharper disable once StringLiteralTypo
        WorkHistoryItemClassEnum.ErrorNonFatal;

    public HistoryItemRestoreFopFromMepError() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(
        DataContext context,
        AmadeusSession session,
        string error,
        CancellationToken ct
    )
    {
        // The base call's task is returned as is, so callers must await it to see completion or
        // failure, and ct is passed straight through.
        return FastRecordAsync(
            context,
            Id,
            ItemClass,
            // ReSharper disable once PossiblyMistakenUseOfParamsMethod
            combDescriptors: session,
            // ReSharper disable once PossiblyMistakenUseOfParamsMethod
            attrs: new Data { Error = error },
            ct
        );
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // The title is the same for every event of this kind; the specific message appears only
        // through ShowDetails.
        return "Error while restoring FOP from MEP.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // This is null when the event holds no readable Data, or when a null error was recorded.
        return data?.Error;
    }

    public class Data
    {
        public string Error { get; set; }
    }
}
