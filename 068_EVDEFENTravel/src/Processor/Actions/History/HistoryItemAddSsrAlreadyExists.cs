/*
 * Records and renders a history event noting that SSR records of a given type were already present
 * on a GDS booking. Record puts the booking id, GDS type, SSR type, the existing SSRs and the
 * passenger-on-segment pairs that lack the SSR into a Data payload and hands it to FastRecord.
 * ShowTitle and ShowDetails read that payload back with GetData to build the title and a text
 * detail block.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    [HistoryItemDecoratorClass]
    public class HistoryItemAddSsrAlreadyExists : HistoryItemBase
    {
        private const int Id = 5204;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemAddSsrAlreadyExists()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Payload handed to FastRecord and read back through GetData by the display methods.
        /// </summary>
        public class Data
        {
            public AddSsrTypeEnum? SsrType{ get; set; }
            public GdsSsr[] Ssrs { get; set; }
            public PaxOnSegment[] PoS { get; set; }
            public string BookId { get; set; }
            public GdsEnum Gds { get; set; }
        }

        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, GdsBooking book, AddSsrTypeEnum ssrType,
            List<GdsSsr> exists, List<PaxOnSegment> noSsrs)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                BookId = book.Id,
                Gds = book.GdsType,
                SsrType = ssrType, 
                Ssrs = exists.ToArray(),
                PoS = noSsrs?.Count > 0 ? noSsrs.ToArray() : [],
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The title is chosen in order: no existing SSRs means none were found; otherwise any
            // passenger-segment pair without the SSR means only some exist; otherwise all exist.
            // SsrType falls back to CKIN when absent.
            if (data?.Ssrs == null || data.Ssrs.Length == 0)
                return $"The PNR does not contain required SSR {data?.SsrType ?? AddSsrTypeEnum.CKIN} records.";
            if(data?.PoS.Length > 0)
                return $"The PNR already contains some of the required SSR {data?.SsrType ?? AddSsrTypeEnum.CKIN} records.";

            return $"The PNR already contains all required SSR {data?.SsrType ?? AddSsrTypeEnum.CKIN} records.";
        }

        public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            StringBuilder sb = new StringBuilder();

            if (data.Ssrs?.Length > 0)
            {
                sb.Append("Existing SSR ").Append(data.SsrType ?? AddSsrTypeEnum.CKIN).AppendLine(data.Ssrs.Length == 1 ? " record:" : " records:");

                foreach (GdsSsr ssr in data.Ssrs)
                    sb.Append('\t').AppendLine(ssr.ToString());
            }

            if (data.PoS?.Length > 0)
            {
                sb.Append("SSR ").Append(data.SsrType ?? AddSsrTypeEnum.CKIN).AppendLine(" does not exist for:");

                // Passenger names come from loading the booking by its stored id; if the booking
                // or its passengers cannot be loaded, the raw pax index is printed instead.
                var passengers = ObjectFabric.GetObject<GdsBooking>(data.BookId, context)?.GetPassengers(context);
                // Grouping by PaxIndex prints each passenger once, followed by that passenger's
                // segments ordered by segment number. For example, pairs (P1, seg 2), (P2, seg 1),
                // (P1, seg 1) print P1 with seg 1 and seg 2, then P2 with seg 1, since GroupBy
                // keeps the order in which keys first appear.
                var grouped = data.PoS.GroupBy(x => x.PaxIndex);
                foreach (var g in grouped)
                {
                    string paxIndex = g.Key;
                    
                    string? paxName = passengers?.FirstOrDefault(x => paxIndex == x.PaxIndex)?.FullName ?? paxIndex;
                    sb.AppendLine(paxName);

                    foreach (PaxOnSegment pos in g.OrderBy(x=>x.SegmentDescriptor.SegmentNumber))
                        sb.AppendFormat("\t{0}\r\n", pos.SegmentDescriptor.ToString(true, false, data.Gds));
                }

                sb.AppendLine();
            }

            return sb.ToString();
        }
    }
}
