/*
 * Records a warning history event for a split repricing attempt that came back with no answer, and
 * turns a stored event back into display text. RecordAsync and Record both copy the booking's GDS
 * type, PNR and booking date, the pricing preset and the error text into one Data payload. They
 * hand that payload to the base recorder with id 4200 and the Warning class. ShowTitle and
 * ShowDetails read the payload back from a HistoryEvent, and ShowDetails uses the three booking
 * keys to fetch the booking again so the preset can describe itself against it.
 */
using System;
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
    public class HistoryItemFindSplitPossibilityNoAnswer : HistoryItemBase
    {
        #region Registration

        /// <summary>
        /// The same constant feeds the constructor and both record calls, so changing it moves the
        /// registration and the written events together.
        /// </summary>
        private const int Id = 4200;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Register history record data.
        /// </summary>
        public HistoryItemFindSplitPossibilityNoAnswer() : base(Id, ItemClass) { }

        #endregion

        #region Data

        public class Data
        {
            // Generic booking info
            public GdsEnum Gds { get; set; }
            /// <summary>
            /// Gds, Pnr and BookDate together are the lookup key that ShowDetails passes to
            /// GdsBooking.GetBooking.
            /// </summary>
            public string Pnr { get; set; }
            public DateTime BookDate { get; set; }
            // Generic search preset
            public GdsSplitCheckPricing Pricing { get; set; }
            // History record specific data
            public string Error { get; set; }
        }

        /// <summary>
        /// Record the fact that repricing attempt did not return answer
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, string error, CancellationToken ct)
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
                Error = error
            }, ct);
        }

        #endregion

        #region Formatting

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no payload the GDS falls back to 0 and the null PCC concatenates as an empty
            // string, so a title is still produced.
            return GdsSession.PccName(data?.Gds ?? 0) + " '" + data?.Pricing.PCC + "': Attempt to split did not return response.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data is null) return null;
            var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate);
            // A null Pricing yields null for the first part, which concatenates as empty, leaving
            // a leading newline before Error.
            return data.Pricing?.ToString(context, book) + "\n" + data.Error;
        }

        #endregion

        /// <summary>
        /// Writes the same payload as RecordAsync, but synchronously and without a cancellation
        /// token.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, GdsBooking book, GdsSplitCheckPricing pricing, string error)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = book.GdsType,
                Pnr = book.PNR,
                BookDate = book.BookDate,
                Pricing = pricing,
                Error = error
            });
        }
    }
}
