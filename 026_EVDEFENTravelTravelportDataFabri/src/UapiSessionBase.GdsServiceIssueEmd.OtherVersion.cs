/*
 * Issues EMDs for the booking's optional services that have no EMD numbers yet, handling them
 * ticket by ticket. For each ticket it finds the ticket, switches to that ticket's PCC and calls
 * the uAPI issuance function once per confirmed service. A uAPI timeout moves this service and all
 * later ones in the call to a cryptic-session fallback. Each returned document is read, added to
 * the booking's EMD list and assigned to the service when its coupon mask matches. The booking is
 * then re-read by PNR and reprocessed, and the call returns whether every passed service now shows
 * EMD numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
{
    public virtual async Task<bool> GdsServiceIssueEmdAsync(RequestContext context, GdsBooking book, GdsOptionalService[] services, GdsCreditCard card, string plainFop, CancellationToken ct)
    {
        await using (new GdsPccScope(context, this).ConfigureAwait(false))
        {
            // Copied into a list so that newly issued EMDs can be appended and the whole set
            // written back through SetEmdsAsync.
            var emds = (await book.GetEmdsAsync(context, ct, false)).ToList();
            // Once set, this flag stays true for the rest of the call, across all remaining
            // tickets and services.
            bool byCrypticOnly = false;
            var crypticCmd = new EmdIssuanceFunction(this);
            // Ticket numbers of services that have no EMD numbers, de-duplicated so that a ticket
            // with several such services is processed once. Services that already have numbers are
            // never touched.
            var tickedNumbers = services.Where(x => x.EmdNumbers == null || x.EmdNumbers.Length == 0).Select(x => x.TicketNumber).Distinct().ToArray();
            var segments = book.GetRealFlightSegments(context, false);
            var tickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            foreach (var ticketNumber in tickedNumbers)
            {
                // Only services on the ticket that still lack EMD numbers are iterated.
                var ticketOptional = services.Where(x => x.TicketNumber == ticketNumber && (x.EmdNumbers == null || x.EmdNumbers.Length == 0)).ToArray();
                if (ticketOptional.Length == 0)
                {
                    _logger.Warning("No optional services to issue EMD for ticket {TicketNumber}", ticketNumber);
                    continue;
                }

                // Looks the ticket up by its passenger-segment ticket number. On a miss, every
                // pending service of this ticket is marked with an error and the loop moves to the
                // next ticket.
                var tnTicket = tickets.FirstOrDefault(x => x.PaxSegment.TicketNumber == ticketNumber);
                if (tnTicket == null)
                {
                    _logger.Error("Cannot find tiny ticket {TicketNumber}", ticketNumber);
                    ticketOptional.ForEach(s => s.IssueError = $"Cannot find ticket {ticketNumber}");
                    continue;
                }
                var ticket = await tnTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);

                if (ticket == null)
                {
                    _logger.Error("Cannot get ticket {TicketNumber}", ticketNumber);
                    ticketOptional.ForEach(s => s.IssueError = $"Cannot get ticket {ticketNumber}");
                    continue;
                }

                var opPcc = tnTicket?.PCC;
                // A failed PCC switch fails all pending services of this ticket, not just one of
                // them.
                if (!await SwitchPccAsync(context, opPcc, ct).ConfigureAwait(false))
                {
                    _logger.Error("Cannot switch to PCC {OpPcc} for EMD issuing with ticket {TicketNumber}", opPcc, ticketNumber);
                    ticketOptional.ForEach(s => s.IssueError = $"Cannot switch to PCC {opPcc}");
                    continue;
                }

                // Example: RFICs C, C and G give 2 distinct codes, so each service's own RFIC is
                // passed to IssueAsync. When all services share one RFIC, null is passed instead.
                var hasMultiRfic = ticketOptional.Select(x => x.RficCode).Distinct().Count() > 1;

                foreach (var optionalService in ticketOptional)
                {
                    // The status must equal "Confirmed" exactly, compared with case.
                    if (optionalService.StatusCode != "Confirmed")
                    {
                        _logger.Error("Cannot issue EMD for service with non-confirmed status.\n{Service}", optionalService.ToString());
                        optionalService.IssueError = "Cannot issue EMD for service with non-confirmed status.";
                        continue;
                    }

                    if (!byCrypticOnly)
                    {
                        // Air segment keys are taken from the first item of the current Record,
                        // leaving out segments that carry an invalid-segment indicator.
                        var segmentPnrKeys = Record.Items.First().AirSegment
                            .Where(seg => string.IsNullOrWhiteSpace(seg.InvalidSegmentInfoInd)) //не показывать сегменты разрыва PNR
                            .Select(seg => seg.Key).Distinct().ToArray();
                        // Example: 3 valid keys against 3 real flight segments means null is
                        // passed, so no explicit segment list is sent. With 2 keys against 3
                        // segments, the 2 keys are passed.
                        if (segmentPnrKeys.Length == segments.Length) segmentPnrKeys = null;
                        // The carrier is the ticket's carrier code, or the service's supplier code
                        // when the ticket has none.
                        var rs = await crypticCmd.IssueAsync(context, Record, ticketNumber, segmentPnrKeys, tnTicket?.CarrierCode ?? optionalService.SupplierCode, hasMultiRfic ? optionalService.RficCode : null, card, plainFop, ct).ConfigureAwait(false);
                        // One timestamp per service call, stamped on every EMD number this service
                        // receives from this response.
                        var dt = DateTime.UtcNow;
                        if (rs == null)
                        {
                            // Only a timeout switches to the cryptic path. Any other null response
                            // records the last command error, or a generic message if there is
                            // none.
                            if (crypticCmd.TimeoutError)
                            {
                                byCrypticOnly = true;
                                _logger.Warning("uAPI method timeout while issue EMD for ticket {TicketNumber} on PNR {Pnr}. Trying cryptic session", ticketNumber, book.PNR);
                            }
                            else
                            {
                                optionalService.IssueError = LastCommandError ?? "Error on EMD issuing.";
                            }
                        }
                        if (rs?.Items != null)
                        {
                            foreach (var info in rs.Items.OfType<EMDInfo>())
                            {
                                // An EMDInfo without documents leaves the service with an error
                                // and skips to the next info.
                                if (info.ElectronicMiscDocument == null)
                                {
                                    if (!byCrypticOnly)
                                        optionalService.IssueError = $"Cannot issue EMD for ticket {ticketNumber}.\n{LastCommandError}";
                                    continue;
                                }

                                // Tracks assigned services per info, so that a service gets at
                                // most one EMD number from a single info even when several
                                // documents match.
                                var popUpdated = new List<GdsOptionalService>();
                                foreach (var electronicMiscDocument in info.ElectronicMiscDocument)
                                {
                                    if (electronicMiscDocument == null)
                                        continue;
                                    var emdNumber = electronicMiscDocument.Number;
                                    var emd = new GdsEmd(emdNumber, GDSType, EmdTypeEnum.Optional, tnTicket?.GetReferences(context, book), book.Id);
                                    await ReadEmdAsync(context, emd, info, ct);
                                    emds.Add(emd);
                                    // The full accumulated list is written back after each
                                    // document, not once at the end.
                                    await book.SetEmdsAsync(context, emds, ct);
                                    if (popUpdated.Contains(optionalService))
                                        continue;
                                    // Every returned EMD is stored on the booking, but only an EMD
                                    // whose coupon mask matches one of the service's coupons is
                                    // assigned to it.
                                    if (!optionalService.Coupons.Any(x => x.CouponMaskLong == emd.CouponMaskLong))
                                        continue;
                                    optionalService.AddEmdNumber(emdNumber, dt);
                                    popUpdated.Add(optionalService);
                                }
                            }
                        }
                    }
                    // Runs in the same iteration as a timeout, so the service that just timed out
                    // is retried here through the cryptic session.
                    if (byCrypticOnly)
                    {
                        await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
                        // If no cryptic session can be prepared, the service is marked failed with
                        // a message that names the PNR.
                        if (CrypticSession != null)
                        {
                            await CrypticSession.EmdIssueAsync(context, book, ticketNumber, new[] { optionalService }, optionalService.RficCode, ct).ConfigureAwait(false);
                        }
                        else
                        {
                            _logger.Error("Finally cannot issue EMD for ticket {TicketNumber} on PNR {Pnr}. uAPI method timeout. Cryptic session unavailable", ticketNumber, book.PNR);
                            optionalService.IssueError = $"Cannot issue EMD for ticket {ticketNumber} on PNR {book.PNR}. uAPI method timeout. Cryptic session unavailable.";
                        }
                    }
                }
            }
        }

        // The flags are OR-ed onto any parts already marked as changed, so the reprocessing below
        // refreshes tickets, segments and optional services.
        BookingChangedParts = BookingChangedParts | GdsBookingPartEnum.Common | GdsBookingPartEnum.Tickets | GdsBookingPartEnum.Segments | GdsBookingPartEnum.OptionalServices;
        // The lookup key joins the PNR and the Travelport id with "|".
        var record = await GetBookByPnrAsync(context, book.PNR + "|" + book.TravelportId, ct, GdsBookingPartEnum.All).ConfigureAwait(false);
        if (record != null)
        {
            var result = await UniversalRecordProcessor.ProcessUniversalRecordAsync(context, record, book, this, _logger, BookingChangedParts, ct).ConfigureAwait(false);
            if (result.FilledObject != null)
            {
                // This replaces only the local booking reference. The services array checked at
                // the end is still the one the caller passed in.
                book = (GdsBooking)result.FilledObject;
                await book.GetOptionalServicesAndUpdateEmdAsync(context, ct).ConfigureAwait(false);
                await book.SaveAsync(context, true, ct).ConfigureAwait(false);
            }
        }

        // Any service still without numbers, including failed or unconfirmed ones, makes the
        // result false. An empty services array returns true.
        return services.All(x => !string.IsNullOrWhiteSpace(x.EmdNumbersString));
    }
}
