/*
 * Records a trace history event saying an SSR message was written to the PNR, and renders its
 * title. The stored ActionEnd value decides whether the title reports the change as saved or as
 * still pending.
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
    public class HistoryItemAddSsrInfo : HistoryItemBase
    {
        private const int Id = 5203;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

        public HistoryItemAddSsrInfo()
            : base(Id, ItemClass)
        {
        }

        public class Data
        {
            public AddSsrTypeEnum? SsrType { get; set; }
            public string Text { get; set; }
            public GdsActionEndEnum ActionEnd { get; set; }
        }

        /// <summary>
        /// ssrType is non-nullable here, so events recorded through this method carry an SSR type;
        /// the CKIN fallback in the title covers payloads without one.
        /// </summary>
        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, AddSsrTypeEnum ssrType, string text, GdsActionEndEnum actionEnd)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                SsrType = ssrType,
                Text = text,
                ActionEnd = actionEnd
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Any ActionEnd other than None, or a missing payload, gives the plain "written"
            // title; only None adds that the changes are not saved yet.
            if (data == null || data.ActionEnd != GdsActionEndEnum.None)
                return $"SSR {data?.SsrType ?? AddSsrTypeEnum.CKIN} message \"{data?.Text}\" written to PNR.";
            return $"SSR {data?.SsrType ?? AddSsrTypeEnum.CKIN} message \"{data?.Text}\" written to PNR, but changes not saved yet.";
        }
    }
}
