/*
 * Issues EMDs for a booking's optional services one ticket at a time, through the uAPI issuance
 * function, and falls back to a cryptic session once a uAPI timeout is seen. For each ticket with
 * pending services it resolves the tiny and full ticket and switches to the ticket's PCC. It then
 * issues each confirmed service, saving every returned EMD and attaching its number to the service
 * when a coupon matches. Failures are written to each service's IssueError instead of being
 * thrown. Afterwards the booking is re-read by PNR, reprocessed and saved, and the result reports
 * whether every passed service now has EMD numbers.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;

#endregion

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public abstract partial class UapiSessionBase
{
    public async Task<bool> IssueEmdUapiV2Async(
        IContext context,
        GdsBooking book,
        GdsOptionalService[] services,
        IGdsDbCardRecord card,
        bool plainFop,
        IGdsDbProducerRecord producer,
        CancellationToken ct)
    {
        // The scope is disposed when this block ends, so the per-ticket PCC switches below all
        // happen inside it, and the booking reload after the block runs outside it.
        var pccScope = new GdsPccScope(context, this);
        await using (pccScope.ConfigureAwait(false))
        {
            var issuedServices = (await book.GetOptionalServicesAsync(context, false, ct)
                .ConfigureAwait(false)).Where(x => x.Status == GdsOptionalServiceStatusEnum.Issued && !x.IsMissed).ToArray();

            // Once set, this flag stays true for the rest of the call, so every later service, on
            // this and later tickets, skips uAPI and goes straight to the cryptic session.
            var timeout = false;

            var emdIssuanceFunction = new EmdIssuanceFunction(this);

            // Only tickets with at least one service still lacking an EMD are processed. Services
            // on such a ticket that already hold EMD numbers are not sent through the loop
            // below.
            var ticketNumbers = services.Where(x => x.EmdNumbers == null || x.EmdNumbers.Length == 0)
                .Select(x => x.TicketNumber).Distinct().ToArray();

            // Only the count of real flight segments is used, to detect a service that covers
            // every leg.
            var legs = book.GetRealFlightSegments(context);

            var tinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);

            foreach (var ticketNumber in ticketNumbers)
            {
                // Only services on the ticket that still lack EMD numbers are taken here.
                var ticketServices = services.Where(x => x.TicketNumber == ticketNumber &&
                    (x.EmdNumbers == null || x.EmdNumbers.Length == 0)).ToArray();

                if (ticketServices.Length == 0)
                {
                    _logger.Warning("No optional services to issue EMD for ticket {TicketNumber}", ticketNumber);
                    continue;
                }

                // If no tiny ticket matches the number, every pending service on that ticket gets
                // the same error and the ticket is skipped.
                var tinyTicket = tinyTickets.FirstOrDefault(x => x.Number == ticketNumber);
                if (tinyTicket == null)
                {
                    _logger.Error("Cannot find tiny ticket {TicketNumber}", ticketNumber);

                    ticketServices.ForEach(x => x.IssueError = $"Cannot find ticket {ticketNumber} on PNR {book.PNR}");

                    continue;
                }

                var ticket = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);

                if (ticket == null)
                {
                    _logger.Error("Cannot get ticket {TicketNumber}", ticketNumber);

                    ticketServices.ForEach(x => x.IssueError = $"Cannot get ticket {ticketNumber} while issuing EMD.");

                    continue;
                }
                // The EMD is issued in the PCC that holds the ticket; if the switch fails, all
                // pending services on the ticket are marked and none is attempted.
                string opPcc = tinyTicket?.PCC;
                var success = await SwitchPccAsync(context, opPcc, ct).ConfigureAwait(false);
                if (!success)
                {
                    _logger.Error("Cannot switch to PCC {OpPcc} for EMD issuing with ticket {TicketNumber}", opPcc,
                        ticketNumber);

                    ticketServices.ForEach(x => x.IssueError = $"Cannot apply PCC {opPcc} for EMD issuing.");
                    continue;
                }

                // The RFIC is sent to uAPI only when the ticket's pending services mix codes; e.g.
                // codes {A, A} pass null, while {A, C} pass each service's own code.
                var rficCodes = ticketServices.Select(x => x.RficCode).Distinct().ToArray();
                var manyRfics = rficCodes.Distinct().Count() > 1;

                foreach (var optionalService in ticketServices)
                {
                    // The status must equal "Confirmed" exactly; any other value marks only this
                    // service and moves on.
                    if (optionalService.StatusCode != "Confirmed")
                    {
                        _logger.Error("Cannot issue EMD for service with non-confirmed status.\n{Service}",
                            optionalService.ToString());

                        optionalService.IssueError = "Cannot issue EMD for service with non-confirmed status.";
                        continue;
                    }

                    if (!timeout)
                    {
                        // Collects the keys of segments in the first record item that this
                        // service's coupons reference. If that count equals the leg count (e.g. 2
                        // of 2), null is passed instead of a segment list.
                        var flights = ((AirReservation) Record.Items.First()).AirSegment
                            .Where(seg => optionalService.Coupons.Any(c => c.SegmentKey == seg.Key))
                            .Select(seg => seg.Key).Distinct().ToArray();

                        if (flights.Length == legs.Length)
                            flights = null;

                        // The ticket's carrier code is preferred; the service's supplier code is
                        // used only when the tiny ticket has none.
                        var response = await emdIssuanceFunction.IssueAsync(context, Record, ticketNumber, flights,
                            tinyTicket?.CarrierCode ?? optionalService.SupplierCode,
                            manyRfics ? optionalService.RficCode : null, card, plainFop, ct).ConfigureAwait(false);

                        // Captured once per response, so every EMD number attached from this
                        // response gets the same timestamp.
                        var now = DateTime.UtcNow;
                        // On a timeout no error is recorded here; the flag makes the cryptic block
                        // below run for this same service in this iteration.
                        if (response == null)
                        {
                            if (emdIssuanceFunction.TimeoutError)
                            {
                                timeout = true;

                                _logger.Warning(
                                    "uAPI method timeout while issue EMD for ticket {TicketNumber} on PNR {Pnr}. Trying cryptic session",
                                    ticketNumber, book.PNR);
                            }
                            else
                                optionalService.IssueError = LastCommandError ?? "Error on EMD issuing.";
                        }

                        if (response?.Items != null)
                        {
                            foreach (var item in response.Items.OfType<EMDInfo>())
                            {
                                // An item without documents marks the service failed, unless a
                                // timeout has already been flagged.
                                if (item.ElectronicMiscDocument == null)
                                {
                                    if (!timeout)
                                    {
                                        var msg = $"Cannot issue EMD for ticket {ticketNumber}.\n{LastCommandError}";

                                        optionalService.IssueError = msg;
                                    }

                                    continue;
                                }

                                // Created per EMDInfo item, so a service receives at most one EMD
                                // number from each item, while every document in the item is still
                                // saved.
                                var newSrvs = new List<GdsOptionalService>();

                                foreach (var emdDocument in item.ElectronicMiscDocument)
                                {
                                    if (emdDocument == null)
                                        continue;

                                    var num = emdDocument.Number;
                                    var emd = new GdsEmd(num, GDSType, EmdTypeEnum.EMD, tinyTicket?.GetReferences(context, book),
                                        book.Id);
                                    ReadEmd(context, emd, item);
                                    await emd.SaveAsync(context, false, ct).ConfigureAwait(false);

                                    if (newSrvs.Contains(optionalService))
                                        continue;

                                    // A number is attached only when the EMD's ticket number
                                    // equals a coupon's passenger ticket number on this service.
                                    if (!optionalService.Coupons.Any(x => x.PaxTicketNumber == emd.TicketNumber))
                                        continue;

                                    optionalService.AddEmdNumber(num, now);

                                    newSrvs.Add(optionalService);
                                }
                            }
                        }
                    }

                    // finally try to force issue EMD with cryptic session

                    if (timeout)
                    {
                        // Each service in fallback is issued alone, with its own RFIC regardless
                        // of how many codes the ticket mixes.
                        await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);

                        if (CrypticSession != null)
                        {
                            var ok = await CrypticSession
                                .EmdIssueAsync(context, book, ticketNumber, [optionalService], optionalService.RficCode,
                                    ct)
                                .ConfigureAwait(false);

                            if (!ok)
                                continue;
                        }
                        else
                        {
                            // Without a cryptic session the service is left with an error and no
                            // EMD.
                            _logger.Error(
                                "Finally cannot issue EMD for ticket {TicketNumber} on PNR {Pnr}. uAPI method timeout. Cryptic session unavailable",
                                ticketNumber, book.PNR);

                            optionalService.IssueError =
                                $"Cannot issue EMD for ticket {ticketNumber} on PNR {book.PNR}. uAPI method timeout. Cryptic session unavailable.";
                        }
                    }
                }
            }
        }

        // These parts are flagged before the reload so the refreshed record is treated as changed
        // in segments, passengers, tickets and services.
        BookingChangedParts |= GdsBookingPartEnum.Segments | GdsBookingPartEnum.Passengers |
                               GdsBookingPartEnum.Tickets | GdsBookingPartEnum.OptionalServices;

        // The booking key is the PNR and Travelport id joined by a pipe, and all parts are
        // requested.
        var universalRecord = await GetBookByPnrAsync(context, book.PNR + "|" + book.TravelportId, ct,
            GdsBookingPartEnum.All).ConfigureAwait(false);

        if (universalRecord != null)
        {
            var result = await UniversalRecordProcessor
                .ProcessUniversalRecordAsync(context, universalRecord, book, this, _logger, ct)
                .ConfigureAwait(false);

            if (result.FilledObject != null)
            {
                // Only the local variable is replaced; the caller's booking reference is not
                // changed by this assignment.
                book = (GdsBooking) result.FilledObject;
                await book.GetOptionalServicesAndUpdateEmdAsync(context, ct).ConfigureAwait(false);
                await book.SaveAsync(context, true, ct).ConfigureAwait(false);
            }
        }

        // The check runs over the services array passed in, not the reloaded booking, and counts
        // services that already had EMDs before the call; an empty array returns true.
        return services.All(x => !string.IsNullOrWhiteSpace(x.EmdNumbersString));
    }
}
