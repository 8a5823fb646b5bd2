/*
 * Records and renders the history entry titled as having no ticket coupons to revalidate. Record
 * turns the comparison results, segments and tickets into visualizer snapshots stored in Data. The
 * Show methods later rebuild a title, a plain-text report and an HTML report from that stored Data
 * alone. Both reports walk the same sections in the same order: failed revalidations, checked
 * parameters, segment selection results, reservation segments and tickets.
 * CleanupPersonalDataAsync edits the stored ticket snapshots in place and saves the event only
 * when one of them changed.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Visualizer-based form of the no-work entry, adding HTML output and personal data cleanup.
    /// </summary>
    public class HistoryItemReValidationNoWorkV2 : HistoryItemBase
    {
        /// <summary>
        /// Separate id from the first form so existing events keep their original renderer.
        /// </summary>
        const int Id = 5504;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
        
        public HistoryItemReValidationNoWorkV2 ()
            : base (Id, ItemClass)
        { }

        /// <summary>
        /// Stored payload of the entry. The Show methods read only these properties, so anything
        /// Record does not copy here cannot be shown later.
        /// </summary>
        public class Data
        {
            public ComparedCouponParametersEnum ComparedParameters { get; set; }
            public CouponSegmentCompareResultVisualizer Results { get; set; }
            public FlightSegmentVisualizer AllSegments { get; set; }
            public TicketVisualizer[] Tickets { get; set; }
            /// <summary>
            /// Kept as the raw pairs rather than a visualizer; the reports read ReValidated, Error,
            /// Coupon and FlightSegment from them.
            /// </summary>
            public RevalidationPair[] ToRevalidate { get; set; }

            public Data () 
            { }
        }

        /// <summary>
        /// Builds the snapshot and hands it to the base Record with this type's id and class.
        /// Results, segments and tickets are converted by their visualizers at this point, so
        /// rendering later needs no booking data.
        /// </summary>
        public static HistoryEvent Record (
            DataContext context,
            GdsSession gdsSession,
            ComparedCouponParametersEnum comparedParameters,
            HasMismatchedCouponsCondition.TicketResultV2[] results,
            GdsFlightSegment[] allSegments,
            GdsTicket[] tickets,
            RevalidationPair[] toRevalidate)
        {
            // Null tickets are dropped before conversion, so the stored array holds only real
            // snapshots. The tickets argument itself must not be null.
            return Record (context, Id, ItemClass, gdsSession,
                new Data {
                    ComparedParameters = comparedParameters,
                    Results = CouponSegmentCompareResultVisualizer.Create(results, false, false),
                    AllSegments = FlightSegmentVisualizer.Create(allSegments, true, false),
                    Tickets = tickets.Where(x => x != null).Select(x => TicketVisualizer.Create(x, false, false)).ToArray(),
                    ToRevalidate = toRevalidate });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No ticket coupons to revalidate.";
        }

        public override string ShowDetails (DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Same gating as the first form: without Tickets the entry renders nothing.
            if (data?.Tickets == null)
                return null;

            var sb = new StringBuilder();

            // Only a pair whose ReValidated is false opens this section. Even then, a pair without
            // an Error is skipped below, so the section can end up empty.
            if (data.ToRevalidate?.Any(x => x.ReValidated == false) == true)
            {
                string ticketNo = null;
                foreach (var pair in data.ToRevalidate)
                {
                    // Only failed pairs carrying an error are listed; grouping by ticket relies on
                    // input order.
                    if (pair.ReValidated != false || pair.Error == null)
                        continue;

                    // A heading is written whenever the ticket number differs from the previous
                    // listed pair. Pairs for tickets A, B, A give three headings, with A appearing
                    // twice.
                    if (ticketNo != pair.Coupon.TicketNo)
                    {
                        ticketNo = pair.Coupon.TicketNo;
                        sb.AppendFormat("Ticket #{0}\n", ticketNo);
                    }
                    sb.AppendFormat("\tCoupon:  {0}\n", pair.Coupon.ToString(false));
                    sb.AppendFormat("\tSegment: {0}\n", pair.FlightSegment.ToHumanString(false));
                    sb.AppendFormat("\tError: {0}\n", pair.Error);
                }
            }

            sb.AppendLine("Checked parameters:");
            // Undefined means no parameter set was recorded, so a single placeholder replaces the
            // list.
            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.AppendLine("\tundefined.");
            else
            {
                // Enum.GetValues returns the members sorted by value, so the printed list follows
                // that order, not the order in which flags were set.
                foreach (var par in (ComparedCouponParametersEnum[])Enum.GetValues(typeof (ComparedCouponParametersEnum)))
                {
                    if (par == ComparedCouponParametersEnum.All || par == ComparedCouponParametersEnum.Undefined)
                        continue; // initilization values

                    // A flag shows only when every one of its bits is in the compared set.
                    if ((par & data.ComparedParameters) != par)
                        continue;

                    sb.Append("\t- ");
                    sb.AppendLine(par.DifferencesToHumanString(", "));
                }
            }

            sb.AppendLine("The result of the selection of segments for coupons:");
            // Empty results print a placeholder plus a blank line, matching the first form's
            // layout.
            if (data.Results?.Results?.Length > 0)
                data.Results.Print(sb);
            else
            {
                sb.AppendLine("No ticket coupons to check.");
                sb.AppendLine();
            }

            // Segments print at indent level 1 under their heading.
            sb.AppendLine("Reservation flights segments:");
            if (data.AllSegments != null)
                data.AllSegments.Print(sb, 1);
            else
            {
                sb.AppendLine("No segments.");
            }

            // A blank line separates the segment list from the tickets section.
            sb.AppendLine();
            sb.AppendLine("Reservation tickets:");
            if (data.Tickets?.Length > 0)
            {
                foreach (var x in data.Tickets)
                    x.Print (sb);
            }
            else
            {
                sb.AppendLine("No tickets.");
            }

            return sb.ToString ();
        }

        public override string ShowHtmlDetails (DataContext context, HistoryEvent historyEvent)
        {
            // Same gating as the text view: without Tickets there is no HTML.
            var data = GetData<Data>(historyEvent);
            if (data?.Tickets == null)
                return null;

            var sb = new StringBuilder();

            // The HTML view must follow the text view's sections and filters so both show the same
            // facts.
            if (data.ToRevalidate?.Any(x => x.ReValidated == false) == true)
            {
                string ticketNo = null;
                foreach (var pair in data.ToRevalidate)
                {
                    if (pair.ReValidated != false || pair.Error == null)
                        continue;

                    if (ticketNo != pair.Coupon.TicketNo)
                    {
                        ticketNo = pair.Coupon.TicketNo;
                        // The ticket heading goes out as its own paragraph before that ticket's
                        // tables.
                        sb.ParagraphStart().Append("Ticket #").Append(ticketNo).ParagraphEnd();
                    }
                    // Two-column table; the second column gets a monospace class so coupon and
                    // segment codes line up.
                    var table = new TextTable(columnCell0Decorators: new string[] { "", "" })
                    {
                        CellClasses = { [1] = "hs-monotype" }
                    };
                    table.Add("Coupon:",  pair.Coupon.ToString(false));
                    table.Add("Segment:", pair.FlightSegment.ToHumanString(false));
                    table.Add("Error:",   pair.Error);
                    // Each failed pair gets its own table, indented one level under its ticket
                    // heading.
                    table.PrintHtml(sb, false, false, false, 1, "hs-table");
                }
            }

            sb.Paragraph("Checked parameters:");

            if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
                sb.Line("undefined.", 1);
            else
            {
                foreach (var par in (ComparedCouponParametersEnum[])Enum.GetValues(typeof (ComparedCouponParametersEnum)))
                {
                    if (par == ComparedCouponParametersEnum.All || par == ComparedCouponParametersEnum.Undefined)
                        continue; // initilization values

                    if ((par & data.ComparedParameters) != par)
                        continue;

                    sb.LineStart(1).Append("- ").Append(par.DifferencesToHumanString(", ")).LineEnd();
                }
            }

            sb.Paragraph("The result of the selection of segments for coupons:");

            // Results and segments print with the HTML flag at indent level 1. The text view's
            // extra blank line after the empty placeholder has no counterpart here.
            if (data.Results?.Results?.Length > 0)
                data.Results.Print(sb, 1, true);
            else
            {
                sb.Line("No ticket coupons to check.", 1);
            }

            sb.Paragraph("Reservation flights segments:");

            if (data.AllSegments != null)
                data.AllSegments.Print(sb, 1, true);
            else
            {
                sb.Line("No segments.", 1);
            }

            sb.Paragraph("Reservation tickets:");

            if (data.Tickets?.Length > 0)
            {
                foreach (var x in data.Tickets)
                    x.PrintHtml (sb, 1);
            }
            else
            {
                sb.Line("No tickets.", 1);
            }

            return sb.ToString ();
        }

        /// <summary>
        /// Removes passenger data from the stored ticket visualizers and saves the event only if
        /// something changed.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(
            DataContext context,
            HistoryEvent historyEvent,
            System.Collections.Generic.List<DestroyedPaxData> destroyed,
            CancellationToken ct)
        {
            // The stored Data object is read directly rather than via GetData; other payload types
            // are left untouched.
            var data = historyEvent.Data as Data;
            // Any other payload type, or none, means there is nothing to clean and nothing is
            // saved.
            if (data is null)
                return false;

            var result = false;

            // A null ticket list is skipped. The |= still awaits every visualizer, so all tickets
            // are cleaned even after the first one reports a change.
            if (data.Tickets is not null)
                foreach (var visualizer in data.Tickets)
                    result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);

            // The save's own result is returned, so the caller sees what the save reports rather
            // than only whether data changed.
            if (result)
                return await historyEvent.SaveAsync(context, false, ct);

            return false;
        }
    }
}
