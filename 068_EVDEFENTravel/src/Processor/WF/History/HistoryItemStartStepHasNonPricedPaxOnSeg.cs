/*
 * Records and renders a warning listing passenger-segment pairs that have no pricing. Record
 * stores the booking's GDS, PNR, booking date and home PCC alongside the pairs, so that
 * ShowDetails can reload the booking with GdsBooking.GetBooking and turn passenger indexes into
 * names. The details group the pairs by passenger, list each passenger's segments in
 * segment-number order, and end with a re-pricing request that names the GDS pricing record.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepHasNonPricedPaxOnSeg : HistoryItemStepBase
    {
        private const Int32 Id = 3070;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemStartStepHasNonPricedPaxOnSeg()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsBooking book, PaxOnSegment[] paxOnSegments)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId        = step.Id,
                Gds           = gdsSession.GDSType,
                Pnr           = book.PNR,
                BookDate      = book.BookDate,
                HomePcc       = book.HomePCC,
                PaxOnSegments = paxOnSegments
            });
        }

        protected override String OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            return "PAX without fare";
        }

        public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Not all passengers are priced for all segments.";
        }

        public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            var sb = new StringBuilder();

            // Null data, a null array or an empty array skips the list, leaving only the closing
            // instruction.
            if (data?.PaxOnSegments?.Length > 0)
            {
                sb.AppendLine("Non-priced:");

                // The booking lookup may yield null, in which case every passenger line falls back
                // to the raw index.
                var passengers = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, false, data.HomePcc)?.GetPassengers(context);

                var groups     = data.PaxOnSegments.GroupBy(x => x.PaxIndex);

                foreach (var group in groups)
                {
                    var paxIndex = group.Key;
                    // This is the full name of the passenger with the matching index, or else the
                    // index itself; index "2" with no loaded booking prints "2".
                    var pax      = passengers?.FirstOrDefault(x => paxIndex == x.PaxIndex)?.FullName ?? paxIndex;

                    sb.AppendLine(pax);

                    // Within each passenger, segments are sorted by segment number, indented with
                    // a tab and each ended with CRLF.
                    foreach (var paxOnSegment in group.OrderBy(x => x.SegmentDescriptor.SegmentNumber))
                    {
                        sb.AppendFormat("\t{0}\r\n",
                            paxOnSegment.SegmentDescriptor.ToString(true, false, data.Gds));
                    }
                }

                sb.AppendLine();
            }

            // This line is appended in every case, and uses GdsEnum.Unknown when data is null.
            sb.AppendFormat("Please make and store new pricing in {0}, then restart PNR processing.", GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown));

            var details = sb.ToString();

            return details;
        }

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public String Pnr { get; set; }
            public DateTime BookDate { get; set; }
            public String HomePcc { get; set; }

            public PaxOnSegment[] PaxOnSegments { get; set; }
        }
    }
}
