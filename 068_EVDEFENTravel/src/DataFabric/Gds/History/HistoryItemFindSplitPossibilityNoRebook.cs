/*
 * Records a warning history event when the fares found by a split search did not lower the total
 * cost enough to rebook, and renders it later. Each record method stores the booking keys, the
 * pricing preset and the found evaluations. It also stores a snapshot of the current price quotes,
 * which it obtains at record time from pricing.GetActuals. ShowDetails fetches the booking again
 * from GDS, PNR and booking date, then prints the preset, the current quotes and the found values
 * through GdsPqHelper.Display with every display flag.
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
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindSplitPossibilityNoRebook : HistoryItemBase
    {
        #region Registration

        /// <summary>
        /// One constant keeps the constructor and both record calls on the same id.
        /// </summary>
        private const int Id = 4206;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemFindSplitPossibilityNoRebook() : base(Id, ItemClass) { }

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
            public GdsPQ[] Actuals { get; set; }
            public GdsEvaluation[] FoundPrices { get; set; }
        }
        
        /// <summary>
        /// Record the fact that evaluation of found value fares did not make any drop in total cost
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, GdsEvaluation[] foundPrices, CancellationToken ct)
        {
            // Pricing is dereferenced here to call GetActuals, so both record methods need a
            // non-null preset, while ShowDetails reads Pricing through a null-conditional.
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                // Generic booking info
                Gds = book.GdsType,
                Pnr = book.PNR,
                BookDate = book.BookDate,
                // Generic search preset
                Pricing = pricing,
                // History record specific data
                Actuals = pricing.GetActuals(context, book),
                FoundPrices = foundPrices
            }, ct);
        }

        #endregion

        #region Formatting

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A null payload still yields a title, using GDS 0 and an empty PCC.
            return GdsSession.PccName(data?.Gds ?? 0) + " '" + data?.Pricing.PCC + "': Attempt to split did not make rebook.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data is null) return null;
            var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate);
            var sb = new StringBuilder("Evaluation parameters:\n");
            sb.AppendLine(data.Pricing?.ToString(context, book));
            sb.Append("Current values: ");
            // Both arrays go through the same helper and flags, so the current and found values
            // appear in the same layout.
            sb.AppendLine(GdsPqHelper.Display(data.Actuals, GdsPQ.DisplayFlags.All));
            sb.Append("Found values: ");
            sb.AppendLine(GdsPqHelper.Display(data.FoundPrices, GdsPQ.DisplayFlags.All));
            return sb.ToString();
        }

        #endregion

        /// <summary>
        /// Synchronous form of RecordAsync; it also computes Actuals from the preset at the moment
        /// of recording.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, GdsEvaluation[] foundPrices)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = book.GdsType,
                Pnr = book.PNR,
                BookDate = book.BookDate,
                Pricing = pricing,
                Actuals = pricing.GetActuals(context, book),
                FoundPrices = foundPrices
            });
        }
    }
}
