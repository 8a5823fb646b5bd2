/*
 * Records an info history event when evaluating the fares found by a split search lowers the total
 * cost, and turns it into display text. The record methods store the booking keys, the pricing
 * preset and three money values exactly as the caller supplies them: the new total, the old total
 * and the profit. ShowDetails fetches the booking by GDS, PNR and booking date and prints the
 * preset. When the preset holds suggested prices, it lists each one before the closing sentence
 * that compares the two totals.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.History;
using BrivoLio.Translate;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindSplitPossibilitySuccess : HistoryItemBase
    {
        #region Registration

        private const int Id = 4204;
        /// <summary>
        /// The Info class sets this outcome apart from the failed split outcomes, which are
        /// recorded as Warning.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemFindSplitPossibilitySuccess() : base(Id, ItemClass) { }

        #endregion

        #region Data

        public class Data
        {
            // Generic booking info
            public GdsEnum Gds { get; set; }
            public string Pnr { get; set; }
            public DateTime BookDate { get; set; }
            // Generic search preset
            public GdsSplitCheckPricing Pricing { get; set; }
            // History record specific data
            public MoneyValue NewTotal { get; set; }
            public MoneyValue OldTotal { get; set; }
            /// <summary>
            /// Stored as passed in; nothing here derives it from OldTotal and NewTotal.
            /// </summary>
            public MoneyValue Profit { get; set; }
        }

        /// <summary>
        /// Record the fact that evaluation of found value fares has bring to total cost drop
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, MoneyValue oldTotal, MoneyValue newTotal, MoneyValue profit, CancellationToken ct)
        {
            // RecordAsync takes oldTotal before newTotal while Data declares NewTotal first; the
            // initializer assigns by name, so that order has no effect.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                // Generic booking info
                Gds = book.GdsType,
                Pnr = book.PNR,
                BookDate = book.BookDate,
                // Generic search preset
                Pricing = pricing,
                // History record specific data
                NewTotal = newTotal,
                OldTotal = oldTotal,
                Profit = profit
            }, ct);
        }

        #endregion

        #region Formatting

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload still produces a title, with GDS 0 and a blank PCC.
            return GdsSession.PccName(data?.Gds ?? 0) + " '" + data?.Pricing.PCC + "': Split can get cost improvement.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data is null) return null;
            var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate);
            // The branch depends on SuggestedPrices. When it is null, the report goes straight
            // from the preset to the totals sentence. Otherwise an "Evaluated:" block lists each
            // suggested price on its own line, with a space as the inline separator, followed by a
            // blank line. Totals of 500 and 450 with a profit of 50 end in "New value of 450 ...
            // against the current 500 with a profit of 50", each amount in the
            // ValueCurrencyIsoCodeAndSign style.
            return data.Pricing?.SuggestedPrices is null
                ? $"Evaluation parameters:\n{data.Pricing?.ToString(context, book)}\nNew value of {data.NewTotal.ToMoneyString(MoneyStyles.ValueCurrencyIsoCodeAndSign)} is found against the current {data.OldTotal.ToMoneyString(MoneyStyles.ValueCurrencyIsoCodeAndSign)} with a profit of {data.Profit.ToMoneyString(MoneyStyles.ValueCurrencyIsoCodeAndSign)}."
                : $"Evaluation parameters:\n{data.Pricing?.ToString(context, book)}\nEvaluated:\n{string.Join("\n", data.Pricing?.SuggestedPrices.Select(x => x.Display(GdsPQ.DisplayFlags.All, inlineSeparator: " ")))}\n\nNew value of {data.NewTotal.ToMoneyString(MoneyStyles.ValueCurrencyIsoCodeAndSign)} is found against the current {data.OldTotal.ToMoneyString(MoneyStyles.ValueCurrencyIsoCodeAndSign)} with a profit of {data.Profit.ToMoneyString(MoneyStyles.ValueCurrencyIsoCodeAndSign)}.";
        }

        #endregion

        /// <summary>
        /// Synchronous form of RecordAsync, with the same oldTotal, newTotal, profit parameter
        /// order.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, MoneyValue oldTotal, MoneyValue newTotal, MoneyValue profit)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = book.GdsType,
                Pnr = book.PNR,
                BookDate = book.BookDate,
                Pricing = pricing,
                NewTotal = newTotal,
                OldTotal = oldTotal,
                Profit = profit
            });
        }
    }
}
