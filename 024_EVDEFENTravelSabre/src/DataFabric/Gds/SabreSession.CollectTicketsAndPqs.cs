/*
 * Reconciles a Sabre itinerary read answer with the booking's stored tickets, EMDs and price
 * quotes. CollectTicketsTinyAsync adds the OnlyCached backend hint for its whole run and restores
 * the caller's hints at the end. It marks every known EMD as missed, then walks the answer's
 * ticketing entries, sending those whose type starts with 'M' to EMD handling and all others to
 * ticket handling. It then applies the answer's accounting lines (fares, taxes, commission,
 * exchanges) to the booking's tickets, saves every ticket, checks ticket numbers the answer never
 * mentioned for ghosts, and stores the EMD list. CollectPQsAsync builds quotes from the answer,
 * carries selected values over from matching stored quotes and from `_lastEvaluations`, clears
 * those evaluations, and hands the answered quotes to SetPQs.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Diagnostic;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    using Sabre = webservices.sabre;

    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<Sabre.TravelItineraryReadRS>
    {
        private async Task CollectTicketsTinyAsync(DataContext context, GdsBooking book, Sabre.TravelItineraryReadRSTravelItinerary? answer, CancellationToken ct)
        {
            // The caller's hints are kept here so the finally block can put them back, even when
            // an exception escapes.
            var prevBackendHints = context.BackendHints;
            try
            {
                context.BackendHints |= BackendHintEnum.OnlyCached;
                // All answered EMDs missed
                var emds = new List<GdsEmd>(await book.GetEmdsAsync(context, ct).ConfigureAwait(false));

                // Every known EMD starts as missed and only those found in the answer are cleared
                // below. An EMD the answer no longer lists therefore reaches SetEmds still
                // flagged.
                foreach (var emd in emds)
                {
                    emd.IsMissed = true;
                }

                // These are the ticket numbers known before the answer is read. Each non-EMD
                // ticket seen in the answer is removed from the list, and the leftovers go to
                // CheckForGhostsAsync.
                var unprocessed = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).Select(t => t.TicketNo).ToList();

                if (answer?.ItineraryInfo?.Ticketing != null)
                {
                    // Entries with a blank e-ticket number are dropped, and so are those whose
                    // parsed TicketNo is blank. The cached history response is passed only when
                    // HistoryRsPnr equals this booking's PNR.
                    var infos = answer.ItineraryInfo.Ticketing
                        .Where(t => !string.IsNullOrWhiteSpace(t.eTicketNumber))
                        .Select(t => new SabreTicketingInfo(context, t.eTicketNumber, HistoryRsPnr == book.PNR ? HistoryRs : null))
                        .Where(ti => !string.IsNullOrWhiteSpace(ti.TicketNo))
                        .ToArray();

                    foreach (var info in infos)
                    {
                        // Only a ticket type whose first character is 'M' counts as an EMD. A null
                        // or empty type falls through to the ticket branch.
                        if (info.TicketType?.Length > 0 && info.TicketType[0] == 'M')
                        {
                            // EMD
                            string? supplierCode = null;
                            // The first three characters of the ticket number are parsed as an
                            // integer to look up carriers, so int.Parse throws if they are not
                            // digits. For example, "0571234567890" gives 57. A supplier code is
                            // taken only when exactly one carrier matches.
                            var carriers = Carrier.GetCarriers(int.Parse(info.TicketNo.Substring(0, 3)), context);
                            if (carriers?.Count == 1)
                            {
                                supplierCode = carriers[0].Code;
                            }

                            // The match is by containment, so a stored EMD number that merely
                            // contains the answer's ticket number is reused.
                            var exist = emds.FirstOrDefault(t => t.EmdNumber.Contains(info.TicketNo));
                            GdsEmd emd;
                            if (exist != null)
                            {
                                emd = exist;
                                emd.IsMissed = false;
                                // Values already on an existing EMD win; the supplier code and PCC
                                // are filled only when blank.
                                if (string.IsNullOrWhiteSpace(emd.SupplierCode))
                                {
                                    emd.SupplierCode = supplierCode;
                                }
                                if (string.IsNullOrWhiteSpace(emd.Pcc))
                                    emd.Pcc = info.PCC;
                            }
                            else
                            {
                                emd = new GdsEmd(info.TicketNo, GdsEnum.Sabre, null, null, book.Id, "", "")
                                {
                                    SupplierCode = supplierCode,
                                    IssueDate = info.IssueDate,
                                    IssuedBy = info.Author,
                                    Pcc = info.PCC,
                                };
                                
                                emds.Add(emd);
                            }

                            if (info.IsVoid)
                            {
                                // The first condition that holds wins. Each candidate date is
                                // compared with the stored Voided value ignoring the year, so an
                                // equal date is never written again.
                                if (info.VoidDate.HasValue && !(emd.Voided.HasValue && DateTimeHelper.EqualDateWithoutYear(info.VoidDate.Value, emd.Voided.Value)))
                                    emd.Voided = info.VoidDate;
                                else if (info.IssueDate.HasValue && !(emd.Voided.HasValue && DateTimeHelper.EqualDateWithoutYear(info.IssueDate.Value, emd.Voided.Value)))
                                    emd.Voided = info.IssueDate;

                                // VoidedBy and IsSystemVoid are set only while still unset, so
                                // values recorded earlier are kept.
                                if (emd.VoidedBy == null)
                                    emd.VoidedBy = info.Author;

                                if (emd.IsSystemVoid == null)
                                    emd.IsSystemVoid = false;
                            }
                            else
                            {
                                // The issue date and issuer change together, and only when the
                                // answer has a date and the EMD has none, or a different one
                                // ignoring the year.
                                if (info.IssueDate.HasValue && !(emd.IssueDate.HasValue && DateTimeHelper.EqualDateWithoutYear(info.IssueDate.Value, emd.IssueDate.Value)))
                                {
                                    emd.IssueDate = info.IssueDate;
                                    emd.IssuedBy = info.Author;
                                }

                                // A refund date from the answer always overwrites, with no
                                // comparison.
                                if (info.RefundDate.HasValue)
                                    emd.RefundedUtc = info.RefundDate;
                            }
                        }
                        else
                        {
                            // Tiny

                            var ticketNo = info.TicketNo;
                            // Removing the number marks the ticket as seen, so CheckForGhostsAsync
                            // will not receive it.
                            unprocessed.Remove(ticketNo);

                            Log.ForContext<SabreSession>().Debug("TicketNo:{TicketNo}", ticketNo);

                            // The ticket list is read again for each entry and matched through
                            // IsTicketNo, not by plain equality.
                            var exists = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(t => t.IsTicketNo(ticketNo));

                            GdsTicketTiny tkt;

                            bool isInfant = false;
                            // FindPaxIndex also reports through isInfant whether the ticket is for
                            // an infant. paxIndex may be null, which is handled further down.
                            var paxIndex = FindPaxIndex(context, book, info, answer, out isInfant);

                            if (exists != null)
                            {
                                Log.ForContext<SabreSession>().Debug("Has record about this ticket: Issued {Issued} by {Issuer}", exists.Issued, exists.Issuer);
                                // An existing record is used as the basis so its stored fields
                                // carry over. Otherwise a new ticket is created from the number
                                // and passenger index.
                                tkt = await GdsTicketTiny.CreateAsync(context, book, exists, ct).ConfigureAwait(false);
                            }
                            else
                                tkt = await GdsTicketTiny.CreateAsync(context, book, ticketNo, paxIndex, ct).ConfigureAwait(false);

                            tkt.GdsBookingId = book.Id;
                            tkt.Conjunction = info.Conjunctive;
                            tkt.PCC = info.PCC;
                            // The ticket is actual only when the answer does not void it and any
                            // existing record was itself actual; a null IsActual counts as not
                            // actual.
                            tkt.IsActual = !info.IsVoid && (exists == null || exists.IsActual == true);

                            if (info.IsVoid)
                            {
                                if (info.VoidDate.HasValue && !(tkt.Voided.HasValue && DateTimeHelper.EqualDateWithoutYear(info.VoidDate.Value, tkt.Voided.Value)))
                                    tkt.Voided = info.VoidDate;
                                else if (info.IssueDate.HasValue && !(tkt.Voided.HasValue && DateTimeHelper.EqualDateWithoutYear(info.IssueDate.Value, tkt.Voided.Value)))
                                    tkt.Voided = info.IssueDate;
                                if (tkt.VoidedBy == null)
                                    tkt.VoidedBy = info.Author;
                                if (tkt.IsSystemVoid == null)
                                    tkt.IsSystemVoid = false;

                                // Voided tickets always get status "VOID". Non-voided tickets keep
                                // their existing status and fall back to "UNKN" only when it is
                                // blank.
                                tkt.StatusString = "VOID";
                            }
                            else
                            {
                                // The issue date is rewritten when the answer has one and the
                                // ticket has none or a different value. This compares the full
                                // value, unlike the year-less comparison in the EMD branch, and
                                // the issuer changes with it.
                                if (info.IssueDate.HasValue && info.IssueDate.HasValue != tkt.Issued.HasValue ||
                                    info.IssueDate.HasValue && info.IssueDate != tkt.Issued)
                                {
                                    tkt.Issued = info.IssueDate;
                                    tkt.Issuer = info.Author;
                                }

                                if (info.RefundDate.HasValue)
                                    tkt.Refunded = info.RefundDate;

                                if (string.IsNullOrWhiteSpace(tkt.StatusString))
                                    tkt.StatusString = "UNKN";
                            }

                            if (paxIndex != null)
                            {
                                tkt.PaxIndex = paxIndex;

                                // The passenger is matched by tattoo through PaxTattoosComparer
                                // rather than plain string equality.
                                var tktPax = book.GetPassengers(context).FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, paxIndex));
                                if (tktPax != null)
                                    tkt.SetPassenger(tktPax);

                                // If FindPaxIndex flagged an infant but the matched passenger is
                                // not one, the passenger's OriginalPaxType is overwritten with
                                // "INF". When no passenger matched, this step is skipped.
                                if (isInfant && tktPax is { IsInfant: false })
                                {
                                    Log.ForContext<SabreSession>().Warning("Correcting passenger type from {OldType} to INF for {FullName} on PNR {Pnr}", tktPax.OriginalPaxType, tktPax.FullName, (await tkt.GetGdsBookingAsync(context, ct).ConfigureAwait(false)).PNR);
                                    // Override passenger type
                                    tktPax.OriginalPaxType = "INF";
                                }
                            }
                            else
                            {
                                // Without a passenger index, a split booking (SplitFromPnr set or
                                // split facts present) gets the marker "split" as its index. An
                                // unsplit booking keeps whatever index it had, and only an error
                                // is logged.
                                if (book.SplitFromPnr != null || book.SplitFacts?.Length > 0)
                                {
                                    Log.ForContext<SabreSession>().Error("Cannot find PAX Index for ticket {TicketNo} on PNR {Pnr}. Split date: {SplitDate:u}", ticketNo, (await tkt.GetGdsBookingAsync(context, ct).ConfigureAwait(false)).PNR, book.SplitDate);
                                    tkt.PaxIndex = "split";
                                }
                                else
                                {
                                    Log.ForContext<SabreSession>().Error("Cannot find PAX Index for ticket {TicketNo} on PNR {Pnr}", ticketNo, (await tkt.GetGdsBookingAsync(context, ct).ConfigureAwait(false)).PNR);
                                }
                            }

                            // Segment references and descriptors are recomputed from the answer on
                            // every pass, replacing earlier values.
                            tkt.SegRefers = FindSegs(context, info, answer, book);
                            tkt.FlightSegmentDescriptors = FindSegmentDescriptors(context, info, answer, book);

                            if (tkt != null)
                                book.AddTicket(context, tkt);
                        }
                    }
                }

                // This second pass covers every ticket on the booking, not only those named in the
                // ticketing section.
                if (answer?.AccountingInfo != null)
                {
                    var allTinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                    foreach (var tkt in allTinyTickets)
                    {
                        // For tickets that are not carrier tickets, GdsInterpretation problems are
                        // ignored while this ticket is processed. The finally block cancels the
                        // ignore only when IgnoreProblem returned true, and always pops the
                        // business context pushed here.
                        var ignoredProblem = !tkt.IsCarriersTicket && context.IgnoreProblem(ProblemTypeEnum.GdsInterpretation);
                        context.PushBusinessContext("Processing 'AccountingInfo' for ticket " + tkt.DisplayTicketNo);
                        try
                        {
                            // A line matches when the ticket number ends with its document number
                            // (ordinal comparison), and lines of type "R" are skipped. For
                            // example, ticket "0571234567890" matches document "1234567890". The
                            // first match wins, and a ticket with no match is left untouched.
                            var accInfo = answer.AccountingInfo.FirstOrDefault(ai => ai.DocumentInfo?.Document?.Number != null && tkt.TicketNo.EndsWith(ai.DocumentInfo.Document.Number, StringComparison.Ordinal) && ai.Type != "R");
                            if (accInfo == null)
                                continue;

                            GdsOfficeInfo? tktOffice = null;

                            // The office is looked up from the ticket PCC, then the booking's home
                            // PCC, then the session's CurrentPCC. Each step runs only when no
                            // office was found yet and that PCC is not blank. The found office's
                            // currency becomes the default for amounts that carry no currency
                            // code.
                            var tktPcc = tkt.PCC;
                            if (!string.IsNullOrWhiteSpace(tktPcc))
                                tktOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, tktPcc, false, ct).ConfigureAwait(false);

                            if (tktOffice == null)
                                tktPcc = book.HomePCC;

                            if (tktOffice == null && !string.IsNullOrWhiteSpace(tktPcc))
                                tktOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, tktPcc, false, ct).ConfigureAwait(false);

                            if (tktOffice == null) // Try fallback to current session PCC
                                tktPcc = CurrentPCC;

                            if (tktOffice == null && !string.IsNullOrWhiteSpace(tktPcc))
                                tktOffice = await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Sabre, tktPcc, false, ct).ConfigureAwait(false);

                            var defaultCurrency = tktOffice?.Currency;

                            // A missing currency is only logged, and only for non-carrier tickets;
                            // processing goes on with a null default.
                            if (string.IsNullOrWhiteSpace(defaultCurrency) && !tkt.IsCarriersTicket)
                            {
                                Log.ForContext<SabreSession>().Warning("Cannot determine currency for ticket {TicketNo}. PNR: '{Pnr}'. tkt.PCC:'{TicketPcc}' book.HomePCC:'{HomePcc}' CurrentPCC:'{CurrentPcc}'",
                                    tkt.DisplayTicketNo, book.PNR, tkt.PCC, book.HomePCC, CurrentPCC);
                            }

                            // The passenger is chosen by normalized tattoo first, then by a name
                            // similarity score of at least 90, then by a full name that contains
                            // the accounting name. The ticket's PaxIndex changes only when one of
                            // these finds a passenger.
                            var paxIndex = accInfo.PersonName == null ? null : SabreDataHelper.NormalizePaxTattoo(accInfo.PersonName.NameNumber);
                            var accInfoName = accInfo.PersonName?.Value;

                            var allPassengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
                            var bookPax = allPassengers.FirstOrDefault(x => x.PaxIndex == paxIndex)
                                          ?? allPassengers.FirstOrDefault(x => accInfoName != null && TextUtility.TextSimilarity(accInfoName, x.FirstName + " " + x.LastName) >= 90)
                                          ?? allPassengers.FirstOrDefault(x => accInfoName != null && x.FullName?.Contains(accInfoName) == true);
                            if (bookPax != null) tkt.PaxIndex = bookPax?.PaxIndex ?? paxIndex;

                            MoneyValue? baseFare = null, taxes = null, total = null;
                            // A base fare is kept when it has either an amount or a currency code.
                            // Taxes and commission below take the base fare's currency code, not
                            // their own, and fall back to the office currency.
                            if (accInfo.BaseFare != null && (accInfo.BaseFare.Amount != null || !string.IsNullOrWhiteSpace(accInfo.BaseFare.CurrencyCode)))
                            {
                                baseFare = new MoneyValue(accInfo.BaseFare.Amount, accInfo.BaseFare.CurrencyCode ?? defaultCurrency);
                                tkt.BaseFare = baseFare;
                            }

                            if (accInfo.Taxes != null && accInfo.Taxes.Tax != null && accInfo.Taxes.Tax.Amount != null)
                            {
                                taxes = new MoneyValue(accInfo.Taxes.Tax.Amount, accInfo.BaseFare?.CurrencyCode ?? defaultCurrency);
                                tkt.TaxesTotal = taxes;
                            }

                            // Total is set only when both amounts are present, so a fare without
                            // taxes leaves the ticket's earlier Total in place.
                            if (baseFare != null && taxes != null && baseFare.Amount.HasValue && taxes.Amount.HasValue)
                            {
                                total = baseFare + taxes;
                                tkt.Total = total;
                            }

                            // A commission amount takes precedence; the percent is stored only
                            // when no amount is given.
                            if (!string.IsNullOrWhiteSpace(accInfo.PaymentInfo?.Commission?.Amount))
                            {
                                tkt.CommissionAmount = new MoneyValue(accInfo.PaymentInfo.Commission.Amount, accInfo.BaseFare?.CurrencyCode ?? defaultCurrency);
                            }
                            else if (!string.IsNullOrWhiteSpace(accInfo.PaymentInfo?.Commission?.Percent))
                            {
                                tkt.CommissionPercent = accInfo.PaymentInfo?.Commission?.Percent;
                            }

                            if (accInfo.Airline != null && !string.IsNullOrWhiteSpace(accInfo.Airline.Code))
                                tkt.CarrierCode = accInfo.Airline.Code;

                            // The original numbers are joined with commas, so ["A","B"] becomes
                            // "A,B". Each booking ticket whose TicketNo equals one of them exactly
                            // gets this ticket's issue date and issuer as its exchange date and
                            // agent. Numbers not found on the booking are skipped.
                            if (accInfo.TicketingInfo?.OriginalTicketNumber != null)
                            {
                                tkt.ExchangedTicketNumbers = string.Join(",", accInfo.TicketingInfo.OriginalTicketNumber);
                                foreach (var origTktNo in accInfo.TicketingInfo.OriginalTicketNumber)
                                {
                                    var tiny = allTinyTickets.FirstOrDefault(x => x.TicketNo == origTktNo);
                                    if (tiny == null) continue;
                                    tiny.Exchanged = tkt.Issued;
                                    tiny.ExchangedBy = tkt.Issuer;
                                }
                            }

                            tktOffice = null;
                            baseFare = null;
                            taxes = null;
                            total = null;
                        }
                        finally
                        {
                            context.PopBusinessContext();
                            if (ignoredProblem)
                                context.CancelProblemIgnore(ProblemTypeEnum.GdsInterpretation);
                        }
                    }
                }

                // The steps run in order: every ticket is saved, leftover unprocessed numbers go
                // to the ghost check, ticketing state is filled, and finally the EMD list,
                // including missed and newly added EMDs, is stored.
                foreach (var ticket in await book.GetTicketsAsync(context, ct).ConfigureAwait(false))
                {
                    await ticket.SaveAsync(context, false, ct).ConfigureAwait(false);
                }
                await CheckForGhostsAsync(context, book, unprocessed, _logger, ct).ConfigureAwait(false);

                await book.FillTicketedAsync(context, ct).ConfigureAwait(false);

                book.SetEmds(context, emds);
            }
            finally
            {
                context.BackendHints = prevBackendHints;
            }
        }

        private async Task CollectPQsAsync(DataContext context, GdsBooking book, Sabre.TravelItineraryReadRS answer, CancellationToken ct)
        {
            // Quotes are built from the answer against the booking's real flight segments, before
            // any stored values are merged in.
            var answeredPQs = await TravelItineraryReadHelper.GetPqsFromTravelItineraryReadAsync(this, context, answer, book.Id, book.GetRealFlightSegments(context, false), ct).ConfigureAwait(false);
            _logger.Debug("CollectPQsAsync answeredPQs:{AnsweredPQsCount}", answeredPQs.Length);
            var bookedPQs = book.GetPQs(context, false);
            foreach (var existsPq in bookedPQs)
            {
                // A stored quote matches an answered one only when tattoo, total, pax type and
                // creation value are all equal. Stored quotes with no match contribute nothing.
                var pq = answeredPQs.FirstOrDefault(x => x.Tattoo == existsPq.Tattoo && x.Total == existsPq.Total && x.PaxType == existsPq.PaxType && x.Created == existsPq.Created);
                if (pq == null) continue;

                // The daemon-created flag and its CreatedUtc are carried over only when the stored
                // quote says true.
                if (existsPq.CreatedByDaemon == true)
                {
                    pq.CreatedByDaemon = true;
                    pq.CreatedUtc = existsPq.CreatedUtc;
                }

                // The alternative total, plain form of payment, card and pricing id are copied
                // only where the answered quote lacks them (null, zero or blank), so fresh answer
                // values are never overwritten.
                if (existsPq.AlternativeTotal != null && !existsPq.AlternativeTotal.IsZero && (pq.AlternativeTotal == null || pq.AlternativeTotal.IsZero))
                    pq.AlternativeTotal = existsPq.AlternativeTotal;

                if (!string.IsNullOrWhiteSpace(existsPq.PlainFop) && string.IsNullOrWhiteSpace(pq.PlainFop)) pq.PlainFop = existsPq.PlainFop;
                if (existsPq.Card != null && pq.Card == null) pq.Card = existsPq.Card;
                if (existsPq.GdsPricingId != 0 && pq.GdsPricingId == 0) pq.GdsPricingId = existsPq.GdsPricingId;

                // For each stored descriptor with a matched brand code, the equal descriptor in
                // the answered quote takes its brand code and matched flag, unless it is already
                // matched.
                if( existsPq.FlightSegmentValuedDescriptors.Any(x => x.BrandCodeMatched) )
                {
                    foreach (var existsDescriptor in existsPq.FlightSegmentValuedDescriptors)
                    {
                        if (!existsDescriptor.BrandCodeMatched)
                            continue;

                        var descriptor = pq.FlightSegmentValuedDescriptors.FirstOrDefault( x => x.Equals( existsDescriptor ));
                        if(descriptor == null)
                            continue;

                        if(descriptor.BrandCodeMatched)
                            continue;

                        descriptor.BrandCode = existsDescriptor.BrandCode;
                        descriptor.BrandCodeMatched = existsDescriptor.BrandCodeMatched;
                    }
                }

                // Hemisphere and journey codes from the stored quote fill the answered quote only
                // where it lacks them, since stored quotes are replaced by SetPQs below.
                if (!pq.HemisphereCode.HasValue && existsPq.HemisphereCode.HasValue) pq.HemisphereCode = existsPq.HemisphereCode;
                if (!pq.JourneyCode.HasValue && existsPq.JourneyCode.HasValue) pq.JourneyCode = existsPq.JourneyCode;
            }

            // Bag descriptions come from the first last-evaluation descriptor with the same fare
            // basis; descriptors without a match keep their own. The evaluations are cleared
            // afterwards, so one set of evaluations is applied to a single answer only.
            if (_lastEvaluations.Count > 0)
            {
                foreach (var pq in answeredPQs)
                {
                    foreach (var descriptor in pq.FlightSegmentValuedDescriptors)
                    {
                        var known = _lastEvaluations.SelectMany(e => e.FlightSegmentValuedDescriptors).FirstOrDefault( x => descriptor.FareBasis == x.FareBasis);
                        if (known == null) continue;

                        descriptor.BagDescriptions = known.BagDescriptions;
                    }
                }

                _lastEvaluations.Clear();
            }

            // The answered quotes, now carrying the merged values, are handed to SetPQs as the
            // booking's quotes.
            book.SetPQs(context, answeredPQs, false);
        }
    }
}
