/*
 * Records and renders a warning that no reservation could be matched to the ticket, with an
 * optional error text as the details.
 */
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Processor.History;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemStartBookSchemeNoBook : HistoryItemBase
{
    private const int Id = 5334;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

    public HistoryItemStartBookSchemeNoBook()
        : base(Id, ItemClass)
    {
    }

    public class Data
    {
        public string Error { get; set; }
    }

    /// <summary>
    /// No GDS session is attached, and the error defaults to null.
    /// </summary>
    public static Task RecordAsync(DataContext context, string error = null, CancellationToken ct = default)
        => FastRecordAsync(context, Id, ItemClass, null, new Data { Error = error }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Unable to identify the reservation associated with the ticket.";

    /// <summary>
    /// Null when the payload is missing or no error was recorded.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        => GetData<Data>(historyEvent)?.Error;
}
