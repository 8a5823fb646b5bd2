/*
 * Defines the history entries written during the refund process, each pairing a fixed numeric Id
 * and severity class with a small Data payload. A static RecordAsync method copies the relevant
 * fields from sessions, printer settings or refund lists into a new Data object. It hands that
 * object to the base recording helper together with the Id and class. When an entry is displayed
 * later, ShowTitle and ShowDetails read the payload back through GetData<Data>, so what they print
 * depends only on what the record call stored. Several items have overloads that each fill a
 * different part of the payload, and the display code picks its wording by which part is non-null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Processor.Actions.History
{
 
    /// <summary>
    /// Warning recorded when a printer could not be designated; it keeps the address and set flag
    /// for the ticket, hard-copy and invoice itinerary printers, plus one shared error message.
    /// </summary>
    public class HistoryItemRefundTicketPrinterError : HistoryItemBase
    {
        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string TicketPrinterCountryCode { get; set; } 
            public string TicketPrinterAddress { get; set; }
            public string HardCopyPrinterAddress { get; set; }
            public string InvoiceItineraryPrinterAddress { get; set; }
            /// <summary>
            /// A single error text covers all three printers, which is why ShowDetails prints it
            /// against only the first printer found unset.
            /// </summary>
            public string Error { get; set; }
            public bool IsTicketPrinterSet { get; set; }
            public bool IsHardcopyPrinterSet { get; set; }
            public bool IsInvoicePrinterSet { get; set; }
        }

        /// <summary>
        /// The same Id and ItemClass are passed to the base constructor and to the record call, so
        /// a stored entry and the item that displays it agree on both.
        /// </summary>
        private const int Id = 5234;
        /// <summary>
        /// Тип записи.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemRefundTicketPrinterError() : base(Id, ItemClass)
        { }

        /// <summary>
        /// Snapshots the printer context at call time; session supplies only the GDS type, and both
        /// session and printers are dereferenced, so neither may be null.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession session, PrintersContext printers,
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass,
                data: new Data
                {
                    Gds = session.GDSType,
                    TicketPrinterCountryCode = printers.TicketPrinterCountryCode,
                    TicketPrinterAddress = printers.TicketPrinterAddress,
                    IsTicketPrinterSet = printers.IsTicketPrinterSet,
                    HardCopyPrinterAddress = printers.HardcopyPrinterAddress,
                    IsHardcopyPrinterSet = printers.IsHardcopyPrinterSet,
                    InvoiceItineraryPrinterAddress = printers.InvoiceItineraryPrinterAddress,
                    IsInvoicePrinterSet = printers.IsInvoicePrinterSet,
                    Error = printers.Error,
                },
                ct: ct);
        }
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Unable to designate one of the printers.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // When GetData yields no payload there is nothing to describe, and null is returned
            // instead of text.
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();
            // Tracks whether the shared error has been printed; once it has, later printers are
            // listed by address only, with neither OK nor an error line.
            var isShowError = false;
            // The ticket printer block appears when either its country code or its address is
            // present, and its status line is written even when only the country is known.
            if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode) ||
                 !string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
            {
                if (!string.IsNullOrWhiteSpace(data.TicketPrinterCountryCode))
                {
                    sb.AppendFormat("Ticket printer country: {0}", data.TicketPrinterCountryCode);
                }
                if (!string.IsNullOrWhiteSpace(data.TicketPrinterAddress))
                {
                    // Breaks the line only when the country line was written, so an address on its
                    // own starts the text without a leading blank line.
                    if (sb.Length > 0) sb.AppendLine();
                    sb.AppendFormat("Ticket printer address: {0}", data.TicketPrinterAddress);
                }

                // A failure here sets isShowError, so later printer blocks list only their
                // addresses. The error is therefore shown once, against the ticket printer.
                if (data.IsTicketPrinterSet)
                    sb.Append("\n\tOK");
                else
                {
                    sb.AppendFormat("\n\tError: {0}", data.Error);
                    isShowError = true;
                }
            }
            // The hard-copy printer appears only if an address was stored. For example, if the
            // ticket printer failed with error E, isShowError is true, and a hard-copy address B
            // then yields only "Hard copy printer address: B" with no status line.
            if (!string.IsNullOrWhiteSpace(data.HardCopyPrinterAddress))
            {
                if (sb.Length > 0) sb.AppendLine();
                sb.AppendFormat("Hard copy printer address: {0}", data.HardCopyPrinterAddress);
                if (!isShowError)
                {
                    if (data.IsHardcopyPrinterSet)
                        sb.Append("\n\tOK");
                    else
                    {
                        sb.AppendFormat("\n\tError: {0}", data.Error);
                        isShowError = true;
                    }
                }
            }
            // The invoice printer block comes last, so a failure here does not need to set
            // isShowError.
            if (!string.IsNullOrWhiteSpace(data.InvoiceItineraryPrinterAddress))
            {
                if (sb.Length > 0) sb.AppendLine();
                sb.AppendFormat("Invoice itinerary printer address: {0}", data.InvoiceItineraryPrinterAddress);
                if (!isShowError)
                {
                    if (data.IsInvoicePrinterSet)
                        sb.Append("\n\tOK");
                    else
                    {
                        sb.AppendFormat("\n\tError: {0}", data.Error);
                    }
                }
            }

            // With no addresses stored at all, the result is an empty string rather than null.
            return sb.ToString();
        }
    }

    /// <summary>
    /// Info entry recorded when full refunds were planned but no matching Invol refund rules were
    /// found; it keeps the planned tickets.
    /// </summary>
    public class HistoryItemRefundTicketsByRulesNotFound : HistoryItemBase
    {
        public class Data
        {
            public TicketToRefund[] ToRefunds { get; set; }
        }

        private const int Id = 5338;
        /// <summary>
        /// Тип записи.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundTicketsByRulesNotFound() : base(Id, ItemClass)
        { }

        /// <summary>
        /// ToArray enumerates ticketsToRefund once at record time, so later changes to the source
        /// sequence do not reach the entry; a null sequence throws here.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession,
            IEnumerable<TicketToRefund> ticketsToRefund, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession,
                data: new Data
                {
                    ToRefunds = ticketsToRefund.ToArray()
                },
                ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "No tickets found to refund according to Invol refund rulesets.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Both a missing payload and a missing ticket array produce null details.
            if (data?.ToRefunds == null)
                return null;

            var sb = new StringBuilder();
            sb.AppendLine("The following Full Refund was planned but rules for them not found:");
            
            // Reuses the ticket formatter from HistoryItemRefundTicketsToRefund. This entry passes
            // false as the last argument, whereas HistoryItemRefundTicketsError passes true.
            HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefunds, false);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Warning recorded when a full refund fails, for either tickets or EMDs.
    /// </summary>
    public class HistoryItemRefundTicketsError : HistoryItemBase
    {
        public class Data
        {
            public TicketToRefund[] ToRefund { get; set; }
            public EmdToRefund[] EmdsToRefund { get; set; }
        }

        private const int Id = 5235;
        /// <summary>
        /// Тип записи.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemRefundTicketsError() : base(Id, ItemClass)
        { }

        /// <summary>
        /// Each overload fills only its own array and leaves the other null, so ShowDetails can
        /// tell which kind of document was recorded.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, TicketToRefund[] toRefund,
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, data: new Data {ToRefund = toRefund}, ct: ct);
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, EmdToRefund[] toRefund,
CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, data: new Data { EmdsToRefund = toRefund }, ct: ct);
        }
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Error on Full Refund.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The null-conditional checks also cover a missing payload, so past this point data is
            // non-null and at least one array is set.
            if (data?.ToRefund == null && data?.EmdsToRefund == null)
                return null;

            var sb = new StringBuilder();
            // Tickets are written before EMDs, and both blocks go into the same builder if both
            // arrays are set.
            if (data.ToRefund != null)
                HistoryItemRefundTicketsToRefund.DisplayTicketsToRefund(sb, data.ToRefund, true);
            if (data.EmdsToRefund != null)
                HistoryItemRefundTicketsToRefund.DisplayEmdsToRefund(sb, data.EmdsToRefund, true);
                return sb.ToString();
        }
    }

    /// <summary>
    /// Warning recorded when no office could be chosen for refunding a ticket.
    /// </summary>
    public class HistoryItemRefundTicketsNoOffice : HistoryItemBase
    {
        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Error { get; set; }
            public string TicketNo { get; set; }
            public string IssuePcc { get; set; }
        }

        private const int Id = 5379;
        /// <summary>
        /// Тип записи.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemRefundTicketsNoOffice() : base(Id, ItemClass)
        { }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, TicketToRefund ticketToRefund, CancellationToken ct)
        {
            // gdsSession may be null here; GdsEnum.None is then stored, and the display methods
            // pass that value on to GdsSession.PccName.
            return FastRecordAsync(context, Id, ItemClass, gdsSession,
                data: new Data
                {
                    Gds = gdsSession != null ? gdsSession.GDSType : GdsEnum.None,
                    Error = ticketToRefund.PccSelectInfo,
                    TicketNo = ticketToRefund.DisplayTicketNo ?? ticketToRefund.TicketNo,
                    IssuePcc = ticketToRefund.TicketPcc,
                },
                ct);
        }
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without a payload the title uses the generic word office; otherwise it uses the name
            // GdsSession.PccName returns for the stored GDS.
            return (data == null ? "Unable to determine office for refund." : "Unable to determine " + GdsSession.PccName(data.Gds) + " for refund.");
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();
            // Each optional part is written only when it was stored. Because every piece ends with
            // AppendLine, the ticket number, the issuing office and the closing full stop each
            // land on a line of their own.
            sb.AppendLine("It was planned to return ticket");
            if (data.TicketNo != null)
                sb.Append(' ').AppendLine(data.TicketNo);
            if (data.IssuePcc != null)
                sb.Append(", issued in ").Append(GdsSession.PccName(data.Gds)).Append(' ').AppendLine(data.IssuePcc);
            sb.AppendLine(".");
            // The selection text from PccSelectInfo follows as the last line when present.
            if (data.Error != null)
                sb.AppendLine(data.Error);

            return sb.ToString();
        }
    }

    /// <summary>
    /// Info entry listing documents whose sync state needs attention, with each document's number,
    /// state and last sync error.
    /// </summary>
    public class HistoryItemRefundTicketsNoSynchronizedDocs : HistoryItemBase
    {
        /// <summary>
        /// Per-document snapshot taken at record time, so later state changes on the document do
        /// not alter the entry.
        /// </summary>
        public struct SyncInfo
        {
            public string DocNumber { get; set; }
            public SyncStateEnum SyncState { get; set; }
            public string SyncError { get; set; }
        }

        /// <summary>
        /// Each record overload fills exactly one of the three lists and leaves the others null;
        /// the display methods rely on this to know which kind was recorded.
        /// </summary>
        public class Data
        {
            public List<SyncInfo> emds { get; set; }
            public List<SyncInfo> tickets { get; set; }
            public List<SyncInfo> tinyTickets { get; set; }
        }

        private const int Id = 5361;
        /// <summary>
        /// Тип записи.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRefundTicketsNoSynchronizedDocs() : base(Id, ItemClass)
        { }

        /// <summary>
        /// Each overload projects its documents into SyncInfo using their display numbers, and a
        /// null array throws inside Select.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsEmd[] emds,
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession,
                data: new Data
                {
                    emds = emds.Select(x => new SyncInfo()
                    {DocNumber = x.DisplayEmdNumber, SyncState = x.SyncState, SyncError = x.LastSyncError}).ToList(),
                },
                ct: ct);
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
            GdsTicket[] tickets,
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession,
                data: new Data
                {
                    tickets = tickets.Select(x => new SyncInfo() { DocNumber = x.DisplayTicketNo, SyncState = x.SyncState, SyncError = x.LastSyncError }).ToList(),
                },
                ct: ct);
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
            GdsTicketTiny[] tickets,
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession,
                data: new Data
                {
                    tinyTickets = tickets.Select(x => new SyncInfo() { DocNumber = x.DisplayTicketNo, SyncState = x.SyncState, SyncError = x.LastSyncError }).ToList(),
                },
                ct: ct);
        }
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Only emds yields "EMD"; tickets and tiny tickets both read "Ticket".
            var docType = data.emds != null? "EMD" : "Ticket";
            return docType +
                   ((data.emds ?? data.tickets ?? data.tinyTickets)?.Count > 1 ? "s" : "") +
                   " with unsynchronized state";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Starts from emds and lets tickets, then tiny tickets, replace it, so tickets would
            // take priority if more than one list were set.
            var docs = data.emds;
            if (data.tickets != null)
            {
                docs = data.tickets;
            }
            else if (data.tinyTickets != null)
            {
                docs = data.tinyTickets;
            }

            // With no list stored, the details are an empty string, not null.
            if (docs == null)
                return "";

            var s = new StringBuilder();

            foreach (var syncInfo in docs)
            {
                // Writes one line per document: the number, the readable sync state from
                // ToHumanString, then the last sync error, which may be empty.
                s.AppendLine($"{syncInfo.DocNumber} {syncInfo.SyncState.ToHumanString()} {syncInfo.SyncError}");
            }

            return s.ToString();
        }
    }

    /// <summary>
    /// Warning recorded when the reservation holds none of the requested document type.
    /// </summary>
    public class HistoryItemRefundTicketsNoTickets : HistoryItemBase
    {
        public class Data
        {
            public string DocType { get; set; }
        }

        private const int Id = 5230;
        /// <summary>
        /// Тип записи.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemRefundTicketsNoTickets() : base(Id, ItemClass)
        { }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, Type docType = null,
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession,
                data: new Data { DocType = docType == typeof(GdsEmd) ? "emds" : "tickets" },
                ct: ct);
        }

        /// <summary>
        /// This item defines no ShowDetails of its own, so the title carries the whole message.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return "There are no " + data.DocType + " in the reservation.";
        }
    }

    /// <summary>
    /// Warning recorded when a ticket condition left no tickets to refund.
    /// </summary>
    public class HistoryItemRefundTicketsNoTicketsAfterFilter : HistoryItemBase
    {
        public class Data
        {
            public string Filter { get; set; }
        }

        private const int Id = 5239;
        /// <summary>
        /// Тип записи.
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemRefundTicketsNoTicketsAfterFilter() : base(Id, ItemClass)
        { }

        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, EVDEFEN.Travel.Processor.Conditions.TicketConditions.TicketFilter filter,
            CancellationToken ct = default(CancellationToken))
        {
            return RecordAsync(context, Id, ItemClass, gdsSession,
                data: new Data { Filter = filter?.GetDisplayName() },
                ct: ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no tickets to refund after checking the condition.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The details are just that display name; a missing payload or filter gives null.
            return data?.Filter;
        }
    }
}
