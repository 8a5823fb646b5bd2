/*
 * Records and renders the history entry for a ticket-coupon versus flight-segment comparison.
 * Record takes a snapshot of the condition's compared-parameter flags, every reservation segment,
 * the ticket and the per-ticket comparison results. It stores them as one Data payload through
 * FastRecord, under this item's fixed Id and class. ShowDetails and ShowHtmlDetails read that
 * payload back with GetData and print four sections in the same order: checked parameters,
 * comparison results, segments and ticket. The text version uses tab-indented lines and the HTML
 * version uses the builder extensions. CleanupPersonalDataAsync passes destroyed passengers to the
 * stored ticket snapshot and saves the event only when the ticket reports a change.
 */
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Routing;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// Result of comparing ticket coupons to reservation flight segments.
    /// </summary>
    public class HistoryItemHasMismatchedCouponsTicketConditionResultV2 : HistoryItemConditionBase
    {
        /// <summary>
        /// Id and ItemClass go both to the base constructor and to FastRecord, so a recorded event
        /// and the class that renders it share one identifier.
        /// </summary>
        const int Id = 7117;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Initializes metadata for the HistoryItemHasMismatchedCouponsTicketConditionResultV2 class.
        /// </summary>
        public HistoryItemHasMismatchedCouponsTicketConditionResultV2()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Serialized payload of the event; the short JsonProperty names below are the stored keys,
        /// so renaming them would stop older events from loading these fields.
        /// </summary>
        public class Data : DataBase
        {
            [JsonProperty("Params")]
            public ComparedCouponParametersEnum ComparedParameters { get; set; }

            [JsonProperty("Segs")]
            public FlightSegmentVisualizer? Segments { get; set; }

            [JsonProperty("Tkt")]
            public TicketVisualizer? Ticket { get; set; }

            [JsonProperty("R")]
            public CouponSegmentCompareResultVisualizer Results { get; set; }
        }

        /// <summary>
        /// Writes the event at once; nothing here awaits, and the visualizers are built from the
        /// arrays before the payload is handed over.
        /// </summary>
        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            HasMismatchedCouponsTicketCondition condition,
            GdsFlightSegment[] allSegments,
            GdsTicket ticket,
            HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data()
            {
                ConditionId = condition.Id,
                ComparedParameters = condition.ComparedParameters,
                Segments = FlightSegmentVisualizer.Create(allSegments),
                Ticket = TicketVisualizer.Create(ticket),
                Results = CouponSegmentCompareResultVisualizer.Create(awaitedFails)
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Comparing ticket coupons to reservation flight segments.";
        }

        /// <summary>
        /// Returns null when the event carries no Data payload, so no details are shown rather than
        /// an empty report.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var builder = new StringBuilder();

            builder.AppendLine("Checked parameters:");
            // Undefined is handled on its own, because the flag loop below would print nothing for
            // it and leave the heading bare.
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            {
                builder.AppendLine("\tundefined.");
            }
            else
            {
                // Enum.GetValues yields every declared member; All and Undefined are filtered out
                // so that only the remaining members are tested one by one against the stored
                // value.
                foreach (var param in ((ComparedCouponParametersEnum[])Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                    .Where(x=>x is not (ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined)))
                {
                    // A member prints only when all of its bits are set in the stored value; with
                    // the stored value made of two single-bit members, exactly those two lines are
                    // written.
                    if((param & data.ComparedParameters) != param)
                    {
                        continue;
                    }

                    builder.Append("\t- ");
                    builder.AppendLine(ComparedCouponParametersEnumHelper.DifferencesToHumanString(param));
                }
            }

            builder.AppendLine("Comparison results:");
            // Results print at indent 0 in plain text, while the HTML view uses indent 1.
            data.Results.Print(builder, 0, false);
            builder.AppendLine();

            builder.AppendLine("Reservation flights segments:");
            // A lifted comparison with null is false, so a null Segments, a null Data array or an
            // empty array all fall through to "No segments."
            if (data.Segments?.Data?.Length > 0)
                data.Segments.Print(builder, 1, false);
            else
                builder.AppendLine("No segments.");
            builder.AppendLine();

            builder.AppendLine("Reservation ticket:");
            if (data.Ticket != null)
            {
                data.Ticket.Print(builder, 1);
                builder.AppendLine();
            }
            else
            {
                builder.AppendLine("\tNo ticket data.");
            }

            return builder.ToString();
        }

        /// <summary>
        /// Mirrors ShowDetails section by section, but through Paragraph, Line and
        /// LineStart/LineEnd, and it prints tickets with PrintHtml.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var builder = new StringBuilder();

            builder.Paragraph("Checked parameters:");
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
            {
                builder.Line("undefined.", 1);
            }
            else
            {
                foreach (var param in ((ComparedCouponParametersEnum[])Enum.GetValues(typeof(ComparedCouponParametersEnum)))
                    .Where(x => x is not (ComparedCouponParametersEnum.All or ComparedCouponParametersEnum.Undefined)))
                {
                    if ((param & data.ComparedParameters) != param)
                    {
                        continue;
                    }

                    builder.LineStart(1).Append("- ").Append(ComparedCouponParametersEnumHelper.DifferencesToHumanString(param)).LineEnd();
                }
            }

            builder.Paragraph("Comparison results:");
            data.Results.Print(builder, 1, true);


            builder.Paragraph("Reservation flights segments:");
            if (data.Segments?.Data?.Length > 0)
                data.Segments.Print(builder, 1, true);
            else
                builder.Line("No segments.", 1);

            builder.Paragraph("Reservation tickets:");
            if (data.Ticket != null)
            {
                data.Ticket.PrintHtml(builder, 1);
            }
            else
            {
                builder.Line("No ticket data.", 1);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns true only when the ticket snapshot changed and the save that follows reports
        /// success.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(
            DataContext context,
            HistoryEvent historyEvent,
            List<DestroyedPaxData> destroyed,
            CancellationToken ct)
        {
            // A payload of another type, or none, has nothing to scrub, so the method returns
            // without saving.
            if (historyEvent.Data is not Data data)
                return false;

            var result = false;
            if (data.Ticket != null)
            {
                var resultNow = await data.Ticket.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false);
                // Because result starts false, this equals resultNow; the OR form lets further
                // snapshots add to the same flag.
                result = result || resultNow;
            }

            // Saving only on change avoids rewriting events that still hold no destroyed data; the
            // save's own result is returned.
            if (result)
                return await historyEvent.SaveAsync(context, ct: ct).ConfigureAwait(false);

            return false;
        }
    }
}
