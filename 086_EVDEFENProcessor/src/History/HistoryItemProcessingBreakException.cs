/*
 * Records an error-class history entry for a BreakProcessingException, followed by a debug-class
 * companion entry for the same exception. RecordAsync turns the exception and its InnerException
 * chain into nested Data objects and awaits the base RecordAsync to get the created event. It then
 * awaits the debug entry and returns the first event. The title shows the stored message, and the
 * details are a fixed sentence.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History;

public class HistoryItemProcessingBreakException : HistoryItemBase
{
    private const int Id = 1035;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public class Data
    {
        public required  string ExceptionType    { get; set; }
        public           string Source           { get; set; }
        public required  string Message          { get; set; }
        public           string Stack            { get; set; }

        public Data InnerExceptionData { get; set; }
    }

    public HistoryItemProcessingBreakException() : base(Id, ItemClass) {}

    public new static async Task<HistoryEvent> RecordAsync(DataContext context, BreakProcessingException ex, CancellationToken ct)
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

        // idata tracks the tail of the Data chain: each loop pass hangs a new node off it and
        // moves down, so an exception with two inner exceptions gives three nodes in the same
        // order.
        idata = data;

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

        // Only the outer node is passed; inner exceptions are stored inside it through
        // InnerExceptionData.
        var hev = await RecordAsync(context, Id, ItemClass, data, ct);

        // The debug entry is awaited only after the main event exists, and the main event is what
        // the method returns.
        await HistoryItemProcessingBreakExceptionDebug.RecordAsync(context, ex, ct);

        return hev;
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Falls back to "Break processing." when there is no data or the stored message is null.
        return data?.Message??"Break processing.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        return $"Processing break requested.";
    }
}
