/*
 * Writes history item 16009, of Error class, for the case where no CRSPNR record exists and
 * invoice creation is stopped. It has no GDS session and no payload, so its only content is the
 * fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History;

/// <summary>History Item #16009: Create FlightSearch History Invoice: CRSPNR record not found</summary>
/// <seealso cref="HistoryItemBase" />
public class HistoryItemCreateFlightSearchInvoiceErrorNoCrspnr : HistoryItemBase
{
    private const int Id = 16009;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemCreateFlightSearchInvoiceErrorNoCrspnr() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, CancellationToken ct)
    {
        // A null GDS session and an empty Data are passed; the context and token are the only
        // inputs.
        return FastRecordAsync(context, Id, ItemClass, null, new Data(), ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "CRSPNR record not found. Stop invoice creating.";
    }

    public class Data
    {
        // no data
    }
}
