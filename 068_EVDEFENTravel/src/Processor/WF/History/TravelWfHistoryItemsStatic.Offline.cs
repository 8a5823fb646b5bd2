/*
 * Records and renders a warning-class history event for changes made to a reservation outside the
 * system's own processing: voided and newly issued tickets, an interrupted rebook, the previous
 * and current stored fares, and the net change in value. RecordAsync collects ticket details,
 * switching the context's cache and backend hints only for those lookups, builds a Data snapshot
 * and hands it to the base Record. ShowTitle, ShowDetails and ShowHtmlDetails read that snapshot
 * back through GetData and render it as plain text or HTML, in the same section order. Both
 * renderers use the newer Voided, Tickets, PrevValue and Current fields and fall back to the
 * obsolete number and fixed-fare arrays when a newer field is null or empty.
 * CleanupPersonalDataAsync cleans the stored visualizers and saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using System.Text.Json.Serialization;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using static System.String;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using BrivoLio.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    /// <summary>
    /// History item with a fixed id and the Warning class. It is stateless apart from those
    /// constants: everything an event needs for display is stored in its Data payload.
    /// </summary>
    public class HistoryItemOfflineChanges : HistoryItemBase
    {
        /// <summary>
        /// The same constant goes to the base constructor and to Record in RecordAsync, so the item
        /// and the events it writes carry one id.
        /// </summary>
        const int Id = 3026;
        /// <summary>
        /// Used the same way as Id, both in the base constructor and in Record, so the item's class
        /// and the class of its recorded events stay in step.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        public HistoryItemOfflineChanges()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Per-ticket snapshot stored inside the event, so rendering a voided or issued ticket
        /// needs no lookup later. DisplayTicketNo is always set; every other field may be null.
        /// </summary>
        public class TicketInfo
        {
            /// <summary>
            /// Both the Newtonsoft and the System.Text.Json constructor attributes are present, so
            /// either serializer rebuilds a TicketInfo through this constructor. The optional
            /// parameters stay null for voided tickets and for tickets built from the tiny-ticket
            /// fallback.
            /// </summary>
            [Newtonsoft.Json.JsonConstructor]
            [JsonConstructor]
            public TicketInfo(string displayTicketNo, DateTime? issued, MoneyValue total,
                string fareBrand = null, string[] corporateCodes = null, string[] accountCodes = null)
            {
                DisplayTicketNo = displayTicketNo;
                Issued = issued;
                Total = total;
                FareBrand = fareBrand;
                CorporateCodes = corporateCodes;
                AccountCodes = accountCodes;
            }

            /// <summary>
            /// Holds the raw ticket number itself when neither the full ticket nor the tiny ticket
            /// could be found.
            /// </summary>
            public string DisplayTicketNo { get; set; }

            /// <summary>
            /// Null when only the raw number is known; the renderers then print an empty cell.
            /// </summary>
            public DateTime? Issued { get; set; }

            /// <summary>
            /// Null in the same case. The renderers print "" for a null Total but still add it to
            /// their running total.
            /// </summary>
            public MoneyValue Total { get; set; }

            /// <summary>
            /// Only filled for issued tickets whose full GdsTicket was found, as are the two code
            /// arrays below.
            /// </summary>
            public string FareBrand { get; set; }
            public string[] CorporateCodes { get; set; }
            public string[] AccountCodes { get; set; }
        }

        /// <summary>
        /// Payload serialized into the history event. Gds, Pnr, BookDate and HomePcc are exactly
        /// the values the renderers pass to GdsBooking.GetBooking to look up the booking again.
        /// </summary>
        public class Data
        {
            public GdsEnum Gds { get; set; }

            public DateTime BookDate { get; set; }

            public string Pnr { get; set; }

            public string HomePcc { get; set; }

            public string HistoryTitle { get; set; }

            public string Currency { get; set; }
            /// <summary>
            /// Shown only when HasChanges is true; a non-null list with no changes produces no
            /// section.
            /// </summary>
            public GdsSegmentRebookList InterruptedRebook { get; set; }

            /// <summary>
            /// Chooses between the two rebook wordings: with a profit amount when set, without it
            /// when null.
            /// </summary>
            public MoneyValue RebookProfit { get; set; }

            /// <summary>
            /// Not written by RecordAsync. The renderers read it only when Voided is null.
            /// </summary>
            [Obsolete("Use Voided")]
            public string[] VoidTicketNumbers { get; set; }

            /// <summary>
            /// Not written by RecordAsync. The renderers read it only when Tickets is null.
            /// </summary>
            [Obsolete("Use Tickets")]
            public string[] TicketNumbers { get; set; }

            /// <summary>
            /// RecordAsync stores null here instead of an empty array, so the renderers' null
            /// checks skip the whole section when there are no tickets. Tickets follows the same
            /// rule.
            /// </summary>
            public TicketInfo[] Voided { get; set; }
            public TicketInfo[] Tickets { get; set; }

            /// <summary>
            /// When non-empty it wins over PrevValue and is summed at render time with GrandTotal
            /// in the stored Currency.
            /// </summary>
            [Obsolete("Use PrevValue")]
            public GdsFixedPQ[] PrevFixed { get; set; }

            /// <summary>
            /// Sum computed once at record time. It is null when RecordAsync got a null prevFixed,
            /// and then no previous-total line is shown.
            /// </summary>
            public MoneyValue PrevValue { get; set; }

            /// <summary>
            /// Not written by RecordAsync. When non-empty it wins over Current in both renderers.
            /// </summary>
            [Obsolete("Use Currrent")]
            public GdsFixedPQ[] CurrentFixed { get; set; }

            /// <summary>
            /// RecordAsync always stores an array here, which is empty when currentFixed was null.
            /// </summary>
            public PqVisualizer[] Current { get; set; }

            /// <summary>
            /// Its sign selects the closing line: decrease (shown negated), increase, or unchanged.
            /// A negative amount together with OptimizationEmailSent also raises the Warning
            /// indicator.
            /// </summary>
            public MoneyValue TotalIncrease { get; set; }

            /// <summary>
            /// When it has a value, ShowTitle switches to the lower-fare wording and both detail
            /// views add a "System detected lower fare" line with this time.
            /// </summary>
            public DateTime? OptimizationEmailSent { get; set; }

            /// <summary>
            /// Read only by ShowTitle, which uses it to pick the split wordings.
            /// </summary>
            public bool AfterSplit { get; set; }
        }

        /// <summary>
        /// Turns the raw change report into a Data snapshot and records it. Ticket numbers are
        /// resolved to TicketInfo entries now, so later rendering does not depend on those lookups
        /// succeeding. Lookup failures are logged and never abort recording. The call order inside
        /// is fixed: visualizers first, then the ticket lookups under temporary context hints, and
        /// the hints are restored before Record runs.
        /// </summary>
        public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
            GdsBooking book, string homePcc, string historyTitle, string currency,
            GdsSegmentRebookList interruptedRebook, MoneyValue rebookProfit,
            string[] voidTicketNumbers, string[] newTicketNumbers,
            GdsFixedPQ[] prevFixed, GdsFixedPQ[] currentFixed, MoneyValue totalIncrease, DateTime? optimizationEmailSent,
            bool afterSplit,
            CancellationToken ct)
        {
            // The visualizers are built before CacheUse and BackendHints are changed, so they run
            // under the caller's settings. They are awaited one at a time, so Current keeps the
            // order of currentFixed.
            var current = new List<PqVisualizer>();
            if (currentFixed != null)
            {
                foreach (var pq in currentFixed)
                {
                    current.Add(await PqVisualizer.CreateAsync(context, book, pq, ct, true, false, false));
                }
            }

            // The caller's values are saved so the finally block can put them back even when a
            // lookup throws or is cancelled. Without this, the shared context would keep the
            // refresh and backend settings after this call.
            var previousCacheUse = context.CacheUse;
            var previousBackendHints = context.BackendHints;

            var voided = new List<TicketInfo>();
            var tickets = new List<TicketInfo>();

            try
            {
                // Only the ticket lookups inside this try run with CacheUse.Refresh and the
                // NoGdsSoap backend hint.
                context.CacheUse = CacheUseHint.Refresh;
                context.BackendHints = BackendHintEnum.NoGdsSoap;

                // Each number goes through a fallback chain: the full GdsTicket from ObjectFabric;
                // if that is null or throws, the tiny ticket matched by TicketNo in the booking's
                // list; and failing both, an entry holding only the raw number. Each input number
                // therefore adds exactly one entry, in input order. Example: ["A","B"] where A
                // resolves and B matches nothing gives two entries, the second being
                // TicketInfo("B", null, null).
                if (voidTicketNumbers != null)
                {
                    foreach (var ticketNumber in voidTicketNumbers)
                    {
                        try
                        {
                            // Retrieve the ticket that was reported to have been voided
                            var tkt = await ObjectFabric.GetObjectAsync<GdsTicket>(ticketNumber, context, false, ct).ConfigureAwait(false);
                            if (tkt != null)
                            {
                                voided.Add(new TicketInfo(tkt.DisplayTicketNo, tkt.IssuedDate, tkt.Total));
                                // A resolved ticket skips the tiny-ticket fallback below.
                                continue;
                            }
                        }
                        catch (Exception e)
                        {
                            // The exception is logged and swallowed, and the loop moves on to the
                            // fallback. An OperationCanceledException from ct is an Exception too,
                            // so it is handled the same way at this step.
                            Log.ForContext<TicketVisualizer>().Error(e, "Could not retrieve ticket {TicketNumber}",
                                ticketNumber);
                        }

                        GdsTicketTiny tinyTicket = null;
                        try
                        {
                            // Retrieve a tiny ticket for display purposes (only)
                            var tinyTickets = await book.GetTicketsAsync(context, ct, false);
                            // Exact TicketNo match. The result is null when the booking has no
                            // such ticket, which leads to the raw-number entry below.
                            tinyTicket = tinyTickets.FirstOrDefault(x => x.TicketNo == ticketNumber);
                        }
                        catch (Exception e)
                        {
                            Log.ForContext<TicketVisualizer>()
                                .Error(e, "Could not retrieve tiny ticket {TicketNumber}", ticketNumber);
                        }

                        // Voided entries never carry a fare brand or codes, even when the full
                        // ticket was found.
                        voided.Add(tinyTicket == null
                            ? new TicketInfo(ticketNumber, null, null)
                            : new TicketInfo(tinyTicket.DisplayTicketNo, tinyTicket.Issued, tinyTicket.Total));
                        tinyTicket = null;
                    }
                }

                // Same chain as for voided tickets. Only the full-ticket path copies FareBrand,
                // CorporateCodes and AccountCodes; the tiny-ticket and raw-number entries leave
                // them null.
                if (newTicketNumbers != null)
                {
                    foreach (var ticketNumber in newTicketNumbers)
                    {
                        try
                        {
                            // Retrieve the ticket that was reported to have been created
                            var tkt = await ObjectFabric.GetObjectAsync<GdsTicket>(ticketNumber, context, false, ct).ConfigureAwait(false);
                            if (tkt != null)
                            {
                                tickets.Add(new TicketInfo(tkt.DisplayTicketNo, tkt.IssuedDate, tkt.Total, tkt.FareBrand, tkt.CorporateCodes, tkt.AccountCodes));
                                continue;
                            }
                        }
                        catch (Exception e)
                        {
                            Log.ForContext<TicketVisualizer>().Error(e, "Could not retrieve ticket {TicketNumber}",
                                ticketNumber);
                        }

                        GdsTicketTiny tinyTicket = null;
                        try
                        {
                            // Retrieve a tiny ticket for display purposes (only)
                            var tinyTickets = await book.GetTicketsAsync(context, ct, false);
                            tinyTicket = tinyTickets.FirstOrDefault(x => x.TicketNo == ticketNumber);
                        }
                        catch (Exception e)
                        {
                            Log.ForContext<TicketVisualizer>()
                                .Error(e, "Could not retrieve tiny ticket {TicketNumber}", ticketNumber);
                        }

                        tickets.Add(tinyTicket == null
                            ? new TicketInfo(ticketNumber, null, null)
                            : new TicketInfo(tinyTicket.DisplayTicketNo, tinyTicket.Issued, tinyTicket.Total));
                        tinyTicket = null;
                    }
                }
            }
            finally
            {
                // Runs on success, exception and cancellation alike, so the context leaves this
                // method with the hints it came in with.
                context.CacheUse = previousCacheUse;
                context.BackendHints = previousBackendHints;
            }

            // PrevValue is summed here, in the given currency, while the live prevFixed objects
            // are at hand; a null prevFixed makes it null through the ?. operator. Empty ticket
            // lists are stored as null.
            return Record(context, Id, ItemClass, gdsSession,
                new Data
                {
                    // Remember GDS connection and booking details
                    Gds = gdsSession.GDSType,
                    BookDate = book.BookDate,
                    Pnr = book.PNR,
                    HomePcc = homePcc,
                    HistoryTitle = historyTitle,
                    Currency = currency,
                    // External changes have been found
                    InterruptedRebook = interruptedRebook,
                    RebookProfit = rebookProfit,
                    Voided = voided.Count == 0 ? null : voided.ToArray(),
                    Tickets = tickets.Count == 0 ? null : tickets.ToArray(),
                    PrevValue = prevFixed?.Sum(x => x.GrandTotal(context, currency)),
                    Current = current.ToArray(),
                    TotalIncrease = totalIncrease,
                    OptimizationEmailSent = optimizationEmailSent,
                    AfterSplit = afterSplit
                });
        }

        /// <summary>
        /// Combines flags rather than picking one. Example: two Tickets, an OptimizationEmailSent
        /// value and a TotalIncrease of -50 give TicketIssued | Warning. It returns None, not null,
        /// when data exists but no condition holds; null only when the event has no readable Data.
        /// </summary>
        protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var result = SpecialIndicatorEnum.None;
            // Either the obsolete TicketNumbers or the newer Tickets counts, so both stored shapes
            // raise TicketIssued.
            if (data.TicketNumbers?.Length > 0 || data.Tickets?.Length > 0)
                result |= SpecialIndicatorEnum.TicketIssued;
            // Both conditions are required: a lower-fare detection time and a negative total
            // change.
            if (data.OptimizationEmailSent.HasValue && data.TotalIncrease.Amount < 0)
                result |= SpecialIndicatorEnum.Warning;
            return result;
        }

        /// <summary>
        /// Four wordings, chosen by AfterSplit and by whether OptimizationEmailSent has a value.
        /// When data is null, data?.OptimizationEmailSent == null is true, so the plain "External
        /// (operator) changes in reservation." title is returned.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.AfterSplit == true)
            {
                return data.OptimizationEmailSent.HasValue
                    ? "External (operator) changes in reservation associated with the split due to systems detection of a lower fare."
                    : "External (operator) changes in reservation associated with the split.";
            }
            return data?.OptimizationEmailSent == null
                ? "External (operator) changes in reservation."
                : "External (operator) changes in reservation due to systems detection of a lower fare.";
        }

        /// <summary>
        /// Plain-text rendering. The sections always come in this order: rebook, lower-fare time,
        /// voided tickets, issued tickets, previous total, current fares, value change. Outside the
        /// tables, labels are padded right to 40 and amounts left to 20, so the figures end at
        /// column 60 and line up.
        /// </summary>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var result = new StringBuilder();
            // The booking is looked up once for the whole method, but it is only used by the
            // fallback branches for the obsolete number arrays; when it is null those branches
            // print bare numbers.
            var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, false, data.HomePcc);
            if (data.InterruptedRebook != null && data.InterruptedRebook.HasChanges)
            {
                if (data.RebookProfit != null)
                    result.Append(
                        $"Found interrupted system rebook of reservation with profit of {data.RebookProfit.ToMoneyString()}.\n{data.InterruptedRebook?.ToString(true, true, true)}\n\n");
                else
                {
                    result.Append(
                        $"Found interrupted system rebook of reservation.\n{data.InterruptedRebook?.ToString(true, true, true)}\n\n");
                }
                // Adds one more line break after the "\n\n" that ends the rebook text, separating
                // it from the next section.
                result.AppendLine();
            }

            if (data.OptimizationEmailSent != null)
            {
                // The "u" format prints the time in universal sortable form.
                result.AppendFormat("System detected lower fare at {0:u}.", data.OptimizationEmailSent.Value)
                    .AppendLine();
            }

            // Newer data first; the obsolete VoidTicketNumbers path below runs only when Voided is
            // null.
            if (data.Voided != null)
            {
                result.AppendLine();
                result.AppendLine(data.Voided.Length == 1
                    ? "Ticket cancelled outside processing of the scheme:"
                    : "Tickets cancelled outside processing of the scheme:");
                if (data.Voided != null)
                {
                    // Every row is added to the running total, including rows with a null Total.
                    // The total row is printed even for a single voided ticket, unlike the
                    // obsolete fallback, which totals only when more than one ticket matched.
                    var totalTickets = MoneyValue.Empty;
                    var table = new TextTable(null, "", "", "");
                    foreach (var ticket in data.Voided)
                    {
                        table.Add(ticket.DisplayTicketNo,
                            ticket.Issued?.ToSmartStringUtc() ?? "",
                            ticket.Total?.ToMoneyString() ?? "");
                        totalTickets += ticket.Total;
                    }

                    table.Add("Total of voided tickets is:", "", totalTickets.ToMoneyString());
                    table.Print(result, false, false, true, 1, true);
                }
            }
            else if (data.VoidTicketNumbers != null && data.VoidTicketNumbers.Length > 0)
            {
                result.AppendLine();
                result.AppendLine(data.VoidTicketNumbers.Length == 1
                    ? "Ticket cancelled outside processing of the scheme:"
                    : "Tickets cancelled outside processing of the scheme:");
                // Without a booking there are no dates or amounts to show, so each number is
                // printed alone, indented four spaces, with no total.
                if (book == null)
                {
                    foreach (var ticketNumber in data.VoidTicketNumbers)
                    {
                        result.AppendLine($"    {ticketNumber}");
                    }
                }
                else
                {
                    // Find what tickets have been issued to show more ticket details
                    var totalTickets = MoneyValue.Empty;
                    // Only the booking's tickets whose TicketNo is listed are kept, in the
                    // booking's order. Listed numbers that the booking no longer holds are dropped
                    // from the output.
                    var tkts = book.GetTickets(context, false)
                        .Where(x => data.VoidTicketNumbers.Any(n => n == x.TicketNo)).ToArray(); // We would have used x.Equals(tinyTicket) here, but we need to upcast to IGdsTicket and that would result in a more heavyweight resolution
                    foreach(var tiny in tkts)
                    {
                        // Row layout: four-space indent, number, two spaces and the date, padded
                        // to 40, then the amount right-aligned in 20. When Total is null, the ?.
                        // chain passes null to AppendLine, which writes only a line break.
                        result.Append(("    " + tiny.DisplayTicketNo + "  " +
                                       tiny.Issued?.ToSmartStringUtc()).PadRight(40));
                        result.AppendLine(tiny.Total?.ToMoneyString()?.PadLeft(20));
                        totalTickets += tiny.Total;
                    }

                    // A total line is shown only when more than one matching ticket was printed.
                    if (tkts.Length > 1)
                    {
                        result.Append("Ticket total is: ".PadRight(40));
                        result.AppendLine(totalTickets.ToMoneyString().PadLeft(20));
                    }
                }
            }

            // Issued tickets get one more column than voided ones, holding the brand and code
            // notes. Index 2 is the amount column and is right-aligned.
            if (data.Tickets != null)
            {
                result.AppendLine();
                result.AppendLine(data.Tickets.Length == 1
                    ? "Ticket issued outside processing of the scheme:"
                    : "Tickets issued outside processing of the scheme:");
                var totalTickets = MoneyValue.Empty;
                var table = new TextTable(null, "", "", "", "");
                table.ColumnTextAligns[2] = TextAlignEnum.Right;
                foreach (var ticket in data.Tickets)
                {
                    var row = new List<string>(5)
                    {
                        ticket.DisplayTicketNo,
                        ticket.Issued?.ToSmartStringUtc() ?? "",
                        ticket.Total?.ToMoneyString() ?? ""
                    };
                    totalTickets += ticket.Total;
                    // Each note ends with "\n", and a further "\n" goes between notes. Example: a
                    // brand plus account codes A1 and A2 give "Used … code: B\n\nUsed account
                    // code: A1, A2\n".
                    var extraInfo = "";
                    if (!IsNullOrWhiteSpace(ticket.FareBrand))
                        extraInfo += $"Used {GdsSession.BrandName(data.Gds)} code: {ticket.FareBrand}\n";
                    if (ticket.AccountCodes?.Length > 0)
                    {
                        if (extraInfo.Length > 0) extraInfo += "\n";
                        extraInfo += $"Used account code: {Join(", ", ticket.AccountCodes)}\n";
                    }

                    if (ticket.CorporateCodes?.Length > 0)
                    {
                        if (extraInfo.Length > 0) extraInfo += "\n";
                        extraInfo += $"Used corporate code: {Join(", ", ticket.CorporateCodes)}\n";
                    }

                    // The fourth cell is always added, even when empty, so every row has the same
                    // width as the total row.
                    row.Add(extraInfo);
                    table.Add(row.ToArray());
                }

                table.Add("Total:", "", totalTickets.ToMoneyString(), "");
                table.Print(result, false, false, true, 1, true);
            }
            else if (data.TicketNumbers != null && data.TicketNumbers.Length > 0)
            {
                result.AppendLine();
                result.AppendLine(data.TicketNumbers.Length == 1
                    ? "Ticket issued outside processing of the scheme:"
                    : "Tickets issued outside processing of the scheme:");
                if (book == null)
                {
                    foreach (var ticketNumber in data.TicketNumbers)
                    {
                        result.AppendLine($"    {ticketNumber}");
                    }
                }
                else
                {
                    // Find what tickets have been issued to show more ticket details
                    var tkts = book.GetTickets(context, false)
                        .Where(x => data.TicketNumbers.Any(n => n == x.TicketNo)).ToArray(); // We would have used x.Equals(tinyTicket) here, but we need to upcast to IGdsTicket and that would result in a more heavyweight resolution
                    var totalTickets = MoneyValue.Empty;
                    foreach (var tiny in tkts)
                    {
                        result.Append(("    " + tiny.DisplayTicketNo + "  " +
                                       tiny.Issued?.ToSmartStringUtc()).PadRight(40));
                        result.AppendLine(tiny.Total?.ToMoneyString()?.PadLeft(20));
                        totalTickets += tiny.Total;
                        // GetTicket can give null, which is why each check below goes through
                        // ticket?. and prints nothing for that ticket.
                        var ticket = tiny.GetTicket(context, false);
                        if (!IsNullOrWhiteSpace(ticket?.FareBrand))
                            result.AppendLine($"      Used {GdsSession.BrandName(data.Gds)} code: {ticket.FareBrand}");
                        if (ticket?.AccountCodes?.Length > 0)
                            result.AppendLine($"      Used account code: {Join(", ", ticket.AccountCodes)}");
                        if (ticket?.CorporateCodes?.Length > 0)
                            result.AppendLine($"      Used corporate code: {Join(", ", ticket.CorporateCodes)}");
                    }

                    if (tkts.Length > 1)
                    {
                        result.Append("Ticket total is: ".PadRight(40));
                        result.AppendLine(totalTickets.ToMoneyString().PadLeft(20));
                    }
                }
            }

            // PrevFixed is re-summed in the stored Currency when present; otherwise the
            // precomputed PrevValue is used. When both are missing, no previous-total line is
            // written.
            if (data.PrevFixed?.Length > 0)
            {
                result.Append("Previous stored fare total:".PadRight(40));
                result.AppendLine(data.PrevFixed.Sum(x => x.GrandTotal(context, data.Currency)).ToMoneyString()
                    ?.PadLeft(20));
            }
            else if (data.PrevValue != null)
            {
                result.Append("Previous stored fare total:".PadRight(40));
                result.AppendLine(data.PrevValue.ToMoneyString()?.PadLeft(20));
            }

            // The obsolete CurrentFixed wins when non-empty; the heading uses the singular or
            // plural form of PqName, depending on the count.
            if (data.CurrentFixed?.Length > 0)
            {
                result.AppendLine();
                result.AppendLine(data.CurrentFixed.Length == 1
                    ? $"New {GdsSession.PqName(data.Gds)} was created outside the scheme."
                    : $"New {GdsSession.PqName(data.Gds)}s were created outside the scheme.");
                foreach (var pq in data.CurrentFixed)
                {
                    result.AppendLine(pq.Display(GdsPQ.DisplayFlags.All));
                }

                result.Append("Currently stored total fare:".PadRight(40));
                result.AppendLine(data.CurrentFixed.Sum(x => x.GrandTotal(context, data.Currency)).ToMoneyString()
                    ?.PadLeft(20));
                result.AppendLine();
            }
            else if (data.Current?.Length > 0)
            {
                result.AppendLine();
                result.AppendLine(data.Current.Length == 1
                    ? $"New {GdsSession.PqName(data.Gds)} was created outside the scheme."
                    : $"New {GdsSession.PqName(data.Gds)}s were created outside the scheme.");
                // Visualizers print themselves; their GrandTotal was computed when they were
                // created at record time, so the total below needs neither the context nor the
                // currency.
                foreach (var pq in data.Current)
                {
                    pq.Print(data.Gds, GdsPQ.DisplayFlags.All, result);
                }

                result.Append("Currently stored total fare:".PadRight(40));
                result.AppendLine(data.Current.Sum(x => x.GrandTotal).ToMoneyString()?.PadLeft(20));
                result.AppendLine();
            }

            // Three-way choice on the sign. A decrease is negated before formatting, so -120 is
            // shown as a positive 120 under "Total value decrease:". This last section writes no
            // trailing line break.
            if (data.TotalIncrease.Amount < 0)
            {
                result.AppendFormat("Total value decrease:".PadRight(40)).Append(
                    (-data.TotalIncrease).ToMoneyString().PadLeft(20));
            }
            else if (data.TotalIncrease.Amount > 0)
            {
                result.AppendFormat("Total value increase:".PadRight(40))
                    .Append(data.TotalIncrease.ToMoneyString().PadLeft(20));
            }
            else
                result.Append("The reservation value has not changed.");

            return result.ToString();
        }

        /// <summary>
        /// HTML rendering with the same section order and the same newer-field/obsolete-field
        /// preference as ShowDetails, built with the paragraph and line helpers on StringBuilder.
        /// Tables go through PrintHtml with the "hs-table" class, and the rebook profit and the
        /// value change are emphasised with the Warning style.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var result = new StringBuilder();
            var book = GdsBooking.GetBooking(context, data.Gds, data.Pnr, data.BookDate, false, data.HomePcc);
            // Same HasChanges gate as the text view; the rebook list is rendered with an extra
            // true argument compared with the text version.
            if (data.InterruptedRebook != null && data.InterruptedRebook.HasChanges)
            {
                if (data.RebookProfit != null)
                    result.ParagraphStart()
                        .LineStart().Append("Found interrupted system rebook of reservation with profit of ")
                        .Text(HistoryHtmlStyleEnum.Warning, data.RebookProfit.ToMoneyString()).LineEnd().Append('.')
                        .Line(data.InterruptedRebook.ToString(true, true, true, true))
                        .ParagraphEnd();
                else
                {
                    result
                        .ParagraphStart()
                        .Line("Found interrupted system rebook of reservation.")
                        .Line(data.InterruptedRebook.ToString(true, true, true, true))
                        .ParagraphEnd();
                }

                // Empty line separating the rebook paragraph from what follows.
                result.Line("");
            }

            if (data.OptimizationEmailSent != null)
            {
                result.LineStart().Append("System detected lower fare at ")
                    .Append(data.OptimizationEmailSent.Value.ToString("u")).Append('.').LineEnd();
            }

            if (data.Voided != null)
            {
                // Empty paragraph used as spacing before the voided heading.
                result.Paragraph("");
                result.Line(data.Voided.Length == 1
                    ? "Ticket cancelled outside processing of the scheme:"
                    : "Tickets cancelled outside processing of the scheme:");
                if (data.Voided != null)
                {
                    var totalTickets = MoneyValue.Empty;
                    var table = new TextTable(null, "", "", "");
                    foreach (var ticket in data.Voided)
                    {
                        table.Add(ticket.DisplayTicketNo,
                            ticket.Issued?.ToSmartStringUtc() ?? "",
                            ticket.Total?.ToMoneyString() ?? "");
                        totalTickets += ticket.Total;
                    }

                    table.Add("Total of voided tickets is:", "", totalTickets.ToMoneyString());
                    table.PrintHtml(result, false, false, true, 1, "hs-table");
                }
            }
            else if (data.VoidTicketNumbers != null && data.VoidTicketNumbers.Length > 0)
            {
                // In HTML the obsolete fallback renders a table with a right-aligned amount column
                // instead of padded text. It adds a "Total:" row only when more than one ticket
                // matched, and the whole block sits in one paragraph.
                result.ParagraphStart()
                    .Line(data.VoidTicketNumbers.Length == 1
                    ? "Ticket cancelled outside processing of the scheme:"
                    : "Tickets cancelled outside processing of the scheme:");
                if (book == null)
                {
                    foreach (var ticketNumber in data.VoidTicketNumbers)
                    {
                        result.Line(ticketNumber, 1);
                    }
                }
                else
                {
                    // Find what tickets have been issued to show more ticket details
                    var totalTickets = MoneyValue.Empty;
                    // Same filtering as in the text view: only listed numbers that the booking
                    // still holds are shown, in the booking's order.
                    var tkts = book
                        .GetTickets(context, false).Where(x => data.VoidTicketNumbers.Any(n => n == x.TicketNo)).ToArray(); // We would have used x.Equals(tinyTicket) here, but we need to upcast to IGdsTicket and that would result in a more heavyweight resolution
                    var table = new TextTable(null, "", "", "");
                    table.ColumnTextAligns[2] = TextAlignEnum.Right;
                    foreach (var tiny in tkts)
                    {
                        table.Add(tiny.DisplayTicketNo, tiny.Issued?.ToSmartStringUtc() ?? "", tiny.Total?.ToMoneyString() ?? "");
                        totalTickets += tiny.Total;
                    }

                    if (tkts.Length > 1)
                    {
                        table.Add("Total:", "", totalTickets.ToMoneyString());
                    }

                    table.PrintHtml(result, false, false, true, 0, "hs-table");
                }

                result.ParagraphEnd();
            }

            if (data.Tickets != null)
            {
                result.AppendLine();
                result.AppendLine(data.Tickets.Length == 1
                    ? "Ticket issued outside processing of the scheme:"
                    : "Tickets issued outside processing of the scheme:");
                var totalTickets = MoneyValue.Empty;
                var table = new TextTable(null, "", "", "", "");
                table.ColumnTextAligns[2] = TextAlignEnum.Right;
                foreach (var ticket in data.Tickets)
                {
                    var row = new List<string>(5)
                    {
                        ticket.DisplayTicketNo,
                        ticket.Issued?.ToSmartStringUtc() ?? "",
                        ticket.Total?.ToMoneyString() ?? ""
                    };
                    totalTickets += ticket.Total;
                    // Here each note is wrapped in its own div element, with "\n" placed between
                    // the notes.
                    var extraInfo = "";
                    if (!IsNullOrWhiteSpace(ticket.FareBrand))
                        extraInfo += $"<div>Used {GdsSession.BrandName(data.Gds)} code: {ticket.FareBrand}</div>";
                    if (ticket.AccountCodes?.Length > 0)
                    {
                        if (extraInfo.Length > 0) extraInfo += "\n";
                        extraInfo += $"<div>Used account code: {Join(", ", ticket.AccountCodes)}</div>";
                    }

                    if (ticket.CorporateCodes?.Length > 0)
                    {
                        if (extraInfo.Length > 0) extraInfo += "\n";
                        extraInfo += $"<div>Used corporate code: {Join(", ", ticket.CorporateCodes)}</div>";
                    }

                    row.Add(extraInfo);
                    table.Add(row.ToArray());
                }

                table.Add("Total:", "", totalTickets.ToMoneyString(), "");
                table.PrintHtml(result, false, false, true, 1, "hs-table");
            }
            else if (data.TicketNumbers != null && data.TicketNumbers.Length > 0)
            {
                result.ParagraphStart().Line(data.TicketNumbers.Length == 1
                    ? "Ticket issued outside processing of the scheme:"
                    : "Tickets issued outside processing of the scheme:");
                if (book == null)
                {
                    foreach (var ticketNumber in data.TicketNumbers)
                    {
                        result.Line(ticketNumber, 1);
                    }
                }
                else
                {
                    // Find what tickets have been issued to show more ticket details
                    var tkts = book
                        .GetTickets(context, false).Where(x => data.TicketNumbers.Any(n => n == x.TicketNo)).ToArray(); // We would have used x.Equals(tinyTicket) here, but we need to upcast to IGdsTicket and that would result in a more heavyweight resolution
                    var totalTickets = MoneyValue.Empty;
                    var table = new TextTable(null, "", "", "", "");
                    table.ColumnTextAligns[2] = TextAlignEnum.Right;
                    foreach (var tiny in tkts)
                    {
                        var row = new List<string>(5)
                        {
                            tiny.DisplayTicketNo,
                            tiny.Issued?.ToSmartStringUtc() ?? "",
                            tiny.Total?.ToMoneyString() ?? ""
                        };
                        totalTickets += tiny.Total;
                        // A null ticket leaves extraInfo empty, so the fourth cell is still added
                        // and the row width stays at four.
                        var ticket = tiny.GetTicket(context, false);
                        var extraInfo = "";
                        if (!IsNullOrWhiteSpace(ticket?.FareBrand))
                            extraInfo += $"Used {GdsSession.BrandName(data.Gds)} code: {ticket.FareBrand}";
                        if (ticket?.AccountCodes?.Length > 0)
                        {
                            if (extraInfo.Length > 0) extraInfo += "\n";
                            extraInfo += $"Used account code: {Join(", ", ticket.AccountCodes)}";
                        }

                        if (ticket?.CorporateCodes?.Length > 0)
                        {
                            if (extraInfo.Length > 0) extraInfo += "\n";
                            extraInfo += $"Used corporate code: {Join(", ", ticket.CorporateCodes)}";
                        }

                        row.Add(extraInfo);
                        table.Add(row.ToArray());
                    }

                    if (tkts.Length > 1)
                    {
                        table.Add("Total:", "", totalTickets.ToMoneyString(), "");
                    }

                    table.PrintHtml(result, false, false, true, 0, "hs-table");
                }

                result.ParagraphEnd();
            }

            // Same precedence as the text view: PrevFixed re-summed in the stored Currency, else
            // PrevValue, else nothing.
            if (data.PrevFixed?.Length > 0)
            {
                result.ParagraphStart().Append("Previous stored fare total: ");
                result.Append(data.PrevFixed.Sum(x => x.GrandTotal(context, data.Currency))
                    .ToMoneyString()).ParagraphEnd();
            }
            else if (data.PrevValue != null)
            {
                result.ParagraphStart().Append("Previous stored fare total: ");
                result.Append(data.PrevValue.ToMoneyString()).ParagraphEnd();
            }

            // CurrentFixed takes precedence over Current here too; the per-fare display strings
            // are each written as a line.
            if (data.CurrentFixed?.Length > 0)
            {
                result.ParagraphStart().Line(data.CurrentFixed.Length == 1
                    ? $"New {GdsSession.PqName(data.Gds)} was created outside the scheme."
                    : $"New {GdsSession.PqName(data.Gds)}s were created outside the scheme.");
                foreach (var pq in data.CurrentFixed)
                {
                    result.Line(pq.Display(GdsPQ.DisplayFlags.All));
                }

                result.LineStart().Append("Currently stored total fare: ");
                result.Append(data.CurrentFixed.Sum(x => x.GrandTotal(context, data.Currency))
                    .ToMoneyString()).LineEnd();
                result.ParagraphEnd();
            }
            else if (data.Current?.Length > 0)
            {
                result.ParagraphStart().Line(data.Current.Length == 1
                    ? $"New {GdsSession.PqName(data.Gds)} was created outside the scheme."
                    : $"New {GdsSession.PqName(data.Gds)}s were created outside the scheme.");
                foreach (var pq in data.Current)
                {
                    // The extra arguments make the visualizer print in its HTML form into the same
                    // builder.
                    pq.Print(data.Gds, GdsPQ.DisplayFlags.All, result, 0, true);
                }

                result.LineStart().Append("Currently stored total fare: ");
                result.Append(data.Current.Sum(x => x.GrandTotal).ToMoneyString()).LineEnd();
                result.ParagraphEnd();
            }

            // The decrease amount is negated so it reads as positive; both decrease and increase
            // amounts use the Warning style.
            if (data.TotalIncrease.Amount < 0)
            {
                result.ParagraphStart().Append("Total value decrease: ").Text(HistoryHtmlStyleEnum.Warning, (-data.TotalIncrease).ToMoneyString()).ParagraphEnd();
            }
            else if (data.TotalIncrease.Amount > 0)
            {
                result.ParagraphStart().Append("Total value increase:").Text(HistoryHtmlStyleEnum.Warning, data.TotalIncrease.ToMoneyString()).ParagraphEnd();
            }
            else
                result.Paragraph("The reservation value has not changed.");
            return result.ToString();
        }

        /// <summary>
        /// Returns false without saving when the event's Data is not this item's Data type. A null
        /// Current goes straight to the save. An empty array sets changed to true and also saves.
        /// Otherwise the event is saved only when a visualizer reports a change; for example,
        /// results false, true, false lead to a save.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            var historyEventData = historyEvent.Data;
            // Pattern-matches on historyEvent.Data directly instead of going through GetData, and
            // binds data only when the type matches.
            if (!(historyEventData is Data data))
                return false;

            if (data.Current != null)
            {
                // The loop starts from true when the array is empty, so an event with no
                // visualizers is still saved.
                var changed = data.Current.Length == 0;
                foreach (var visualizer in data.Current)
                {
                    // Every visualizer is cleaned; the event is saved when any of them reports a change.
                    changed |= await visualizer.CleanupPersonalDataAsync(context, destroyed, ct);
                }
                if (!changed)
                    return false;
            }

            // The result of the save becomes the return value.
            return await historyEvent.SaveAsync(context, false, ct);
        }

    }
}
