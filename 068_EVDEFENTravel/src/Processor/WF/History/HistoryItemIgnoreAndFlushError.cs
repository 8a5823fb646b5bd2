/*
 * Records an informational history event for a failure to ignore the current session's changes. It
 * keeps a title and the error text. The title is a fixed sentence, and ShowDetails returns the
 * stored error.
 */
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemIgnoreAndFlushError : HistoryItemBase
    {
        private const int Id = 3134;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemIgnoreAndFlushError() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static Task RecordAsync(DataContext context, WebLogBase.IExternalSessionDescriptor gdsSession, string title, string error, CancellationToken ct)
        {
            // The session is the general external session descriptor rather than a GdsSession, so
            // callers from other session kinds can use this item.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Title = title, Error = error }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title does not read Data, so it shows even when the payload cannot be read.
            return "Cannot ignore current session changes.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Null when Data is missing.
            return data?.Error;
        }

        public class Data
        {
            public string Title { get; set; }
            public string Error { get; set; }
        }
    }
}
