/*
 * Records and renders a history entry for when a reservation lacks valid tickets for some flights
 * and passengers. RecordAsync packs three things, together with the condition id, into Data and
 * hands them to HistoryItemBase.FastRecord: the uncovered passenger-segment pairs, the tickets
 * that did pass and any coupon-to-segment compare results, each turned into visualizer objects.
 * ShowDetails and ShowHtmlDetails read that same Data back through GetData and print up to three
 * sections in the same order, as plain text or as HTML. CleanupPersonalDataAsync touches only the
 * stored passenger part and saves the event only when that part changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Actions.History;

using CA = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;
using CN = System.Runtime.CompilerServices.CallerMemberNameAttribute;
using System.Linq;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemTicketValidForFlightConditionAllFalseV2 : HistoryItemConditionBase
    {
        /// <summary>
        /// Id and ItemClass go both to the base constructor and to FastRecord, so a stored event
        /// and this renderer share one identity.
        /// </summary>
        private const int Id    = 0x1bc9;       // 7113
        private const WorkHistoryItemClassEnum ItemClass    = WorkHistoryItemClassEnum.Info;


        public HistoryItemTicketValidForFlightConditionAllFalseV2() : base(Id, ItemClass) { }

        /// <summary>
        /// Must be awaited because building the passenger visualizer is asynchronous; the history
        /// item itself is written synchronously once Data is complete.
        /// </summary>
        public static async Task RecordAsync(DataContext context, GdsSession gdsSession, TicketValidForFlightCondition condition
            , GdsBooking book, List<PaxOnSegment> nonTicketed, GdsTicket[] valid, HasMismatchedCouponsCondition.TicketResultV2[] differences
            , CancellationToken ct
            )
        {
            Data            data    = new Data
            {
                ConditionId = condition.Id,
                NonTicketed = await PaxOnSegmentVisualizer.CreateAsync(context, book, nonTicketed.ToArray(), ct),
                Valid       = valid.Where(x => (object)x != null)
                    .Select(x => TicketVisualizer.Create(x, false, false))
                    .ToArray(),
                Differences = (null == differences || 0 == differences.Length) ? null : CouponSegmentCompareResultVisualizer.Create(differences, false, false)
            };
            HistoryItemBase.FastRecord(context, Id, ItemClass, gdsSession, data);
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);

            return "Reservation does not have valid tickets for all flights and passengers.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);
            if (null == data)   return null;

            StringBuilder   sb      = new StringBuilder();

            // The section appears only when there is at least one passenger group; PaxCount then
            // picks the wording, e.g. a count of 1 gives the singular sentence and 3 the plural
            // heading.
            if (null != data.NonTicketed && data.NonTicketed.PaxGroups?.Length > 0)
            {
                int         cnt     = data.NonTicketed.PaxCount;

                sb.AppendLine(1 == cnt ? "The passenger does not have a valid ticket:" : "The following passengers do not have a valid ticket:");
                data.NonTicketed.Print(sb, 0);
            }

            if (null != data.Valid && 0 != data.Valid.Length)
            {
                sb.AppendLine(data.Valid.Length > 1 ? "Valid for flight tickets:" : "Valid for flight ticket:");

                foreach (TicketVisualizer ticket in data.Valid)
                {
                    ticket.Print(sb, 0);
                }
            }

            if (null != data.Differences  &&  data.Differences.Results?.Length  >  0)
            {
                sb.AppendLine("Results of compare ticket coupons with segments:");
                data.Differences.Print(sb, 0, false);
            }

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);
            if (null == data)   return null;

            StringBuilder   sb      = new StringBuilder();

            // Same three sections as ShowDetails, but written as HTML paragraphs with the nested
            // visualizers at indent level 1, and the compare results printed with the last flag
            // true instead of false.
            if (null != data.NonTicketed && data.NonTicketed.PaxGroups?.Length > 0)
            {
                int         cnt     = data.NonTicketed.PaxCount;

                sb.Paragraph(1 == cnt ? "The passenger does not have a ticket:" : "The following passengers do not have a ticket:");
                data.NonTicketed.PrintHtml(sb, 1);
            }

            if (null != data.Valid && 0 != data.Valid.Length)
            {
                sb.Paragraph(data.Valid.Length > 1 ? "Valid for flight tickets:" : "Valid for flight ticket:");

                foreach (TicketVisualizer ticket in data.Valid)
                {
                    ticket.PrintHtml(sb, 1);
                }
            }

            if (null != data.Differences  &&  data.Differences.Results?.Length  >  0)
            {
                sb.Paragraph("Results of compare ticket coupons with segments:");
                data.Differences.Print(sb, 1, true);
            }

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Returns false without saving in three cases: the stored payload is not this Data
            // type, NonTicketed is null, or the visualizer reports that nothing was removed. Only
            // a real change triggers SaveAsync, and its result becomes the return value.
            if (historyEvent.Data is not Data data) return false;

            bool        changed     = (null != data.NonTicketed);

            if (changed)    changed = await data.NonTicketed.CleanupPersonalDataAsync(context, destroyed, ct);

            if (changed) return await historyEvent.SaveAsync(context, false, ct);

            return false;
        }

        // ======================================================================
        // Data package
        // ======================================================================

        public class Data : DataBase
        {
            public PaxOnSegmentVisualizer           NonTicketed     { get; set; }
            public TicketVisualizer[]               Valid           { get; set; }
            /// <summary>
            /// Json.NET writes and reads this property under the key "R" rather than its own name,
            /// so the key must stay the same for data written earlier to load.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("R")]
            public CouponSegmentCompareResultVisualizer       Differences     { get; set; }
        }
    }
}
