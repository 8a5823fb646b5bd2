/*
 * Records and renders the history event for a ticketing time limit judged indeterminable after a
 * keyword was found in some text, under Id 4110 with the Info class. Both record methods store the
 * TTL context, keyword and text in Data and pass the context's LastGdsSessionDescriptor as the
 * session. ShowTitle is fixed, and ShowDetails quotes the keyword and text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.History
{
    public class HistoryItemTtlCalculationsIndeterminable : HistoryItemBase
    {
#pragma warning disable CS0169
        private const int Id = 4110;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
#pragma warning restore CS0169

        public HistoryItemTtlCalculationsIndeterminable()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static Task RecordAsync(DataContext context, TtlContextEnum ttlContext, string keyword, string text, CancellationToken ct)
            => FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
            {
                TtlContext = ttlContext,
                Text = text,
                Keyword = keyword,
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
            "The ticketing time limit is considered indefinable.";

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload gives null details; otherwise the sentence starts in lowercase and
            // ends with the context's ToHumanString text.
            return data == null
                ? null
                : $"the keyword \"{data.Keyword}\" was found in the text \"{data.Text}\" of {data.TtlContext.ToHumanString()}";
        }

        public class Data
        {
            public TtlContextEnum TtlContext { get; set; }

            public string Text { get; set; }

            public string Keyword { get; set; }
        }

        public static void Record(BrivoLio.DataContext context, TtlContextEnum ttlContext, String keyword, String text)
        {
            // Calls the base FastRecord by its full name; the arguments and payload match
            // RecordAsync apart from the cancellation token.
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data()
            {
                TtlContext = ttlContext,
                Text = text,
                Keyword = keyword,
            });
        }
    }
}
