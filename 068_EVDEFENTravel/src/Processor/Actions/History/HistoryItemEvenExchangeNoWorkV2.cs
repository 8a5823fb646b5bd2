/*
 * Records and renders a warning history event for the case where no tickets are available for even
 * exchange. Record and RecordAsync turn raw coupon check results, flight segments, tickets and
 * unexchanged exchange candidates into visualizer objects, and store them in a Data payload.
 * ShowDetails and ShowHtmlDetails later read that payload back and print the same four sections,
 * as plain text or as HTML. CleanupPersonalDataAsync scrubs passenger data inside the stored
 * ticket visualizers and saves the event only when something was removed.
 */
using Newtonsoft.Json;
using MoreLinq;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using WebLogBase;
using static EVDEFEN.Travel.Processor.Conditions.HasMismatchedCouponsCondition;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEvenExchangeNoWorkV2 : HistoryItemBase
    {
        private const int Id = 5501;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning | WorkHistoryItemClassEnum.Warning;


        public HistoryItemEvenExchangeNoWorkV2() : base(Id, ItemClass) { }

        /// <summary>
        /// Null entries in tickets are dropped, but tickets itself must not be null. A null
        /// ticketsForExchange leaves NotExchanged null. Otherwise only entries with Exchanged false
        /// are kept, each reduced to its ticket number and error text, so for three candidates
        /// where one failed, NotExchanged holds one item.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession
                                        , TicketResultV2[] results
                                        , GdsFlightSegment[] allSegments
                                        , GdsTicket[] tickets, TicketForExchange [] ticketsForExchange) =>
            Record(context, Id, ItemClass, gdsSession, new Data
            {
                Results = CouponSegmentCompareResultVisualizer.Create(results)
              , Segments = FlightSegmentVisualizer.Create(allSegments)
              , Tickets = tickets.Where(x => x != null).Select(x => TicketVisualizer.Create(x)).ToArray()
              , NotExchanged = ticketsForExchange?.Where(x=> x.Exchanged == false).Select(x => new ToExchData { TicketNo = x.Ticket.TicketNo, Error = x.Error }).ToArray(),
            });

        /// <summary>
        /// Builds the same payload as Record and passes the cancellation token on to the base
        /// RecordAsync.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession
                                        , TicketResultV2[] results
                                        , GdsFlightSegment[] allSegments
                                        , GdsTicket[] tickets, TicketForExchange [] ticketsForExchange, CancellationToken ct = default) =>
            RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                Results = CouponSegmentCompareResultVisualizer.Create(results)
              , Segments = FlightSegmentVisualizer.Create(allSegments)
              , Tickets = tickets.Where(x => x != null).Select(x => TicketVisualizer.Create(x)).ToArray()
              , NotExchanged = ticketsForExchange?.Where(x=> x.Exchanged == false).Select(x => new ToExchData { TicketNo = x.Ticket.TicketNo, Error = x.Error }).ToArray(),
            }, ct);

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No tickets for even exchange.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Tickets marks a usable payload: when it is null nothing is shown, even if other
            // sections hold data.
            if (data?.Tickets == null)
                return null;

            StringBuilder sb = new StringBuilder();

            // Failed candidates come first, each as its ticket number followed by a tab-indented
            // error line.
            if (data.NotExchanged?.Length > 0)
            {
                foreach (var x in data.NotExchanged)
                {
                    sb.AppendLine(x.TicketNo);
                    sb.AppendFormat("\tError: {0}", x.Error).AppendLine();

                }
            }

            sb.AppendLine("The result of the coupons check:");
            data.Results.Print(sb);
            sb.AppendLine();

            sb.AppendLine("Reservation flights segments:");
            // Count > 0 is also false for a null Segments, so a missing or empty segment list
            // prints the placeholder line.
            if (data.Segments?.Count > 0)
            {
                data.Segments.Print(sb, 1);
            }
            else
            {
                sb.AppendLine("\tNo segments.");
            }

            sb.AppendLine();
            sb.AppendLine("Reservation tickets:");
            if (data.Tickets?.Length > 0)
            {
                foreach (var t in data.Tickets)
                {
                    t.Print(sb);
                }
            }
            else
            {
                sb.AppendLine("No tickets.");
            }

            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context,
            HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct = default(CancellationToken))
        {
            // Reads historyEvent.Data directly rather than through GetData, so it returns false
            // unless the payload is already a Data instance.
            var data = historyEvent.Data as Data;
            if (data == null)
                return false;

            bool result = false;
            if (data.Tickets != null)
            {
                // The |= still awaits every visualizer after one has reported a change, so all
                // tickets are scrubbed, and result ends true if any of them removed data.
                foreach (var visualizer in data.Tickets)
                    result |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
            }

            // The event is saved only when some data was removed, and the result of the save is
            // returned.
            if (result)
                return await historyEvent.SaveAsync(context, false, ct);
            return false;
        }

        /// <summary>
        /// Uses the same section order and null handling as ShowDetails, with HTML paragraph and
        /// line helpers at indent level 1 in place of tab characters.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.Tickets == null)
                return null;

            StringBuilder sb = new StringBuilder();

            if (data.NotExchanged?.Length > 0)
            {
                foreach (var x in data.NotExchanged)
                {
                    sb.Paragraph(x.TicketNo);
                    sb.LineStart(1).Append("Error: ").Append(x.Error).LineEnd();

                }
            }

            sb.Paragraph("The result of the coupons check:");
            data.Results.Print(sb, 1, true);
            
            sb.Paragraph("Reservation flights segments:");
            if (data.Segments?.Count > 0)
            {
                data.Segments.Print(sb, 1, true);
            }
            else
            {
                sb.Paragraph("No segments.", 1);
            }

            sb.Paragraph("Reservation tickets:");
            if (data.Tickets?.Length > 0)
            {
                foreach (var t in data.Tickets)
                {
                    t.PrintHtml(sb, 1);
                }
            }
            else
            {
                sb.Paragraph("No tickets.", 1);
            }

            return sb.ToString();
        }

        #region Public classes

        /// <summary>
        /// Payload stored with the event. The JSON names R, Segs and Tkts are what stored events
        /// contain, so renaming them would leave these properties empty when events recorded
        /// earlier are read. NotExchanged is serialized under its property name.
        /// </summary>
        public class Data
        {
            [JsonProperty("R")]
            public CouponSegmentCompareResultVisualizer Results { get; set; }
            [JsonProperty("Segs")]
            public FlightSegmentVisualizer Segments { get; set; }
            [JsonProperty("Tkts")]
            public TicketVisualizer[] Tickets { get; set; }

            public ToExchData[] NotExchanged { get; set; }
        }

        /// <summary>
        /// One failed exchange candidate: its ticket number and the error text reported for it.
        /// </summary>
        public class ToExchData
        {
            public string TicketNo { get; set; } 
            public string Error { get; set; } 

        }



        #endregion
    }
}
