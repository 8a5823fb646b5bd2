/*
 * Records a history event saying an Amadeus session's itinerary history was merged with a parent
 * PNR, and builds that event's title later. RecordAsync wraps the parent PNR in a Data object and
 * hands it, with the session, to the base class's FastRecordAsync under Id 13000. ShowTitle reads
 * the same Data back from the stored event through GetData.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemMergedItineraryHistory : HistoryItemBase
{
    /// <summary>
    /// Id and ItemClass go both to the base constructor and to FastRecordAsync, so a recorded event
    /// and this item share identifier and class.
    /// </summary>
    private const int Id = 13000;

    private const WorkHistoryItemClassEnum ItemClass =
        // ReSharper disable once StringLiteralTypo
        WorkHistoryItemClassEnum.BFFIGF;

    public HistoryItemMergedItineraryHistory() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(
        DataContext context,
        AmadeusSession session,
        string parentPnr,
        CancellationToken ct
    )
    {
        return FastRecordAsync(
            context,
            Id,
            ItemClass,
            // ReSharper disable once PossiblyMistakenUseOfParamsMethod
            combDescriptors: session,
            // ReSharper disable once PossiblyMistakenUseOfParamsMethod
            attrs: new Data { ParentPnr = parentPnr },
            ct
        );
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // When GetData yields null, the null-conditional gives null and string concatenation
        // treats it as empty, so the title reads "parent PNR ." with nothing before the full stop.
        return "Itinerary history merged with parent PNR " + data?.ParentPnr + ".";
    }

    public class Data
    {
        public string ParentPnr { get; set; }
    }
}
