/*
 * Records an info entry when ignoring the current session's changes fails, storing a title and the
 * error text against an external session descriptor. ShowTitle returns a fixed sentence that does
 * not read the stored data. ShowDetails returns only the error, or null when the data cannot be
 * read.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemIgnoreAndFlushError : HistoryItemBase
    {
        private const int Id = 3134;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemIgnoreAndFlushError() : base(Id, ItemClass) { }

        public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, string title, string error)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Title = title,
                Error = error
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Cannot ignore current session changes.";
        }


        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data?.Error;
        }

        public class Data
        {
            public string Title { get; set; }
            public string Error { get; set; }
        }
    }
}
