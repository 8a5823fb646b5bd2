/*
 * Writes history item 16012, of Error class, when no TIX record is found and invoice creation is
 * stopped. It takes only the context and a cancellation token, so the entry holds no GDS session
 * and no details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Transfer.FlightSearch.Processor.Actions.History;

/// <summary>History Item #16012: Create FlightSearch History Invoice: TIX record not found</summary>
/// <seealso cref="HistoryItemBase" />
public class HistoryItemCreateFlightSearchInvoiceErrorNoTix : HistoryItemBase
{
    private const int Id = 16012;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemCreateFlightSearchInvoiceErrorNoTix() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, null, new Data(), ct);
    }

    /// <summary>
    /// Differs from item 16011 in class and in saying that creation stops rather than waits.
    /// </summary>
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "TIX record not found. Stop invoice creating.";
    }

    public class Data
    {
        // no data
    }
}
