/*
 * Writes history item 16011, of Communication class, when no TIX record is found yet and invoice
 * creation keeps waiting. It passes no GDS session and an empty payload, leaving only the fixed
 * title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History;

/// <summary>History Item #16011: Create FlightSearch History Invoice: TIX record not found</summary>
/// <seealso cref="HistoryItemBase" />
public class HistoryItemCreateFlightSearchInvoiceNoTix : HistoryItemBase
{
    private const int Id = 16011;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Communication;

    public HistoryItemCreateFlightSearchInvoiceNoTix() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Takes just the context and cancellation token; item 16012 covers the case where creation
    /// stops instead.
    /// </summary>
    public static Task RecordAsync(DataContext context, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, null, new Data(), ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "TIX record not found. Keep waiting.";
    }

    public class Data
    {
        // no data
    }
}
