/*
 * Writes history item 16010, of Communication class, when no CRSPNR record is found yet and
 * invoice creation keeps waiting. It has no GDS session and an empty payload, so only the fixed
 * title is shown.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History;

/// <summary>History Item #16010: Create FlightSearch History Invoice: CRSPNR record not found</summary>
/// <seealso cref="HistoryItemBase" />
public class HistoryItemCreateFlightSearchInvoiceNoCrspnr : HistoryItemBase
{
    private const int Id = 16010;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Communication;

    public HistoryItemCreateFlightSearchInvoiceNoCrspnr() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, null, new Data(), ct);
    }

    /// <summary>
    /// Item 16009 reports the same missing record as an Error where creation stops instead.
    /// </summary>
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "CRSPNR record not found. Keep waiting.";
    }

    public class Data
    {
        // no data
    }
}
