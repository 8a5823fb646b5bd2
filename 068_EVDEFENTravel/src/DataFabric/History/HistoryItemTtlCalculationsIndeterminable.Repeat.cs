/*
 * Records that a ticketing time limit could not be determined because a keyword was found in some
 * text, keeping the TTL context, the keyword and the text, and shows them as a sentence in the
 * details.
 */
using System;

namespace EVDEFEN.Travel.DataFabric.History
{
    public class HistoryItemTtlCalculationsIndeterminable : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const Int32 Id = 4110;

        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.All;

        public HistoryItemTtlCalculationsIndeterminable() : base(
            id: Id,
            itemClass: ItemClass,
            specialIndicators: 0)
        {
        }

        public static void Record(BrivoLio.DataContext context, TtlContextEnum ttlContext, String keyword, String text)
        {
            // The event is tied to the context's last GDS session descriptor rather than to a
            // session passed in.
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data()
            {
                TtlContext = ttlContext,
                Text = text,
                Keyword = keyword,
            });
        }

        #region UI

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "The ticketing time limit is considered indefinable.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

            // For example, keyword K found in text T renders as: the keyword "K" was found in the
            // text "T" of, followed by the context's human-readable name.
            return $"the keyword \"{data.Keyword}\" was found in the text \"{data.Text}\" of {data.TtlContext.ToHumanString()}";
        }
        #endregion UI

        public class Data
        {
            public TtlContextEnum TtlContext { get; set; }

            public String Text { get; set; }
            public String Keyword { get; set; }
        }
    }
}
