/*
 * Builds the Info-class history entry with id 3151 for tickets that cannot be voided. RecordAsync
 * turns ticket objects into plain TicketData snapshots, taking each ticket's number, office, issue
 * date, office void period and office local time from async lookups. It then records them with the
 * conditions that blocked the void. ShowTitle and ShowDetails read the stored arrays back and
 * report four possible sections in a fixed order: expired void period per office, blocking
 * conditions, coupon status, and filtering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidTicketsNotInVoidPeriod : HistoryItemStepBase
    {
        private const int Id = 3151;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        /// <summary>
        /// Values are copied at record time, so rendering needs no further lookups against the
        /// tickets or offices.
        /// </summary>
        public class TicketData
        {
            public string TicketNumber { get; set; }
            public string Pcc { get; set; }
            public DateTime? Issued { get; set; }
            public DateTime? PccNow { get; set; }
            public VoidPeriodEnum? VoidPeriod { get; set; }
        }

        /// <summary>
        /// Any of the arrays may be null. Each renderer treats null the same as empty.
        /// </summary>
        public class Data : DataBase
        {
            public TicketData[] Tickets { get; set; }
            public VoidConditions[] NonVoidConditions { get; set; }
            public TicketData[] StatusTickets { get; set; }
            public TicketData[] FilterTickets { get; set; }
        }

        public HistoryItemStepGdsVoidTicketsNotInVoidPeriod()
            : base(Id, ItemClass)
        {
        }

        public static async Task RecordAsync(DataContext context,
                                             GdsSession gdsSession,
                                             GdsActionStepBase step,
                                             IEnumerable<VoidConditions> nonVoidConditions,
                                             IEnumerable<GdsTicket> notToVoidFilter,
                                             IEnumerable<GdsTicket> notToVoidStatus,
                                             CancellationToken ct)
        {
            // A null sequence and a sequence with no tickets both give null, so an empty array is
            // never stored. Tickets are processed one after another, awaiting each lookup in turn.
            async Task<TicketData[]> getAsync(IEnumerable<GdsTicket> tickets)
            {
                if (tickets == null)
                    return null;
                var data = new List<TicketData>();
                foreach (var x in tickets)
                {
                    // When no issue office is found, VoidPeriod and PccNow stay null and the
                    // office local-time lookup is skipped.
                    var office = await x.GetIssueOfficeAsync(context, ct).ConfigureAwait(false);
                    var item = new TicketData()
                    {
                        TicketNumber = x.DisplayTicketNo,
                        Pcc = x.PCC,
                        Issued = await x.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false),
                        VoidPeriod = office?.VoidPeriod,
                        PccNow = office == null ? default(DateTime?) : await office.GetLocalTimeAsync(context, ct).ConfigureAwait(false)
                    };
                    data.Add(item);
                }
                return data.Count > 0 ? data.ToArray() : null;
            }

            // The awaits in the initializer run in written order: status tickets are converted
            // before filter tickets, and FastRecord is called only after both finish. Tickets is
            // not assigned here.
            FastRecord(context, Id, ItemClass, gdsSession, new Data()
            {
                StepId = step.Id,
                NonVoidConditions = nonVoidConditions?.ToArray(),
                StatusTickets = await getAsync(notToVoidStatus).ConfigureAwait(false),
                FilterTickets = await getAsync(notToVoidFilter).ConfigureAwait(false)
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));
            // Counts the entries across all four arrays, with null counting as zero. A total of
            // exactly one names that ticket: one status ticket "123" gives "Ticket 123 is not
            // eligible for void." If the single entry is a condition, no ticket array has an
            // element and the number part is empty. Any other total, or a null payload, falls
            // through to the plural title.
            if (data != null && (data.Tickets?.Length ?? 0) + (data.NonVoidConditions?.Length ?? 0) + (data.FilterTickets?.Length ?? 0) + (data.StatusTickets?.Length ?? 0) == 1)
                return (title + ": Ticket " + (data.Tickets?.FirstOrDefault() ?? data.FilterTickets?.FirstOrDefault() ?? data.StatusTickets?.FirstOrDefault())?.TicketNumber + " is not eligible for void.").NormalizeSpaces();
            return title + ": Tickets are not eligible for void.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            // Each section that has entries ends with a blank line. With no entries at all, the
            // result is an empty string rather than null.
            var sb = new StringBuilder();
            if (data.Tickets?.Length > 0)
            {
                sb.AppendLine(data.Tickets.Length == 1 ? "Cannot VOID ticket as the void period has expired." : "Cannot VOID tickets as the void period has expired.");
                // Groups tickets by office in the order each office first appears. tickets[0]
                // always exists because every officeId came from at least one ticket.
                foreach (var officeId in data.Tickets.Select(x => x.Pcc).Distinct().ToArray())
                {
                    sb.AppendLine();
                    var tickets = data.Tickets.Where(x => x.Pcc == officeId).ToArray();
                    // Only the first ticket of each office group supplies the void-period and
                    // local-time lines for that office.
                    TicketData ticket = tickets[0];
                    // A null VoidPeriod, or any value other than these two, prints no period line.
                    if (ticket.VoidPeriod == VoidPeriodEnum.SameDay)
                        sb.AppendFormat("Void period for {0} is within same day.", officeId).AppendLine();
                    else if (ticket.VoidPeriod == VoidPeriodEnum.WithinOneBusinessDay)
                        sb.AppendFormat("Void period for {0} is within one business day.", officeId).AppendLine();
                    if (ticket.PccNow.HasValue)
                        sb.AppendFormat("{0} local time: {1:yyyy-MM-dd HH:mm}", officeId, ticket.PccNow).AppendLine();
                    foreach (var x in tickets)
                    {
                        sb.Append(x.TicketNumber);
                        if (x.Issued.HasValue)
                        {
                            // An issue time of exactly 00:00 is printed as a date alone. Any other
                            // time is printed with hours and minutes as point-of-issue time.
                            if (x.Issued.Value.TimeOfDay == TimeSpan.Zero)
                                sb.AppendFormat(" issued: {0:yyyy-MM-dd}", x.Issued);
                            else
                                sb.AppendFormat(" issued (point of issue time): {0:yyyy-MM-dd HH:mm}", x.Issued);
                        }
                        sb.AppendLine();
                    }
                }
                sb.AppendLine();
            }

            if (data.NonVoidConditions?.Length > 0)
            {
                foreach (var x in data.NonVoidConditions)
                {
                    sb.Append("Ticket ").Append(x.TicketNo).AppendLine();
                    // The condition lines under each ticket heading are written by
                    // HistoryItemStepGdsVoidTicketsDisabled.AddVoidConditions into the same
                    // builder.
                    HistoryItemStepGdsVoidTicketsDisabled.AddVoidConditions(sb, x);
                    sb.AppendLine();
                }
            }

            if (data.StatusTickets?.Length > 0)
            {
                sb.AppendLine(data.StatusTickets.Length == 1 ? "Unable to VOID ticket due to coupon status." : "Unable to VOID tickets due to coupon status.");
                foreach (var x in data.StatusTickets)
                {
                    sb.AppendLine(x.TicketNumber);
                }
                sb.AppendLine();
            }

            if (data.FilterTickets?.Length > 0)
            {
                // Status and filter sections list bare ticket numbers only. Office and date
                // details appear only in the expired-period section.
                sb.AppendLine(data.FilterTickets.Length == 1 ? "Unable to VOID ticket because it has been filtered." : "Unable to VOID tickets because it has been filtered.");
                foreach (var x in data.FilterTickets)
                {
                    sb.AppendLine(x.TicketNumber);
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }
    }
}
