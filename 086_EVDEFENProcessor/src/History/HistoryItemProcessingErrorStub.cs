/*
 * Records and renders an error-class history entry for a processing error that has no detailed
 * description, storing an error source, a processing context and a stack trace. When the caller
 * passes no processing context, RecordAsync takes it from the data context's
 * BusinessContextsToString. It returns the event created by the base RecordAsync. The title is a
 * fixed request to contact the developers. ShowDetails prints each stored part under its own
 * heading and skips parts that are null.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemProcessingErrorStub : HistoryItemBase
{
    private const    int Id = 1069;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public class Data
    {
        public string Source { get; set; }
        public string ProcessingContext { get; set; }
        public string Stack { get; set; }
    }

    public HistoryItemProcessingErrorStub() : base(Id, ItemClass) {}

    public new static Task<HistoryEvent> RecordAsync(DataContext context, string source, string stack, string processingContext = null, CancellationToken ct = default)
    {
        // A null processingContext is replaced by context.BusinessContextsToString before storing.
        var data = new Data
                       {
                            Source = source,
                            ProcessingContext = processingContext ?? context.BusinessContextsToString,
                            Stack = stack
                       };

        return RecordAsync(context, Id, ItemClass, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return
            $"Processing error without a detailed description. Contact the developers for more details.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var log = GetData<Data>(historyEvent);

        // Null when the event holds no readable data.
        if(log == null)
            return null;

        var sb = new StringBuilder();

        if(log.Source != null)
        {
            sb.AppendLine("Error source:");
            sb.AppendLine(log.Source);
        }

        if(log.ProcessingContext != null)
        {
            sb.AppendLine("Processing context:");
            sb.AppendLine(log.ProcessingContext);
        }

        if(log.Stack != null)
        {
            sb.AppendLine("Stack trace:");
            // The stack is the last part and is appended without a trailing line break.
            sb.Append(log.Stack);
        }

        return sb.ToString();
    }
}
