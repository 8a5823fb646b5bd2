/*
 * Turns transfer tickets into invoice lines on an Invhead and saves them. CreateTicketLines and
 * CreateRetailTicketLines append a ticket line and a tax line per ticket through
 * AddLinesForTicket, then add a fee line. ProcessTickets and ProcessTicketsWithSFO instead split
 * existing multi-unit ticket and tax lines into one line per ticket, and FindTicket matches each
 * unit to a ticket. These four methods check the session, book, tickets, issued state, logon and
 * lock inside a business context that is popped in finally. While splitting, Sequence 255 marks
 * consumed lines and 0 marks new ones until a final renumbering, and sums are updated before every
 * save.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Extensions;

namespace EVDEFEN.Travel.Transfer.ObdeRo
{
    public static class ObdeRoExtension
    {
        /// <summary>
        /// Adds one ticket line and one tax line per ticket, then one fee line covering all
        /// tickets, recalculates the head's sums, optionally sets the payment due date and saves.
        /// It returns the head's own Invlines list, which also holds any lines that were there
        /// before the call. agent is dereferenced for its PaxFees, so it must not be null.
        /// </summary>
        public static List<Invline> CreateTicketLines(this Invhead invHead, DataContext context,
            TgAgency agent, TransferSession transferSession, TransferBook transferBook, GdsBooking booking,
            IEnumerable<TransferTicket> tickets, int? paymentTermDays)
        {
            // The finally block pops this context, so a throw from any check or save below still
            // leaves the context stack balanced.
            context.PushBusinessContext($"Create ObdeRo ticket lines for invoice {invHead.Invoiceno}");
            try
            {
                if (transferSession == null)
                    throw new ArgumentNullException(nameof(transferSession), "No session");

                if (transferBook == null)
                    throw new ArgumentNullException(nameof(transferBook), "No book to process");

                if (tickets == null)
                    throw new ArgumentNullException(nameof(tickets), "No tickets to process");

                // Materialises the sequence once, so the emptiness check, sort and counts do not
                // enumerate the caller's source again; an array that is passed in is used as is.
                var ticketsArray = tickets as TransferTicket[] ?? tickets.ToArray();
                if (ticketsArray.Length == 0)
                    throw new ArgumentException("No tickets to process", nameof(tickets));

                // A non-zero Multino means the quotation was already issued as an invoice, and the
                // message names the issuing user and time. This method raises TaskAbortException
                // for this case, while the other entry points raise IncompleteDataException.
                if (invHead.Multino.HasValue && invHead.Multino.Value != 0)
                    throw new TaskAbortException($"Cannot change already invoiced quotation. " +
                        $"Invoice {invHead.Multino.Value} issued by {ExtUser.GetExtUser(context, invHead.IssueUID).Name} {invHead.Issuedate:yyyy-MM-dd HH:mm}.");

                // The logon and lock checks come after the null checks, so transferSession and
                // transferBook are known to be non-null when they are dereferenced here.
                if (!transferSession.IsLoggedOn)
                    throw new ApplicationException("No logon");

                if (!transferBook.HasLock)
                    throw new ApplicationException("Booking is not locked");


                // The fee product is resolved from the configured fee product setting for the
                // invoice's company before any line is built.
                TransferProductInfo productInfo = TransferProductInfo.GetProductInfoFormTransfer(context,
                    TransferSettings.TransferIssueInvoiceFeeProduct, invHead.Company);

                // Orders tickets by departure time in UTC. A ticket whose record or departure
                // cannot be resolved gets DateTime.MinValue and sorts first. Ties fall back to
                // TicketNo, so two tickets on the same departure appear in ticket-number order.
                var sortedTickets = ticketsArray
                    .OrderBy(x => x.GetTicket(context)?.GetDepartureUtc(context) ?? DateTime.MinValue)
                    .ThenBy(t => t.TicketNo)
                    .ToList();
                // Never zero here, because an empty list was rejected above, so the per-ticket
                // division further down cannot divide by zero.
                var numberOfTickets = sortedTickets.Count;
                // The returned value is used as the first line ID and is incremented for each line
                // created. Each ticket takes two IDs and the fee line takes one, so for 3 tickets
                // 8 IDs are requested and 7 are consumed.
                var lineId = transferSession.GetLineId(context, numberOfTickets * 2 + 2);
                // Passed by ref together with lineId, so AddLinesForTicket advances both by two
                // per ticket and the fee line gets the next values. With 3 tickets the fee line
                // gets Sequence 7.
                byte sequence = 1;
                foreach (var tkt in sortedTickets)
                {
                    // The same booking is used for every ticket here, whereas
                    // CreateRetailTicketLines looks up a booking for each ticket.
                    invHead.AddLinesForTicket(context, booking, tkt, ref lineId, ref sequence);
                }

                // Units counts the tickets the fee covers, and Price below is the per-ticket
                // share.
                Invline feeInvoiceLine = new Invline()
                {
                    Invoiceno = invHead.Invoiceno,
                    Sequence = sequence++,
                    ID = lineId++,
                    Product = productInfo.ProductCode,
                    Description = productInfo.Description,
                    Supplier = productInfo.SupplierCode,
                    Units = numberOfTickets,
                    Currency = productInfo.CurrencyCode,
                };
                // agent.PaxFees totals the fee over the GDS ticket records, which are looked up by
                // each ticket number in sorted order.
                var feeTotal = agent.PaxFees.GetFeeTotal(context, sortedTickets.Select(x => GdsTicket.GetTicket(x.TicketNo, context)).ToList());
                feeInvoiceLine.Unitcost = 0.0M;
                feeInvoiceLine.Costprice = 0.0M;
                // Price is the rounded per-ticket share, while Total keeps the exact fee total. A
                // total of 100.00 over 3 tickets gives Price 33.33 and Total 100.00.
                feeInvoiceLine.Price = Math.Round(feeTotal / numberOfTickets, 2);
                feeInvoiceLine.Net = 0.0M;
                // Retailcost mirrors Unitcost, so both stay zero and the fee line carries no cost
                // side.
                feeInvoiceLine.Retailcost = feeInvoiceLine.Unitcost;
                feeInvoiceLine.DebitType = "Prepaid";
                feeInvoiceLine.Total = feeTotal;
                feeInvoiceLine.TixDueDate = DateTimeHelper.TransferNoDate;

                invHead.Invlines.Add(feeInvoiceLine);

                // Sums are updated after the fee line is added, so the head's totals include it.
                invHead.UpdateSums(context, transferSession.Connector.TravelstoreUser, transferSession);

                // When a term is given, the due date counts from midnight of the current
                // back-office date, so a term of 30 gives today's date plus 30 days at 00:00. A
                // null term leaves PaymentDue unchanged.
                if (paymentTermDays != null)
                    invHead.PaymentDue = DateTimeHelper.BackOfficeNow.Date.AddDays(paymentTermDays.Value);

                // The head and all of its lines are persisted together once the sums are final.
                invHead.SaveInvheadWithInvlines(context, transferSession, transferBook);
                return invHead.Invlines;
            }
            finally
            {
                context.PopBusinessContext();
            }
        }

        /// <summary>
        /// Builds ticket and tax lines for each ticket that resolves to a ticket record, then adds
        /// one fee line of retailProduct. For product code HF the fee has a fixed price. For any
        /// other product it carries the negated sum of every line's Price and Unitcost, so the
        /// invoice nets to zero. The fee line is saved on its own before the head and all lines are
        /// saved.
        /// </summary>
        public static void CreateRetailTicketLines(this Invhead invHead, DataContext context, TransferSession transferSession, TransferBook transferBook, IEnumerable<TransferTicket> tickets,
            TransferProductInfo retailProduct)
        {
            // Popped in the finally block below, so a failed check or save leaves the context
            // stack as it was.
            context.PushBusinessContext($"ObdeRo creation retail Ticket lines for invoice {invHead.Invoiceno}");
            try
            {
                if (transferSession == null)
                    throw new ArgumentNullException(nameof(transferSession), "No session");

                if (transferBook == null)
                    throw new ArgumentNullException(nameof(transferBook), "No book to process");

                if (tickets == null)
                    throw new ArgumentNullException(nameof(tickets), "No tickets to process");

                // Materialised once, so the caller's sequence is enumerated only here.
                var ticketsArray = (tickets as TransferTicket[] ?? tickets.ToArray());
                if (ticketsArray.Length == 0)
                    throw new ArgumentException("No tickets to process", nameof(tickets));

                // An already issued quotation cannot be changed; the message names the issuing
                // user and the issue time.
                if (invHead.Multino.HasValue && invHead.Multino.Value != 0)
                    throw new IncompleteDataException($"Cannot change already invoiced quotation. " +
                        $"Invoice {invHead.Multino.Value} issued by {ExtUser.GetExtUser(context, invHead.IssueUID).Name} {invHead.Issuedate:yyyy-MM-dd HH:mm}.");

                if (!transferSession.IsLoggedOn)
                    throw new ApplicationException("No logon");

                if (!transferBook.HasLock)
                    throw new ApplicationException("Booking is not locked");

                // Uses the same ordering as CreateTicketLines: departure time in UTC with
                // unresolved tickets first, then ticket number.
                var sortedTickets = ticketsArray
                    .OrderBy(x => x.GetTicket(context)?.GetDepartureUtc(context) ?? DateTime.MinValue)
                    .ThenBy(t => t.TicketNo)
                    .ToList();

                var numberOfTickets = sortedTickets.Count;
                // IDs are reserved for every ticket, even though tickets without a record are
                // skipped below, so some reserved IDs can remain unused.
                var lineId = transferSession.GetLineId(context, numberOfTickets * 2 + 2);
                byte sequence = 1;
                foreach (var tktNo in sortedTickets)
                {
                    // A ticket without a tiny ticket record adds no lines and is skipped without
                    // error. For the others, the booking is looked up from that record for each
                    // ticket.
                    var tkt = tktNo.GetTicketTiny(context);
                    if (tkt != null)
                        invHead.AddLinesForTicket(context, tkt.GetGdsBooking(context), tktNo, ref lineId, ref sequence);
                }

                // Units is 1 because the fee is a single line for the whole invoice rather than
                // one per ticket.
                Invline feeLine = new Invline()
                {
                    Invoiceno = invHead.Invoiceno,
                    Sequence = sequence++,
                    ID = lineId++,
                    Product = retailProduct.ProductCode,
                    Description = retailProduct.Description,
                    Supplier = retailProduct.SupplierCode,
                    Units = 1,
                };

                // HF gets a fixed price that depends only on whether the product currency is SEK,
                // with zero unit cost. Only this branch sets Currency on the line.
                if (retailProduct.ProductCode == "HF")
                {
                    feeLine.Price = retailProduct.CurrencyCode == "SEK" ? 15 : 1;
                    feeLine.Unitcost = 0M;
                    feeLine.Currency = retailProduct.CurrencyCode;
                }
                else
                {
                    // Sums every line already on the invoice, including lines that existed before
                    // this call. The fee line is not yet in the list, so it does not count itself.
                    // Lines priced 1000 and 200 give a fee Price of -1200.
                    feeLine.Price = -invHead.Invlines.Sum(l => l.Price);
                    feeLine.Unitcost = -invHead.Invlines.Sum(l => l.Unitcost);
                }
                // VATType and the amounts are set before CalculateFields so the derived amounts
                // use them. The fields assigned after the call replace whatever it may have set
                // for them.
                feeLine.VATType = 0;
                feeLine.CalculateFields(context, retailProduct.SupplierCode);
                feeLine.CostPct = 1;
                feeLine.Exchangerate = 1;
                feeLine.Option9 = "0";
                feeLine.TixDueDate = DateTimeHelper.TransferNoDate;
                feeLine.DebitType = "Prepaid";
                // The fee line is written on its own here, before it joins the list that
                // SaveInvheadWithInvlines persists.
                feeLine.Save(context, null);

                invHead.Invlines.Add(feeLine);

                // Sums are recalculated with the balancing line included before the whole invoice
                // is saved.
                invHead.UpdateSums(context, transferSession.Connector.TravelstoreUser, transferSession);
                invHead.SaveInvheadWithInvlines(context, transferSession, transferBook);
            }
            finally
            {
                context.PopBusinessContext();
            }
        }

        /// <summary>
        /// Splits each ticket product line into one line per unit, each tied to one ticket, with a
        /// per-ticket tax line whenever an XAIR or XAIRI line is found. New lines are appended to
        /// Invlines with Sequence 0. Consumed source lines are set to 255 and kept, and a final
        /// pass numbers everything except 255 from 1. Each matched ticket is removed from the
        /// working list, so no ticket is used twice.
        /// </summary>
        public static void ProcessTickets(this Invhead invHead, DataContext context, TransferSession transferSession, TransferBook transferBook,
            IEnumerable<TransferTicket> tickets, bool isKlarnaPayment, bool alignPrice, bool doubleBooks, IEnumerable<TransferTicket> retailProcessedTickets)
        {
            // Popped in finally, so an exception thrown while splitting lines still restores the
            // context.
            context.PushBusinessContext($"Process ObdeRo Tickets for invoive {invHead.Invoiceno}");
            try
            {
                if (transferSession == null)
                    throw new ArgumentNullException(nameof(transferSession), "No session");

                if (transferBook == null)
                    throw new ArgumentNullException(nameof(transferBook), "No book to process");

                if (tickets == null)
                    throw new ArgumentNullException(nameof(tickets), "No tickets to process");

                // Materialised once for the emptiness check and the sort below.
                var ticketsArray = (tickets as TransferTicket[] ?? tickets.ToArray());
                if (ticketsArray.Length == 0)
                    throw new ArgumentException("No tickets to process", nameof(tickets));

                // Already issued quotations are rejected before any line is touched.
                if (invHead.Multino.HasValue && invHead.Multino.Value != 0)
                    throw new IncompleteDataException($"Cannot change already invoiced quotation. " +
                        $"Invoice {invHead.Multino.Value} issued by {ExtUser.GetExtUser(context, invHead.IssueUID).Name} {invHead.Issuedate:yyyy-MM-dd HH:mm}.");

                if (!transferSession.IsLoggedOn)
                    throw new ApplicationException("No logon");

                if (!transferBook.HasLock)
                    throw new ApplicationException("Booking is not locked");

                var issuingCarrierId = ticketsArray.First().CarrierCode;
                // Set inside the loop to the ticket product code of each ticket; that code decides
                // between the internal and non-internal pricing branches.
                string issuingCarrier = null;

                // When several tickets match equally well, they are consumed in this order,
                // because FindTicket takes the first match in list order.
                var sortedTickets = ticketsArray
                    .OrderBy(x => x.GetTicket(context)?.GetDepartureUtc(context) ?? DateTime.MinValue)
                    .ThenBy(t => t.TicketNo)
                    .ToList();
                // The count of tickets before matching removes any of them.
                var nonretailTicketsCount = sortedTickets.Count;

                // Two IDs per ticket, for the ticket line and the tax line, plus three spare;
                // lineId is incremented for each new line.
                var lineId = transferSession.GetLineId(context, nonretailTicketsCount * 2 + 3);

                // Collected only to build the diagnostic text for a failed ticket match. Min and
                // Max below throw InvalidOperationException if the invoice has no ticket product
                // lines.
                var ticketLines = invHead.Invlines
                    .Where(l => Invhead.IsTicketProduct(l.Product))
                    .ToArray();

                // True when all ticket lines have the same Total or, failing that, when all
                // tickets have the same gross amount. The ?? applies to the whole sum, so a ticket
                // whose sum is null counts as 0.
                bool allTotalIsEqual = ticketLines.Min(l => l.Total) == ticketLines.Max(l => l.Total);
                if (!allTotalIsEqual)
                    allTotalIsEqual |= sortedTickets.Min(t => t.Amount + t.Taxes + t.GetVat(context) ?? 0.0m) ==
                        sortedTickets.Max(t => t.Amount + t.Taxes + t.GetVat(context) ?? 0.0m);

                // Filled only when the totals differ; it is appended to the error raised when no
                // ticket matches a line.
                string strTicketsTotalCost = "";
                if (!allTotalIsEqual)
                    strTicketsTotalCost = "Ticket lines:\r\n" + string.Join("\r\n",
                        ticketLines.Select(tl => $"{tl.Product}:{tl.Total.ToMoneyString()}"));

                var invTotalAmount = invHead.GetLineTotalSum();

                var longLogger = Log.ForContext(typeof(ObdeRoExtension));

                // Logs every line as it stood before splitting, in the column order named in the
                // message.
                longLogger.Information("TicketLines for invHead={InvoiceNo} before editing (Sequence; Product; VATType; VATAmnt; Price; Units; Unitcost; Total; Docnum)\n{Lines}",
                    invHead.Invoiceno,
                    string.Join("\n", invHead.Invlines.Select(x => $"{x.Sequence}; {x.Product}; {x.VATType}; {x.VATAmnt}; {x.Price}; {x.Units}; {x.Unitcost}; {x.Total}; {x.Docnum}"))
                );

                // Indexes over the live list, whose Count grows as new lines are appended.
                // Consumed lines (255) are skipped. The first line with Sequence 0 ends the pass:
                // this happens when iteration reaches the newly appended lines, or earlier if an
                // original line already has Sequence 0.
                for (int idx = 0; idx < invHead.Invlines.Count; idx++)
                {
                    var ticketLine = invHead.Invlines[idx];
                    if (ticketLine.Sequence == 255)
                        continue;

                    if (ticketLine.Sequence == 0)
                        break;

                    // The pax type comes from this line's description, or from the first SFO line
                    // after it when the description names none.
                    var paxType = GetPaxTypeFromProductDescription(invHead.Invlines, idx);
                    if (Invhead.IsTicketProduct(ticketLine.Product))
                    {
                        Invline taxLine = null;
                        // One new ticket line per unit, so a line with Units 3 consumes three
                        // tickets. The tax line found for the first unit is reused for the
                        // remaining units.
                        for (int timesCounter = 0; timesCounter < ticketLine.Units; timesCounter++)
                        {
                            // An sfoCounter of -1 skips FindTicket's SFO-based pax preference, so
                            // when no criterion matches it goes straight to the closest base fare.
                            var transferTicket = FindTicket(sortedTickets, context, ticketLine, -1, paxType);

                            // When nothing matched, the single remaining ticket is taken, but only
                            // if this line is a ticket product line that has no document number
                            // yet.
                            if (transferTicket == null)
                                if (sortedTickets.Count() == 1 && 
                                    invHead.Invlines.Count(x => string.IsNullOrWhiteSpace(x.Docnum) && Invhead.IsTicketProduct(x.Product) && ticketLine == x) == 1)
                                {
                                    transferTicket = sortedTickets[0];
                                }

                            // FindTicket returns null only once no tickets remain, so this is
                            // reached when a line's units outnumber the unmatched tickets. The
                            // message lists the tickets still unprocessed and, when totals differ,
                            // the ticket line totals.
                            if (transferTicket == null)
                                throw new IncompleteDataException($"Cannot find ticket for ticket product line [{ticketLine.Product}].\r\n" +
                                    $"Unprocessed tickets:\r\n\t{string.Join("\r\n\t", sortedTickets.Select(t => $"{t.DisplayTicketNo} [{t.PassengerType}] "))}\r\n{strTicketsTotalCost}");

                            // Both the tiny ticket record and a fresh TransferTicket record are
                            // read; the fresh record is what GetTicketProductCode and
                            // GetTicketPayType receive.
                            var tickTiny = transferTicket.GetTicketTiny(context);
                            var tkt = TransferTicket.GetTicket(context, transferTicket.TicketNo);
                            // get product 
                            issuingCarrier = invHead.GetTicketProductCode(context, tickTiny.GetGdsBooking(context),
                                tkt, ObdeRoTransferHelper.GetCompanyCountry(context, invHead.Company));


                            // Product info for the ticket product code, resolved per company. A
                            // missing product stops processing with an error naming the code,
                            // company, invoice and booking.
                            var productInfo = TransferProductInfo.GetProductInfoFormTransfer(context,
                                issuingCarrier, invHead.Company);
                            if (productInfo is null)
                                throw new IncompleteDataException($"Cannot get product with code '{issuingCarrier}' for company '{invHead.Company}' while processing tickets for invHead {invHead.Invoiceno} of booking {invHead.Booking}");

                            // Internal ticket products get the FTAXI tax product; all others get
                            // FTAX.
                            var taxProductCode = Invhead.IsInternalProduct(issuingCarrier) ? "FTAXI" : "FTAX";
                            var taxProductInfo = TransferProductInfo.GetProductInfoFormTransfer(context,
                                taxProductCode, invHead.Company);

                            // remove processed ticket from transferTickets
                            sortedTickets.Remove(transferTicket);

                            // Infant status here is read from this line's own description only,
                            // not from a following SFO line.
                            bool isInfant = GetPaxTypeFromProductDescription(ticketLine.Description) == "INF";
                            // The tax line is chosen once per ticket line. The line right after it
                            // is preferred when it is XAIR or XAIRI with the same Units and is
                            // neither consumed nor new. Otherwise the first such line anywhere in
                            // the list is taken. Only an infant line may go without one.
                            if (taxLine == null)
                            {
                                if (idx + 1 < invHead.Invlines.Count)
                                {
                                    taxLine = invHead.Invlines[idx + 1];
                                    if (taxLine.Product != "XAIR" && taxLine.Product != "XAIRI" ||
                                        taxLine.Units != ticketLine.Units ||
                                        taxLine.Sequence == 255 ||
                                        taxLine.Sequence == 0)
                                        taxLine = null;
                                }

                                if (taxLine == null)
                                    taxLine = invHead.Invlines.FirstOrDefault(l => (l.Product == "XAIR" || l.Product == "XAIRI") && l.Units == ticketLine.Units && l.Sequence != 255 && l.Sequence != 0);
                                if (taxLine == null && !isInfant)
                                    throw new IncompleteDataException("Cannot find tax product line corresponding to the ticket product line.");
                            }

                            longLogger.Information("Create invline for ticket {TicketNo}. Product: {ProductCode}.",
                                transferTicket.DisplayTicketNo, productInfo.ProductCode);

                            // The clone starts with every value of the grouped line. Sequence 0
                            // marks it as new, so the outer loop stops when it reaches it.
                            var line = ticketLine.Clone() as Invline;
                            line.Sequence = 0;
                            line.ID = lineId++;
                            line.Product = productInfo.ProductCode;
                            line.Description = productInfo.Description;
                            line.Supplier = productInfo.SupplierCode;
                            line.Units = 1;

                            // A missing commission counts as zero, so Unitcost is the ticket
                            // amount less any commission.
                            var commision = transferTicket.GetCommissionFromTransfer(context);
                            line.Unitcost = transferTicket.Amount - (commision ?? 0);

                            var ticketVat = transferTicket.GetVat(context);
                            // For internal ticket products, the line's VAT type follows the
                            // ticket. When the ticket reports zero VAT, the company's non-zero VAT
                            // type is applied and the ticket's taxes are split back into a base
                            // part and a VAT part. Otherwise SelectVat picks the type from the
                            // gross amount and the ticket VAT.
                            if (Invhead.IsInternalProduct(issuingCarrier))
                            {
                                if (ticketVat == 0.0m)
                                {
                                    var newVAT = VAT.GetNonZeroVat(context, invHead.Company);

                                    if (line.VATType != newVAT.VatNo)
                                    {
                                        Log.ForContext(typeof(ObdeRoExtension))
                                            .Information("Invline for non-internal ticket {TicketNo}: VATType changed from {OldVat} to {NewVat} (non-zero VAT)",
                                            transferTicket.DisplayTicketNo, line.VATType, newVAT.VatNo);
                                        line.VATType = (byte)newVAT.VatNo;
                                    }

                                    // The rate is read back through the line's VATType, which now
                                    // equals the non-zero type. With rate v, newBaseFare is (Taxes
                                    // - BaseFare × v) / (1 + v), and the VAT part is what remains
                                    // of Taxes. For v 0.06, Taxes 500 and BaseFare 1000 this gives
                                    // 440 / 1.06 ≈ 415.09 and a VAT part of ≈ 84.91.
                                    var vat = (decimal)(VAT.GetVat(context, invHead.Company, line.VATType).VatLevel / 100);
                                    var newBaseFare = (transferTicket.Taxes - (transferTicket.BaseFare * vat)) / (Decimal.One + vat);
                                    var newTaxesVat = transferTicket.Taxes - newBaseFare;
                                    transferTicket.FixTaxVat(context, newBaseFare, newTaxesVat);
                                }
                                else
                                {
                                    var newVAT = VAT.SelectVat(context, invHead.Company, transferTicket.Amount + transferTicket.Taxes, ticketVat);
                                    if (line.VATType != newVAT.VatNo)
                                    {
                                        Log.ForContext(typeof(ObdeRoExtension))
                                            .Information("Invline for internal ticket {TicketNo}: VATType changed from {OldVat} to {NewVat} (selected VAT)",
                                            transferTicket.DisplayTicketNo, line.VATType, newVAT.VatNo);
                                        line.VATType = (byte)newVAT.VatNo;
                                    }
                                }

                                // Price is the base fare less commission, and CalculateFields
                                // derives the remaining amounts forward from it for the company.
                                line.Price = transferTicket.BaseFare - (commision ?? 0);

                                line.CalculateFields(context, invHead.Company);
                            }
                            else
                            {
                                // For non-internal products the line gets the company's zero VAT
                                // type, and any VAT on the ticket is moved into its taxes with the
                                // VAT set to zero.
                                var newVAT = VAT.GetZeroVat(context, invHead.Company);
                                if (line.VATType != newVAT.VatNo)
                                {
                                    Log.ForContext(typeof(ObdeRoExtension))
                                        .Information("Invline for non-internal ticket {TicketNo}: VATType changed from {OldVat} to {NewVat} (zero VAT)",
                                        transferTicket.DisplayTicketNo, line.VATType, newVAT.VatNo);
                                    line.VATType = (byte)newVAT.VatNo;
                                }

                                if (ticketVat != 0.0m)
                                {
                                    var newTaxes = transferTicket.Taxes + ticketVat;
                                    // The sum is nullable; a null result leaves the ticket
                                    // unchanged.
                                    if (newTaxes is not null)
                                        transferTicket.FixTaxVat(context, newTaxes.Value, 0);
                                }

                                // Each unit receives an equal share of the grouped line's Total,
                                // rounded to cents, and CalculateFieldsReverse derives the other
                                // amounts from it. A Total of 2500.00 over 3 units gives 833.33
                                // per line, 2499.99 in all.
                                line.Total = Math.Round(ticketLine.Total / (decimal)ticketLine.Units, 2);
                                line.CalculateFieldsReverse(context, invHead.Company);
                            }

                            line.Doctype = 1;
                            line.Docnum = transferTicket.Number;
                            // The pay type is 1 when the ticket's Option1 starts with CC,
                            // otherwise 0.
                            line.Paytype = GetTicketPayType(context, tickTiny.GetGdsBooking(context), tkt);

                            // Appended to the list being iterated; its Sequence 0 ends the pass
                            // before it could be processed as a source line.
                            invHead.Invlines.Add(line);

                            // An infant line may have no tax line, and in that case no tax line is
                            // created for its ticket.
                            if (taxLine != null)
                            {
                                longLogger.Information("Create invline for tax of ticket {TicketNo}. Product: {ProductCode}",
                                    tickTiny.TicketNo, taxProductInfo.ProductCode);

                                // Cloned from the grouped tax line, then given the FTAX or FTAXI
                                // product and a single unit whose cost is this ticket's taxes.
                                var taxInvLine = taxLine.Clone() as Invline;
                                taxInvLine.Sequence = 0;
                                taxInvLine.ID = lineId++;
                                taxInvLine.Product = taxProductInfo.ProductCode;
                                taxInvLine.Description = taxProductInfo.Description;
                                taxInvLine.Supplier = taxProductInfo.SupplierCode;
                                taxInvLine.Units = 1;
                                taxInvLine.Unitcost = transferTicket.Taxes;

                                // For FTAXI the price is the ticket's taxes and the discount is an
                                // even share of the grouped tax line's discount. For FTAX the
                                // Total is an even share of the grouped tax line's Total.
                                // CalculateFields then runs in both cases.
                                if (Invhead.IsInternalProduct(taxProductCode))
                                {
                                    taxInvLine.Price = transferTicket.Taxes;
                                    taxInvLine.Discount = Math.Round(taxLine.Discount / (decimal)taxLine.Units, 2);
                                }
                                else
                                {
                                    taxInvLine.Total = Math.Round(taxLine.Total / (decimal)taxLine.Units, 2);
                                }

                                taxInvLine.CalculateFields(context, invHead.Company);

                                taxInvLine.Doctype = 1;
                                taxInvLine.Docnum = transferTicket.Number;
                                taxInvLine.Paytype = GetTicketPayType(context, tickTiny.GetGdsBooking(context), tkt);

                                invHead.Invlines.Add(taxInvLine);
                            }
                        }

                        // Marked only after all units are split, so the grouped line and its tax
                        // line are skipped for the rest of this pass and keep 255 through the
                        // renumbering below.
                        ticketLine.Sequence = 255;
                        if (taxLine != null)
                        {
                            taxLine.Sequence = 255;
                        }
                    }
                }

                byte newSequence = 1;
                for (int idx = 0; idx < invHead.Invlines.Count; idx++)
                {
                    var line = invHead.Invlines[idx];
                    if (line.Sequence == 255)
                        continue;
                    line.Sequence = newSequence++;
                }

                // Sums are recalculated over the split lines before the head and all lines are
                // saved.
                invHead.UpdateSums(context, transferSession.Connector.TravelstoreUser, transferSession);
                invHead.SaveInvheadWithInvlines(context, transferSession, transferBook);
            }
            finally
            {
                context.PopBusinessContext();
            }
        }

        /// <summary>
        /// Rebuilds the line list into tmpInvlines in one pass over the existing lines. Each ticket
        /// line is split per unit into ticket and tax lines, and any EMDs related to each ticket
        /// are added as cost-only lines. Running cost, price and VAT totals build up from these,
        /// from OPR lines and from other Linetype 1 lines until an SFO line takes them over and
        /// resets them. sfoCounter counts the SFO lines seen and steers FindTicket's pax
        /// preference. Lines never copied to tmpInvlines drop off the invoice.
        /// </summary>
        public static void ProcessTicketsWithSFO(this Invhead invHead, DataContext context, TransferSession transferSession, TransferBook transferBook,
            IEnumerable<TransferTicket> tickets, bool doubleBooks, IEnumerable<TransferTicket> retailProcessedTickets, IEnumerable<TransferTicket> transferEmds)
        {
            // Copied so that EMDs can be removed as they are matched without touching the caller's
            // sequence. A null transferEmds throws here, before the business context is pushed.
            List<TransferTicket> transferEmdsList = new List<TransferTicket>(transferEmds);

            context.PushBusinessContext($"Process ObdeRo invoice tickets with SFO for invoice {invHead.Invoiceno}");
            try
            {
                if (transferSession == null)
                    throw new ArgumentNullException(nameof(transferSession), "No session");

                if (transferBook == null)
                    throw new ArgumentNullException(nameof(transferBook), "No book to process");

                if (tickets == null)
                    throw new ArgumentNullException(nameof(tickets), "No tickets to process");

                var ticketsArray = (tickets as TransferTicket[] ?? tickets.ToArray());
                if (ticketsArray.Length == 0)
                    throw new ArgumentException("No tickets to process", nameof(tickets));

                if (invHead.Multino.HasValue && invHead.Multino.Value != 0)
                    throw new IncompleteDataException($"Cannot change already invoiced quotation. " +
                        $"Invoice {invHead.Multino.Value} issued by {ExtUser.GetExtUser(context, invHead.IssueUID).Name} {invHead.Issuedate:yyyy-MM-dd HH:mm}.");

                if (!transferSession.IsLoggedOn)
                    throw new ApplicationException("No logon");

                if (!transferBook.HasLock)
                    throw new ApplicationException("Booking is not locked");

                // Same ordering as ProcessTickets, but with normalised pax type as a second key,
                // so on equal departure times the pax type decides before the ticket number does.
                var sortedTickets = ticketsArray
                    .OrderBy(x => x.GetTicket(context)?.GetDepartureUtc(context) ?? DateTime.MinValue)
                    .ThenBy(t => t.PassengerType.NormalizePaxType())
                    .ThenBy(t => t.TicketNo)
                    .ToList();

                var nonretailTicketsCount = sortedTickets.Count;

                // Two IDs per ticket and two per EMD, taken in order as lines are created.
                var lineId = transferSession.GetLineId(context, nonretailTicketsCount * 2 + transferEmdsList.Count * 2);

                // Replaces Invlines at the end, so only lines added here remain on the invoice.
                List<Invline> tmpInvlines = new List<Invline>();

                Log.ForContext(typeof(ObdeRoExtension))
                    .Debug("TicketLines for invHead={InvoiceNo} before editing (Sequence; Product; VATType; VATAmnt; Price; Units; Unitcost; Total; Docnum)\n{Lines}",
                    invHead.Invoiceno,
                    string.Join("\n", invHead.Invlines.Select(x => x.ToString())));

                // Running totals of cost, price and VAT since the last SFO line.
                decimal fTaxAmount = 0.0M;
                decimal fPrice = 0.0M;
                decimal fVat = 0.0M;

                int sfoCounter = 0;
                var retailProcessedTicketsArray = (retailProcessedTickets as TransferTicket[] ?? retailProcessedTickets.ToArray());
                // Invlines does not grow in this loop, because new lines go to tmpInvlines.
                for (int idx = 0; idx < invHead.Invlines.Count; idx++)
                {
                    var ticketLine = invHead.Invlines[idx];
                    // Lines at 255 are skipped. This covers lines marked by an earlier run and tax
                    // lines consumed by a ticket line earlier in this loop; the latter were
                    // already copied along with their ticket line.
                    if (ticketLine.Sequence == 255)
                        continue;

                    // Lines already at 0 are skipped and never copied, so they do not survive into
                    // the rebuilt list.
                    if (ticketLine.Sequence == 0)
                        continue;

                    if (Invhead.IsTicketProduct(ticketLine.Product))
                    {
                        Invline taxLine = null;
                        var paxType = GetPaxTypeFromProductDescription(invHead.Invlines, idx);
                        // This first match only decides whether a tax line is needed. Only when
                        // that ticket has taxes above zero is the first unconsumed XAIR or XAIRI
                        // line with the same Units (within 0.01) taken, wherever it sits in the
                        // list.
                        var transferTicket = FindTicket(sortedTickets, context, ticketLine, sfoCounter, paxType);
                        var ticket = transferTicket?.GetTicketTiny(context);
                        if (ticket?.TaxesTotal?.Amount > 0m)
                        {
                            foreach (var line in invHead.Invlines)
                            {
                                if (line.Sequence == 255)
                                    continue;

                                if (line.Sequence == 0)
                                    continue;

                                if ((line.Product == "XAIR" || line.Product == "XAIRI") && Math.Abs(line.Units - ticketLine.Units) < 0.01)
                                {
                                    taxLine = line;
                                    break;
                                }
                            }
                        }

                        // Here the infant test may also use a following SFO line's description. A
                        // ticket line without a tax line is accepted only for infants, so a
                        // non-infant ticket with no taxes also fails here.
                        var isInfant = GetPaxTypeFromProductDescription(invHead.Invlines, idx) == "INF";
                        if (taxLine == null && !isInfant)
                            throw new IncompleteDataException($"Cannot find tax product line corresponding to the ticket product line {ticketLine}");

                        // The match is redone for each unit, because every matched ticket is
                        // removed from the working list.
                        for (int timesCounter = 0; timesCounter < ticketLine.Units; timesCounter++)
                        {
                            transferTicket = FindTicket(sortedTickets, context, ticketLine, sfoCounter, paxType);
                            if (transferTicket == null)
                                if (sortedTickets.Count() == 1 &&
                                    invHead.Invlines.Count(x => string.IsNullOrWhiteSpace(x.Docnum) && Invhead.IsTicketProduct(x.Product) && ticketLine == x) == 1)
                                {
                                    transferTicket = sortedTickets[0];
                                }

                            // FindTicket returns null only when no tickets are left, so this
                            // throws when the line's units exceed the remaining tickets.
                            if (transferTicket == null)
                                throw new IncompleteDataException($"Cannot find ticket for ticket product line {ticketLine}.\n" +
                                    $"Unprocessed tickets:\n\t{string.Join("\r\n\t", sortedTickets.Select(t => $"{t.DisplayTicketNo} [{t.PassengerType}] "))}");

                            ticket = transferTicket.GetTicketTiny(context);
                            // tkt serves only as a fallback source of the GDS type in the EMD
                            // lookup below.
                            var tkt = ticket?.GetTicket(context);

                            sortedTickets.Remove(transferTicket);

                            // Here the product code is derived from transferTicket itself rather
                            // than from a re-read record.
                            var issuingCarrier = invHead.GetTicketProductCode(context, ticket.GetGdsBooking(context),
                                transferTicket, ObdeRoTransferHelper.GetCompanyCountry(context, invHead.Company));
                            var productInfo = TransferProductInfo.GetProductInfoFormTransfer(context,
                                issuingCarrier, invHead.Company);
                            if (productInfo is null)
                                throw new IncompleteDataException($"Cannot get product with code '{issuingCarrier}' for company '{invHead.Company}'\n" +
                                    $"while processing tickets for invHead {invHead.Invoiceno} of booking {invHead.Booking}.\nLine: {ticketLine}");

                            // The tax product follows the grouped tax line: XAIR gives FTAX, and
                            // XAIRI gives FTAXI.
                            var taxProductInfo = taxLine == null ?
                                null :
                                TransferProductInfo.GetProductInfoFormTransfer(context,
                                    taxLine.Product == "XAIR" ? "FTAX" : "FTAXI",
                                    invHead.Company);

                            Log.ForContext(typeof(ObdeRoExtension))
                                .Information("Create invline for ticket {TicketNo}. Product: {ProductCode}",
                                ticket.DisplayTicketNo, productInfo.ProductCode);

                            // An infant line without a tax line is accepted only when its ticket
                            // has no taxes.
                            if (taxLine == null && isInfant && transferTicket.Taxes != 0.0m)
                                throw new IncompleteDataException($"No tax product line for infant but ticket ({transferTicket.DisplayTicketNo}) has taxes ({transferTicket.Taxes}).\nTicket line: {ticketLine}");

                            var line = ticketLine.Clone() as Invline;
                            line.Sequence = 0;
                            line.ID = lineId++;
                            line.Product = productInfo.ProductCode;
                            line.Description = productInfo.Description;
                            line.Supplier = productInfo.SupplierCode;
                            line.Units = 1;
                            line.DebitType = "Prepaid";

                            var commision = transferTicket.GetCommissionFromTransfer(context);
                            line.Unitcost = transferTicket.Amount - (commision ?? 0);
                            
                            var ticketVat = transferTicket.GetVat(context);
                            if (Invhead.IsInternalProduct(issuingCarrier))
                            {
                                if (ticketVat == 0.0m)
                                {
                                    var newVAT = VAT.GetNonZeroVat(context, invHead.Company);
                                    if (line.VATType != newVAT.VatNo)
                                    {
                                        Log.ForContext(typeof(ObdeRoExtension))
                                            .Information("Invline for non-internal ticket {TicketNo}: VATType changed from {OldVat} to {NewVat} (non-zero VAT)",
                                            transferTicket.DisplayTicketNo, line.VATType, newVAT.VatNo);
                                        line.VATType = (byte)newVAT.VatNo;
                                    }

                                    // Same split as in ProcessTickets, but with the rate taken
                                    // directly from the newly chosen VAT type.
                                    var vat = (decimal)(newVAT.VatLevel / 100);
                                    var newBaseFare = (transferTicket.Taxes - (transferTicket.BaseFare * vat)) / (decimal.One + vat);
                                    var newTaxesVat = transferTicket.Taxes - newBaseFare;
                                    transferTicket.FixTaxVat(context, newBaseFare, newTaxesVat);
                                }
                                else
                                {
                                    var newVAT = VAT.SelectVat(context, invHead.Company, transferTicket.Amount + transferTicket.Taxes, ticketVat);
                                    if (line.VATType != newVAT.VatNo)
                                    {
                                        Log.ForContext(typeof(ObdeRoExtension))
                                            .Information("Invline for internal ticket {TicketNo}: VATType changed from {OldVat} to {NewVat} (selected VAT)",
                                            transferTicket.DisplayTicketNo, line.VATType, newVAT.VatNo);
                                        line.VATType = (byte)newVAT.VatNo;
                                    }
                                }
                                // Price is the full ticket amount less commission, whereas
                                // ProcessTickets uses the base fare.
                                line.Price = transferTicket.Amount - (commision ?? 0);

                                line.CalculateFields(context, invHead.Company);
                            }
                            else
                            {
                                var newVAT = VAT.GetZeroVat(context, invHead.Company);
                                if (line.VATType != newVAT.VatNo)
                                {
                                    Log.ForContext(typeof(ObdeRoExtension))
                                        .Information("Invline for non-internal ticket {TicketNo}: VATType changed from {OldVat} to {NewVat} (zero VAT)",
                                        transferTicket.DisplayTicketNo, line.VATType, newVAT.VatNo);
                                    line.VATType = (byte)newVAT.VatNo;
                                }

                                if (ticketVat != 0.0m)
                                {
                                    var newTaxes = transferTicket.Taxes + ticketVat;
                                    if (newTaxes is not null)
                                        transferTicket.FixTaxVat(context, newTaxes.Value, 0);
                                }
                                // The line ends with VATType 1 whatever type was assigned above,
                                // and the reverse calculation below uses it.
                                line.VATType = 1;

                                line.Total = Math.Round(ticketLine.Total / (decimal)ticketLine.Units, 2);
                                line.CalculateFieldsReverse(context, invHead.Company);
                            }
                            // Linetype 1 marks the line as part of the amounts the next SFO line
                            // takes over; the branch for other lines tests the same flag.
                            line.Linetype = 1;
                            line.Doctype = 1;
                            line.Docnum = transferTicket.Number;

                            tmpInvlines.Add(line);

                            // The cost, price and VAT of each new line feed the running totals for
                            // the next SFO line.
                            fTaxAmount += line.Unitcost;
                            fPrice += line.Price;
                            fVat += line.VATAmnt;

                            if (taxLine != null)
                            {
                                Log.ForContext(typeof(ObdeRoExtension))
                                    .Information("Create invline for tax of ticket {TicketNo}. Product: {ProductCode}",
                                    ticket.DisplayTicketNo, taxProductInfo.ProductCode);

                                var taxInvLine = taxLine.Clone() as Invline;
                                taxInvLine.Sequence = 0;
                                taxInvLine.ID = lineId++;
                                taxInvLine.Product = taxProductInfo.ProductCode;
                                taxInvLine.Description = taxProductInfo.Description;
                                taxInvLine.Supplier = taxProductInfo.SupplierCode;
                                taxInvLine.Units = 1;
                                taxInvLine.DebitType = "Prepaid";
                                taxInvLine.Unitcost = transferTicket.Taxes;
                                // The tax line takes the ticket line's final VAT type.
                                taxInvLine.VATType = line.VATType;

                                // FTAXI is priced forward from the ticket taxes. FTAX takes an
                                // even share of the grouped tax line's Total and is calculated
                                // backwards from it.
                                if (Invhead.IsInternalProduct(taxProductInfo.ProductCode))
                                {
                                    taxInvLine.Price = transferTicket.Taxes;
                                    taxInvLine.CalculateFields(context, invHead.Company);
                                }
                                else
                                {
                                    taxInvLine.Total = Math.Round(taxLine.Total / (decimal)taxLine.Units, 2);
                                    taxInvLine.CalculateFieldsReverse(context, invHead.Company);
                                }

                                taxInvLine.Linetype = 1;
                                taxInvLine.Doctype = 1;
                                taxInvLine.Docnum = transferTicket.Number;

                                tmpInvlines.Add(taxInvLine);

                                fTaxAmount += taxInvLine.Unitcost;
                                fPrice += taxInvLine.Price;
                                fVat += taxInvLine.VATAmnt;
                            }


                            // processing EMDs
                            if (transferEmdsList.Count > 0)
                            {
                                // Prepare numbers to help search EMD related to ticket
                                List<string> ticketRelationNumbers = new List<string>();
                                // With a conjunction code and a numeric ticket number, up to ten
                                // consecutive numbers are collected, stopping at the first whose
                                // text ends with the conjunction. Number 1234567890 with
                                // conjunction 92 yields ...890, ...891 and ...892. Parsing to long
                                // drops leading zeros, so the numbers are compared without them.
                                if (!string.IsNullOrWhiteSpace(ticket.Conjunction) && long.TryParse(transferTicket.Number.Trim(), out long ticket_number))
                                {
                                    for (int numbersCnt = 0; numbersCnt < 10; numbersCnt++)
                                    {
                                        string no = (ticket_number + numbersCnt).ToString();
                                        ticketRelationNumbers.Add(no);
                                        if (no.EndsWith(ticket.Conjunction, StringComparison.Ordinal))
                                            break;
                                    }
                                }
                                else if (long.TryParse(transferTicket.Number.Trim(), out ticket_number))
                                    ticketRelationNumbers.Add(ticket_number.ToString());
                                else
                                    ticketRelationNumbers.Add(transferTicket.Number.Trim());

                                // The first EMD must share the ticket's carrier digit code and
                                // name one of these numbers, trimmed and compared ordinally, as
                                // its related ticket.
                                var emdTransferTicket = transferEmdsList.FirstOrDefault(tt =>
                                    tt.CarrierDigitCode == transferTicket.CarrierDigitCode &&
                                    ticketRelationNumbers.Any(no => string.Equals(tt.RelatedTicketNo?.Trim(), no, StringComparison.Ordinal)));
                                Log.ForContext(typeof(ObdeRoExtension))
                                    .Information("Search for EMD related to ticket {TicketNo} with numbers \n{Numbers}\nEMD list:\n{Emds}\nFound: {Emd}",
                                    transferTicket.DisplayTicketNo,
                                    string.Join(", ", ticketRelationNumbers),
                                    string.Join("\n", transferEmdsList.Select(x => $"{x.DisplayTicketNo} related to {x.RelatedTicketNo}")),
                                    emdTransferTicket?.DisplayTicketNo);
                                // Each matched EMD is removed before its line is built, so it
                                // cannot be matched again by this ticket or a later one.
                                while (emdTransferTicket is not null)
                                {
                                    transferEmdsList.Remove(emdTransferTicket);
                                    // The GDS type comes from the booking, else from tkt, else it
                                    // is the default value of GdsEnum.
                                    var emd = GdsEmd.GetEmd(context, emdTransferTicket.TicketNo, ticket.GetGdsBooking(context)?.GdsType ?? tkt?.Gds ?? default(GdsEnum));
                                    // Cloned from the ticket line just built, so any field not set
                                    // below keeps that line's value.
                                    var emdInvLine = line.Clone() as Invline;
                                    emdInvLine.Sequence = 0;
                                    emdInvLine.ID = lineId++;
                                    emdInvLine.Product = productInfo.ProductCode;
                                    emdInvLine.Description = productInfo.Description;
                                    emdInvLine.Supplier = productInfo.SupplierCode;
                                    emdInvLine.Units = 1;
                                    emdInvLine.DebitType = "Prepaid";

                                    // For an internal product, the EMD's cost comes from GDS data:
                                    // the base price becomes Amount, the GDS taxes become Vat,
                                    // Taxes is zeroed, and all three are written back. SelectVat
                                    // then picks the VAT type. Missing GDS data, a missing amount,
                                    // or both amounts being zero stop processing.
                                    if (Invhead.IsInternalProduct(issuingCarrier))
                                    {
                                        if (emd is null)
                                            throw new IncompleteDataException("Unable to process internal product with EMD. No EMD info from GDS.");

                                        if (emd.BasePrice?.Amount is null ||
                                            emd.Taxes?.Amount is null ||
                                            (emd.BasePrice.Amount == decimal.Zero && emd.Taxes.Amount == decimal.Zero))
                                        {
                                            throw new IncompleteDataException("Unable to process internal product with EMD. Incomplete information about the cost.");
                                        }

                                        emdTransferTicket.Amount = (decimal)emd.BasePrice.Amount;
                                        emdTransferTicket.Vat = (decimal)emd.Taxes.Amount;
                                        emdTransferTicket.Taxes = 0.0M;
                                        emdTransferTicket.FixAmountTaxVat(context, (decimal)emd.BasePrice.Amount, 0.0M, (decimal)emd.Taxes.Amount);

                                        var newVAT = VAT.SelectVat(context, invHead.Company, emdTransferTicket.Amount, emdTransferTicket.Vat);
                                        if (emdInvLine.VATType != newVAT.VatNo)
                                        {
                                            Log.ForContext(typeof(ObdeRoExtension))
                                                .Information("Invline for internal EMD {TicketNo}: VATType changed from {OldVat} to {NewVat} (selected VAT)",
                                                emdTransferTicket.DisplayTicketNo, line.VATType, newVAT.VatNo);
                                            emdInvLine.VATType = (byte)newVAT.VatNo;
                                        }

                                        emdInvLine.VATCost = emdTransferTicket.Vat;
                                    }
                                    else // this is not an internal product
                                    {
                                        // A non-internal EMD must have no taxes, and its line gets
                                        // no VAT cost and VAT type 1.
                                        if (emdTransferTicket.Taxes != decimal.Zero)
                                        {
                                            throw new IncompleteDataException($"EMD {emdTransferTicket.DisplayTicketNo} has Taxes {emdTransferTicket.Taxes} but this is not internal product.");
                                        }
                                        emdInvLine.VATCost = 0.0M;
                                        emdInvLine.VATType = 1;
                                    }

                                    // Only the cost side is filled; price, total, VAT, net and
                                    // retail are all zero, so the EMD adds to the SFO's cost total
                                    // but not to its price or VAT.
                                    emdInvLine.Unitcost = emdTransferTicket.Amount;
                                    emdInvLine.Costprice = emdInvLine.Unitcost;
                                    emdInvLine.Total = 0.0M;
                                    emdInvLine.Price = 0.0M;
                                    emdInvLine.VATAmnt = 0.0M;
                                    emdInvLine.Net = 0.0M;
                                    emdInvLine.Retailcost = 0.0M;
                                    emdInvLine.Linetype = 1;
                                    emdInvLine.Doctype = 1;
                                    emdInvLine.Docnum = emdTransferTicket.Number;

                                    tmpInvlines.Add(emdInvLine);

                                    fTaxAmount += emdInvLine.Unitcost;
                                    fPrice += emdInvLine.Price;
                                    fVat += emdInvLine.VATAmnt;

                                    // Later lookups match on the related ticket number alone,
                                    // without the carrier digit check of the first lookup. The
                                    // loop ends when no EMD is found.
                                    emdTransferTicket = transferEmdsList.FirstOrDefault(tt => ticketRelationNumbers.Any(no => string.Equals(tt.RelatedTicketNo?.Trim(), no, StringComparison.Ordinal)));
                                    if (transferEmdsList.Count > 0)
                                    {
                                        Log.ForContext(typeof(ObdeRoExtension))
                                            .Information("Search for EMD related to ticket {TicketNo} with numbers \n{Numbers}\nEMD list:\n{Emds}\nFound: {Emd}",
                                            transferTicket.DisplayTicketNo,
                                            string.Join(", ", ticketRelationNumbers),
                                            string.Join("\n", transferEmdsList.Select(x => $"{x.DisplayTicketNo} related to {x.RelatedTicketNo}")),
                                            emdTransferTicket?.DisplayTicketNo);
                                    }
                                }
                            }
                        }

                        // The grouped ticket line and its tax line are copied after their split
                        // lines with 255, so they stay on the invoice and keep that marker through
                        // renumbering.
                        ticketLine.Sequence = 255;
                        tmpInvlines.Add(ticketLine);

                        if (taxLine != null)
                        {
                            taxLine.Sequence = 255;
                            tmpInvlines.Add(taxLine);
                        }
                    }
                    else
                    {
                        // OPR and OPRI are merged into one OPR line of one unit at VAT type 1,
                        // with the price scaled by the units: Price 100 with Units 3 becomes Price
                        // 300 with Units 1. The running totals then multiply by that new Units of
                        // 1.
                        if (ticketLine.Product == "OPR" || ticketLine.Product == "OPRI")
                        {
                            ticketLine.Product = "OPR";
                            ticketLine.VATType = 1;
                            ticketLine.Price = ticketLine.Price * (decimal)ticketLine.Units;
                            ticketLine.Units = 1;
                            ticketLine.CalculateFields(context, invHead.Company);
                            ticketLine.Sequence = 0;
                            tmpInvlines.Add(ticketLine);
                            fTaxAmount += ticketLine.Unitcost * (decimal)ticketLine.Units;
                            fPrice += ticketLine.Price * (decimal)ticketLine.Units;
                            fVat += ticketLine.VATAmnt;
                        }
                        else if (ticketLine.Product == "XAIR" || ticketLine.Product == "XAIRI")
                        {
                            // An XAIR or XAIRI line is copied only when a ticket line takes it as
                            // its tax line. Skipped here, it drops off the invoice unless a later
                            // ticket line picks it.
                            continue;
                        }
                        else if (ticketLine.Product == "SFO")
                        {
                            // The SFO line absorbs the running totals: unit cost and price are the
                            // totals divided by its Units, VAT is the total VAT, and net and total
                            // follow from retail cost less discount. Totals of cost 1200, price
                            // 1300 and VAT 0 over Units 2 give Unitcost 600, Price 650 and
                            // Retailcost 1300. Units of 0 raises DivideByZeroException.
                            var invoiceVat = VAT.GetVat(context, invHead.Company, ticketLine.VATType);

                            ticketLine.Unitcost = fTaxAmount / (decimal)ticketLine.Units;
                            ticketLine.Price = fPrice / (decimal)ticketLine.Units;
                            ticketLine.VATAmnt = fVat;

                            ticketLine.Costprice = ticketLine.Unitcost * (decimal)ticketLine.Units;
                            ticketLine.VATCost = invoiceVat.VatAmount(ticketLine.Costprice);
                            ticketLine.Retailcost = ticketLine.Price * (decimal)ticketLine.Units;
                            ticketLine.Net = ticketLine.Retailcost - ticketLine.Discount;
                            ticketLine.Total = ticketLine.Net + ticketLine.VATAmnt;
                            ticketLine.Sequence = 0;
                            tmpInvlines.Add(ticketLine);

                            // The totals are reset so the next SFO line covers only the lines
                            // after this one, and sfoCounter moves FindTicket on to its next pax
                            // preference.
                            fTaxAmount = 0.0M;
                            fPrice = 0.0M;
                            fVat = 0.0M;
                            sfoCounter++;
                        }
                        else
                        {
                            // Any other line is kept with Sequence 0, and it adds to the running
                            // totals only when its Linetype is 1.
                            ticketLine.Sequence = 0;
                            tmpInvlines.Add(ticketLine);
                            if (ticketLine.Linetype == 1)
                            {
                                fTaxAmount += ticketLine.Unitcost * (decimal)ticketLine.Units;
                                fPrice += ticketLine.Price * (decimal)ticketLine.Units;
                                fVat += ticketLine.VATAmnt;
                            }
                        }
                    }
                }

                // From here on the invoice holds only the rebuilt list.
                invHead.Invlines = tmpInvlines;

                Log.ForContext(typeof(ObdeRoExtension))
                    .Information("TicketLines after editing (Sequence; Product; VATType; VATAmnt; Price; Units; Unitcost; Total; Docnum)\n{Lines}",
                    string.Join("\n", tmpInvlines.Select(x => $"{x.Sequence}; {x.Product}; {x.VATType}; {x.VATAmnt}; {x.Price}; {x.Units}; {x.Unitcost}; {x.Total}; {x.Docnum}"))
                );

                // Every EMD must be matched to a ticket; otherwise this throws before saving,
                // though the FixTaxVat and FixAmountTaxVat calls above have already run.
                if (transferEmdsList.Count > 0)
                {
                    throw new IncompleteDataException($"Not all EMD processed. Unprocessed: {string.Join(", ", transferEmdsList.Select(x => x.DisplayTicketNo))}");
                }

                // Renumbers as in ProcessTickets: lines not at 255, which here are all at 0, get
                // 1, 2, 3 in list order.
                byte newSequence = 1;
                for (int idx = 0; idx < invHead.Invlines.Count; idx++)
                {
                    var line = invHead.Invlines[idx];
                    if (line.Sequence == 255)
                        continue;
                    line.Sequence = newSequence++;
                }

                // Sums are taken over the rebuilt list, then the head and its lines are saved.
                invHead.UpdateSums(context, transferSession.Connector.TravelstoreUser, transferSession, true);
                invHead.SaveInvheadWithInvlines(context, transferSession, transferBook);
            }
            finally
            {
                context.PopBusinessContext();
            }
        }

        /// <summary>
        /// Appends two lines for one ticket, a ticket line with the ticket product code and a tax
        /// line with XAIR or XAIRI, advancing lineId and sequence by two. FixVatIfNeed adjusts the
        /// ticket's VAT first, and its returned value is passed with the gross amount into
        /// CalculateFields for both lines. Without product info, the description falls back to a
        /// text with the carrier name and the supplier falls back to BSP.
        /// </summary>
        public static void AddLinesForTicket(this Invhead invHead, DataContext context, GdsBooking book, TransferTicket tkt, ref int lineId, ref byte sequence)
        {
            // A fresh TransferTicket record is read by number and used only to pick the product
            // code; all amounts come from tkt.
            var transferTkt = TransferTicket.GetTicket(context, tkt.TicketNo);
            var ticketProductCode = invHead.GetTicketProductCode(context, book, transferTkt,
                ObdeRoTransferHelper.GetCompanyCountry(context, invHead.Company));
            var productInfo = TransferProductInfo.GetProductInfoFormTransfer(context,
                ticketProductCode, invHead.Company);

            var taxproduct = Invhead.IsInternalProduct(ticketProductCode) ? "XAIRI" : "XAIR";
            // Called before the lines are built so that the ticket's taxes and VAT are adjusted
            // first; it returns the VAT as it was read before any change.
            var vat = FixVatIfNeed(invHead, context, tkt, ticketProductCode);
            var productInfoVat = TransferProductInfo.GetProductInfoFormTransfer(context,
                taxproduct, invHead.Company);

            Invline invLine = new Invline();
            invLine.Invoiceno = invHead.Invoiceno;
            invLine.Sequence = sequence++;
            invLine.ID = lineId++;
            invLine.Product = ticketProductCode;
            invLine.Description = productInfo is not null
                ? productInfo.Description
                : $"Flyg med {tkt.GetCarrier(context).Name}";
            invLine.Units = 1;
            invLine.Currency = productInfo?.CurrencyCode;
            var commision = tkt.GetCommissionFromTransfer(context);
            invLine.Unitcost = tkt.Amount - (commision ?? 0);
            invLine.Price = tkt.Amount;
            invLine.Supplier = productInfo != null ? productInfo.SupplierCode : "BSP";
            invLine.CalculateFields(context, invHead.Company, tkt.Amount + tkt.Taxes, vat);
            invLine.Doctype = 1;
            invLine.Docnum = tkt.Number;
            invLine.Paytype = GetTicketPayType(context, book, tkt);
            invLine.DebitType = "Prepaid";
            invLine.TixDueDate = DateTimeHelper.TransferNoDate;

            Invline taxLine = new Invline();
            taxLine.Invoiceno = invHead.Invoiceno;
            taxLine.Sequence = sequence++;
            taxLine.ID = lineId++;
            taxLine.Product = productInfoVat.ProductCode;
            taxLine.Description = productInfoVat.Description;
            taxLine.Currency = productInfoVat.CurrencyCode;
            taxLine.Units = 1;
            // The tax amount is looked up by ticket number; a null result becomes 0, giving a
            // zero-priced tax line.
            var taxes = TransferTicket.GetTaxAmount(context, tkt.Number) ?? 0;
            taxLine.Unitcost = taxes;
            taxLine.Price = taxes;
            taxLine.Supplier = productInfoVat.SupplierCode;
            taxLine.CalculateFields(context, invHead.Company, tkt.Amount + tkt.Taxes, vat);
            taxLine.Doctype = 1;
            taxLine.Docnum = tkt.Number;
            taxLine.Paytype = GetTicketPayType(context, book, tkt);
            taxLine.DebitType = "Prepaid";
            taxLine.TixDueDate = DateTimeHelper.TransferNoDate;

            // The ticket line is appended first and its tax line right after it, which is the
            // position ProcessTickets checks first when looking for a ticket line's tax line.
            invHead.Invlines.Add(invLine);
            invHead.Invlines.Add(taxLine);
        }

        /// <summary>
        /// For internal products with zero VAT, splits the ticket's taxes into base and VAT parts
        /// using the rate of VAT type 1: with rate r, the base is (Taxes - Amount × r) / (1 + r).
        /// For non-internal products with non-zero VAT, moves the VAT into Taxes and sets the VAT
        /// to zero. A null VAT changes nothing. Returns the VAT read at the start, not the adjusted
        /// value.
        /// </summary>
        private static decimal? FixVatIfNeed(Invhead invHead, DataContext context, TransferTicket tkt, string ticketProductCode)
        {
            var vat = tkt.GetVat(context);
            if (Invhead.IsInternalProduct(ticketProductCode))
            {
                if (vat == 0.0m)
                {
                    var newVAT = (decimal)(VAT.GetVat(context, invHead.Company, 1).VatLevel / 100);
                    var newBaseFare = (tkt.Taxes - (tkt.Amount * newVAT)) / (decimal.One + newVAT);
                    var newTaxesVat = tkt.Taxes - newBaseFare;
                    tkt.FixTaxVat(context, newBaseFare, newTaxesVat);
                }
            }
            else if (vat is not null && vat != 0.0m)
            {
                var newTaxes = tkt.Taxes + vat.Value;
                tkt.FixTaxVat(context, newTaxes, 0);
            }

            return vat;
        }

        /// <summary>
        /// Only the ticket's Option1 decides the pay type: 1 when it is non-empty and starts with
        /// CC, otherwise 0.
        /// </summary>
        public static byte GetTicketPayType(DataContext context, GdsBooking book, TransferTicket transferTkt)
        {
            if (transferTkt.Option1.IsNotEmpty() && transferTkt.Option1.StartsWith("CC"))
                return 1;
            return 0;
        }

        public static void CorrectTIXOption1(DataContext context, string ticketNo, string value)
        {
            string ccode = ticketNo.Substring(0, 3);
            string tn = ticketNo.Substring(3);
            // The connection comes from the default connector when that is a TransferConnector;
            // both the connection and the command are disposed when the block ends.
            using (var connection = TransferConnector.Default is TransferConnector connector
                ? connector.GetOpenedConnection(context)
                : null)
            using (DbCommand cmd = connection.Command("UPDATE TIX SET Option1=@value WHERE ccode=@ccode AND ticketno=@ticketno AND Option1<>@value")
                .Parameter("@ccode", ccode)
                .Parameter("@ticketno", tn)
                .Parameter("@value", value))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Picks the best-matching ticket for an invoice line by trying criteria from strictest to
        /// loosest. The first criterion with a match wins, and within a criterion the first ticket
        /// in list order wins. The criteria combine pax type, an equal base fare, and a match
        /// against the booking's original PQ. When sfoCounter is 0 or more, a pax preference by SFO
        /// position comes next, and last is the ticket whose base fare is closest to the line's
        /// unit cost. Returns null only for an empty list.
        /// </summary>
        private static TransferTicket FindTicket(this IEnumerable<TransferTicket> transferTickets, DataContext context, Invline invline, int sfoCounter, string paxType)
        {
            // True only when the ticket has a pax type, the line description yields one, and the
            // normalised ticket type equals it.
            bool PaxTesterByLineDesctiption(TransferTicket t)
            {
                if (!string.IsNullOrWhiteSpace(t.PassengerType))
                {
                    var linePaxType = GetPaxTypeFromProductDescription(invline.Description);
                    if (linePaxType != null)
                        return t.PassengerType.NormalizePaxType() == linePaxType;
                }
                return false;
            }

            // Finds the booking's original PQ whose PaxIndexes contain this ticket's PaxIndex,
            // then compares the line's unit cost with its EquivFare, or with its BaseFare when
            // EquivFare has no amount. A missing ticket, booking or PQ leaves the fare null, which
            // does not equal a non-null unit cost.
            bool checkBookingPrice(TransferTicket t)
            {
                var ticket = t.GetTicketTiny(context);
                var pq = ticket?.GetGdsBooking(context)?.OriginalPQs?
                    .FirstOrDefault(x => ((GdsPQ)x).PaxIndexes.Contains(ticket.PaxIndex));
                var pqFare = ((GdsPQ)pq)?.EquivFare?.Amount ?? ((GdsPQ)pq)?.BaseFare?.Amount;
                return invline.Unitcost == pqFare;
            }

            var ticketsArray = (transferTickets as TransferTicket[] ?? transferTickets.ToArray());
            TransferTicket transferTicket = null;
            // With a pax type supplied, the criteria based on that type are tried first; if none
            // of them matches, the description-based criteria below still run.
            if (!string.IsNullOrWhiteSpace(paxType))
            {
                transferTicket = ticketsArray.FirstOrDefault(x => x.PassengerType.NormalizePaxType() == paxType &&
                    invline.Unitcost == x.BaseFare &&
                    checkBookingPrice(x)) ?? // 0 - Input PAX type, cost equals and airfair from PQ matches
                        ticketsArray.FirstOrDefault(x => x.PassengerType.NormalizePaxType() == paxType &&
                        checkBookingPrice(x)) ?? // 1 - Input PAX type and airfair from PQ matches
                        ticketsArray.FirstOrDefault(x => x.PassengerType.NormalizePaxType() == paxType &&
                        invline.Unitcost == x.BaseFare) ?? // 2 - Input PAX type and cost equals
                        ticketsArray.FirstOrDefault(x =>
                        invline.Unitcost == x.BaseFare && checkBookingPrice(x)) ?? // 3 - Cost equals and airfare from PQ matches
                        ticketsArray.FirstOrDefault(x =>
                        invline.Unitcost == x.BaseFare) ?? // 4 - Cost equals
                        ticketsArray.FirstOrDefault(x => x.PassengerType.NormalizePaxType() == paxType);
                // 5 - Input PAX type
                if (transferTicket != null)
                    return transferTicket;
            }

            // Here the pax type is read from the line description for each ticket. This order
            // ranks a cost-and-PQ match above a pax-and-cost match.
            transferTicket =
                ticketsArray.FirstOrDefault(x => PaxTesterByLineDesctiption(x) &&
                invline.Unitcost == x.BaseFare && checkBookingPrice(x)) ?? // 0 - PAX type, cost equals and airfare from PQ matches
                ticketsArray.FirstOrDefault(x => PaxTesterByLineDesctiption(x) &&
                checkBookingPrice(x)) ?? // 1 - PAX type and airfare from PQ matches
                ticketsArray.FirstOrDefault(x =>
                invline.Unitcost == x.BaseFare && checkBookingPrice(x)) ?? // 2 - Cost equals and airfare from PQ matches
                ticketsArray.FirstOrDefault(x => PaxTesterByLineDesctiption(x) &&
                invline.Unitcost == x.BaseFare) ?? // 3 - PAX type and cost equals
                ticketsArray.FirstOrDefault(x => PaxTesterByLineDesctiption(x)) ?? // 4 - PAX type
                ticketsArray.FirstOrDefault(x =>
                invline.Unitcost == x.BaseFare); // 5 - Cost equals

            if (transferTicket != null)
                return transferTicket;

            // ProcessTicketsWithSFO passes the number of SFO lines already seen: 0 prefers an
            // adult, then a child; 1 prefers a child, then an infant; 2 prefers an infant. Within
            // a type, the ticket whose base fare is closest to the line's unit cost wins, so for
            // unit cost 1000 and adult fares 950 and 1100 the 950 ticket is chosen. Higher counts
            // go straight to the last step.
            if (sfoCounter >= 0) // muliple service fees (SFOs) support
            {
                if (sfoCounter == 0)
                {
                    transferTicket = ticketsArray.Where(x => x.PassengerType.NormalizePaxType() == "ADT").MinBy(x => Math.Abs(invline.Unitcost - x.BaseFare)) ??
                        (ticketsArray.Where(x => x.PassengerType.NormalizePaxType() == "CHD").MinBy(x => Math.Abs(invline.Unitcost - x.BaseFare)) ??
                        ticketsArray.FirstOrDefault(x => x.PassengerType.NormalizePaxType() == "ADT"));
                }
                else if (sfoCounter == 1)
                {
                    transferTicket = ticketsArray.Where(x => x.PassengerType.NormalizePaxType() == "CHD").MinBy(x => Math.Abs(invline.Unitcost - x.BaseFare)) ??
                        (ticketsArray.Where(x => x.PassengerType.NormalizePaxType() == "INF").MinBy(x => Math.Abs(invline.Unitcost - x.BaseFare)) ??
                        (ticketsArray.FirstOrDefault(x => x.PassengerType.NormalizePaxType() == "CHD") ??
                        ticketsArray.FirstOrDefault(x => x.PassengerType.NormalizePaxType() == "INF")));
                }
                else if (sfoCounter == 2)
                {
                    transferTicket = ticketsArray.Where(x => x.PassengerType.NormalizePaxType() == "INF").MinBy(x => Math.Abs(invline.Unitcost - x.BaseFare)) ??
                        ticketsArray.FirstOrDefault(x => x.PassengerType.NormalizePaxType() == "INF");
                }

                if (transferTicket != null)
                    return transferTicket;
            }

            // The last resort over all tickets: the closest base fare, with the first ticket
            // winning ties. It is null only when no tickets remain.
            transferTicket = ticketsArray.MinBy(x => Math.Abs(invline.Unitcost - x.BaseFare));
            return transferTicket;
        }

        /// <summary>
        /// Uses the line's own description first. Otherwise the first SFO line after it decides,
        /// and if that SFO description names no pax type the result is null without any later SFO
        /// line being checked. The result is also null when no SFO line follows.
        /// </summary>
        private static string GetPaxTypeFromProductDescription(List<Invline> invlines, int lineIndex)
        {
            string paxType = GetPaxTypeFromProductDescription(invlines[lineIndex].Description);
            if (paxType != null)
                return paxType;
            for (int idx = lineIndex + 1; idx < invlines.Count; idx++)
            {
                if (invlines[idx].Product != "SFO")
                    continue;
                return GetPaxTypeFromProductDescription(invlines[idx].Description);
            }
            return null;
        }

        /// <summary>
        /// Maps keywords in a description to ADT, INF or CHD, ignoring case. Each keyword begins
        /// with a space, so a keyword at the very start of the text does not match, and " barn"
        /// does not match inside " spädbarn". Adult keywords are checked first, so a text
        /// containing both " vuxen" and " barn" gives ADT. Returns null when no keyword is found,
        /// and a null description throws NullReferenceException.
        /// </summary>
        public static string GetPaxTypeFromProductDescription(string description)
        {
            if (description.Contains(" voksen", StringComparison.OrdinalIgnoreCase) ||
                description.Contains(" vuxen", StringComparison.OrdinalIgnoreCase) ||
                description.Contains(" vuxna", StringComparison.OrdinalIgnoreCase))
            {
                return "ADT";
            }
            else if (description.Contains(" spädbarn", StringComparison.OrdinalIgnoreCase) ||
                 description.Contains(" spedbarn", StringComparison.OrdinalIgnoreCase))
            {
                return "INF";
            }
            else if (description.Contains(" barn", StringComparison.OrdinalIgnoreCase))
            {
                return "CHD";
            }
            return null;
        }
    }
}
