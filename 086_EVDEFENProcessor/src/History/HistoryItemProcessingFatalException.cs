/*
 * Records and renders an error-class history entry for a FatalFunctionCallException, followed by a
 * debug-class entry through HistoryItemProcessingFatalExceptionDebug. RecordAsync turns the
 * exception and its InnerException chain into nested Data and awaits the base RecordAsync. It then
 * awaits the debug entry and returns the main event. The title shows the stored message, falling
 * back to "Fatal exception.", and the details are a fixed stop notice.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemProcessingFatalException : HistoryItemBase
{
    private const int Id = 1034;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public class Data
    {
        public required  string ExceptionType    { get; set; }
        public           string Source           { get; set; }
        public required  string Message          { get; set; }
        public           string Stack            { get; set; }

        public Data InnerExceptionData { get; set; }
    }

    public HistoryItemProcessingFatalException() : base(Id, ItemClass) {}

    public new static async Task<HistoryEvent> RecordAsync(DataContext context, FatalFunctionCallException ex, CancellationToken ct = default)
    {
        Data idata;

        var data = new Data
                    {
                        ExceptionType  = ex.GetType().Name,
                        Source         = ex.Source,
                        Message        = ex.Message, 
                        Stack          = ex.StackTrace,
                    };

        var iex = ex.InnerException;

        idata = data;

        // Each pass copies one inner exception into a new node under the current tail and moves
        // down, so the chain keeps the exception nesting order.
        while(iex is not null)
        {
            idata.InnerExceptionData = new Data
                                        {
                                            ExceptionType  = iex.GetType().Name,
                                            Source         = iex.Source,
                                            Message        = iex.Message,
                                            Stack          = iex.StackTrace
                                        };

            iex   = iex.InnerException;
            idata = idata.InnerExceptionData;
        }

        var hev = await RecordAsync(context, Id, ItemClass, data, ct);

        // The debug entry is awaited only after the main event exists, and the main event is what
        // the method returns.
        await HistoryItemProcessingFatalExceptionDebug.RecordAsync(context, ex, ct);

        return hev;
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Falls back to "Fatal exception." when there is no data or the stored message is null.
        return data?.Message??"Fatal exception.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        return $"Processing stop requested.";
    }
}
