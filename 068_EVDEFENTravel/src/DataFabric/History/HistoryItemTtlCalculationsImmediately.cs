/*
 * Records and renders the history event for a ticketing time limit set to the current time because
 * a keyword was found in some text. RecordAsync and Record store the TTL context, the keyword and
 * the text in Data and send it under Id 4109 with the Info class. They pass the context's
 * LastGdsSessionDescriptor as the session. ShowTitle is fixed, and ShowDetails rebuilds the
 * keyword sentence from the payload.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.History
{
    public class HistoryItemTtlCalculationsImmediately : HistoryItemBase
    {
#pragma warning disable CS0169
        private const int Id = 4109;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
#pragma warning restore CS0169

        public HistoryItemTtlCalculationsImmediately()
            : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        /// <summary>
        /// Parameter order is keyword then text; swapping them at a call site would swap the quoted
        /// values in ShowDetails.
        /// </summary>
        public static Task RecordAsync(DataContext context, TtlContextEnum ttlContext, string keyword, string text, CancellationToken ct)
            => FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data
            {
                TtlContext = ttlContext,
                Text = text,
                Keyword = keyword,
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>
            "The ticketing time limit was set to the current time.";

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when the payload is missing. Example: keyword "NOW" in text "TL NOW"
            // gives The keyword "NOW" was found in the text "TL NOW" of, followed by the context's
            // ToHumanString text.
            return data == null
                ? null
                : $"The keyword \"{data.Keyword}\" was found in the text \"{data.Text}\" of {data.TtlContext.ToHumanString()}";
        }

        public class Data
        {
            public TtlContextEnum TtlContext { get; set; }

            public string Text { get; set; }

            public string Keyword { get; set; }
        }

        /// <summary>
        /// Record
        /// </summary>
        /// <param name="context">DataContext</param>
        /// <param name="ttlContext">Where the keyword was found</param>
        /// <param name="keyword">Keyword found</param>
        /// <param name="text">Text containing the keyword</param>
        public static void Record(
            DataContext context,
            TtlContextEnum ttlContext,
            string keyword,
            string text)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                context.LastGdsSessionDescriptor,
                new Data
                {
                    TtlContext = ttlContext, 
                    Text = text, 
                    Keyword = keyword
                });
        }
    }
}
