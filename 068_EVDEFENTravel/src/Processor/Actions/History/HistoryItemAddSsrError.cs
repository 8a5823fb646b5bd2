/*
 * Records and renders an error history event raised when an SSR of a given type could not be
 * written to a reservation. Record stores the SSR type, the SSR text and an error string built
 * from the function result and the session's last command error. ShowTitle and ShowDetails read
 * that payload back to display the failure.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    [HistoryItemDecoratorClass]
    public class HistoryItemAddSsrError : HistoryItemBase
    {
        private const int Id = 5202;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemAddSsrError()
            : base(Id, ItemClass)
        {
        }

        public class Data
        {
            public AddSsrTypeEnum? SsrType { get; set; }
            public string Text { get; set; }
            public string Error { get; set; }
        }

        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, AddSsrTypeEnum ssrType, string text, GdsSession.GdsFunctionResult result)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                SsrType = ssrType ,
                Text = text,
                Error = result.PrepareErrors(gdsSession.LastCommandError),
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return $"Cannot write SSR {data?.SsrType ?? AddSsrTypeEnum.CKIN} to the reservation";
        }

        public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The SSR text goes on one line and the error text on the next, joined by a bare LF.
            return data == null ? null :
                $"SSR {data?.SsrType ?? AddSsrTypeEnum.CKIN} text: {data.Text}\n{data.Error}";
        }
    }
}
