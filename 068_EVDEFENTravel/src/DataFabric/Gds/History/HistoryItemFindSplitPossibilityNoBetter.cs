/*
 * Records a warning history event when a split repricing found a fare that did not beat the
 * current one, and renders it for display. Both record methods store the booking keys, the pricing
 * preset, the current and priced money values, the optional percent and absolute thresholds and an
 * optional message under id 4203. ShowDetails rebuilds a multi-line report from that payload. It
 * fetches the booking by GDS, PNR and date so the preset can format itself, and adds the threshold
 * and message lines only when they were supplied.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.History;
using BrivoLio.Translate;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindSplitPossibilityNoBetter : HistoryItemBase
    {
        #region Registration

        private const int Id = 4203;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemFindSplitPossibilityNoBetter() : base(Id, ItemClass) { }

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
            public MoneyValue Current { get; set; }
            public MoneyValue Priced { get; set; }
            /// <summary>
            /// A null value means no percent threshold was given, and ShowDetails then leaves out
            /// its line; AbsoluteThreshold works the same way.
            /// </summary>
            public decimal? PercentThreshold { get; set; }
            public decimal? AbsoluteThreshold { get; set; }
            public string Message { get; set; }
        }

        /// <summary>
        /// Record the fact that repricing attempt did not return better value
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, MoneyValue currentValue, MoneyValue pricedValue, decimal? percentThreshold, decimal? absoluteThreshold, string message = null, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                // Generic booking info
                Gds = book.GdsType,
                Pnr = book.PNR,
                BookDate = book.BookDate,
                // Generic search preset
                Pricing = pricing,
                // History record specific data
                Current = currentValue,
                Priced = pricedValue,
                PercentThreshold = percentThreshold,
                AbsoluteThreshold = absoluteThreshold,
                Message = message
            }, ct);
        }

        #endregion

        #region Formatting

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload still gives a title, with GDS 0 and an empty PCC between the
            // quotes.
            return GdsSession.PccName(data?.Gds ?? 0) + " '" + data?.Pricing.PCC + "': Attempt to split did not return any better value.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data is null) return null;
            var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate);
            // The header ends with its own newline, so the preset text starts on the second line
            // of the report.
            var sb = new StringBuilder("Evaluation parameters:\n");
            sb.AppendLine(data.Pricing?.ToString(context, book));
            sb.Append("Current fare: ");
            // Both fares are written in the ValueCurrencyIsoCodeAndSign style, each on its own
            // line.
            sb.AppendLine(data.Current.ToMoneyString(MoneyStyles.ValueCurrencyIsoCodeAndSign));
            sb.Append("Found available fare: ");
            sb.AppendLine(data.Priced.ToMoneyString(MoneyStyles.ValueCurrencyIsoCodeAndSign));
            if (data.PercentThreshold.HasValue)
            {
                sb.Append("Percent threshold: ");
                // The United Kingdom culture keeps the decimal separator a point whatever the
                // server culture is; a threshold of 2.5 gives the line "Percent threshold: 2.5%".
                sb.Append(data.PercentThreshold.Value.ToString(CultureDomain.UnitedKingdomCultureInfo));
                sb.AppendLine("%");
            }
            if (data.AbsoluteThreshold.HasValue)
            {
                sb.Append("Absolute threshold: ");
                sb.Append(BelbeRix.DecimalExtender.ToMoneyString(data.AbsoluteThreshold.Value));
                sb.Append(' ');
                // The absolute threshold is a bare decimal with no currency of its own, so the
                // Currency of the priced fare is printed after it.
                sb.AppendLine(data.Priced.Currency);
            }
            // Message defaults to null in both record methods, and blank or whitespace-only text
            // adds no line.
            if (!string.IsNullOrWhiteSpace(data.Message)) sb.AppendLine(data.Message);
            return sb.ToString();
        }

        #endregion

        /// <summary>
        /// Stores the same payload as RecordAsync, synchronously and with no cancellation token;
        /// the message stays optional here too.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, MoneyValue currentValue, MoneyValue pricedValue, decimal? percentThreshold, decimal? absoluteThreshold, string message = null)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = book.GdsType,
                Pnr = book.PNR,
                BookDate = book.BookDate,
                Pricing = pricing,
                Current = currentValue,
                Priced = pricedValue,
                PercentThreshold = percentThreshold,
                AbsoluteThreshold = absoluteThreshold,
                Message = message
            });
        }
    }
}
