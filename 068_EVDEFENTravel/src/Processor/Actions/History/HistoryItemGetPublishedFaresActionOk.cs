/*
 * Records an informational event with the pricing results received for published fares, and lists
 * those results in the details, one per line.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGetPublishedFaresActionOk : HistoryItemBase
{
    private const int Id = 5318;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public GdsPQ[] Values { get; set; }
    }

    public HistoryItemGetPublishedFaresActionOk() : base(Id, ItemClass) { }

    /// <summary>
    /// The array is stored as passed, null included. ShowDetails turns a null array into no
    /// details.
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsPQ[] pricingResultValues,
            CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Values = pricingResultValues
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return
            "Received published fares:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Each result is rendered through Display with DisplayFlags.All, and the results are
        // joined with CRLF, so two results give two lines.
        return data?.Values == null ? null : string.Join("\r\n", data.Values.Select(x =>
            x.Display(GdsPQ.DisplayFlags.All, 0, " ")));
    }
}
