/*
 * Takes a cash payment for the NDC order behind a PNR, after optional checks on the booking. When
 * asked, it first reads the booking's optional services and seats, then reads the booking again
 * with different cache and backend hints. On that second read it can require confirmed statuses,
 * and it can require that every earlier seat and service coupon is still present. Only then does
 * it pay by order id through the other NdcOrderCashPaymentAsync overload, and it either returns
 * that result or reads the booking once more. The context's CacheUse and BackendHints change along
 * the way and are put back in the finally block.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Telvonia;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir;
using KT = webservices.TravelportJsonAirKT;
using Serilog;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession: GdsSessionOptimization
{
    /// <summary>
    /// With checkForApprovedStatus, the booking must be Synchronized and its services, seats and
    /// segments must carry confirmed status codes. cardId and data3D are only passed on to the
    /// payment overload.
    /// </summary>
    public async Task<GdsBooking> NdcOrderCashPaymentAsync(DataContext context, string pcc, string pnr, MoneyValue value, bool checkForApprovedStatus, CancellationToken ct,
        // Check if the service, Seats and Ancillary services count are still equal after updating the booking
        bool checkServicesAndSeatsForEQ = true, bool doRetrieveAfterPayment = false, string cardId = null, EVDEFEN.Travel.Telvonia.DataFabric.Gds.Auth3DData data3D = null)
    {
        Log.Debug("\n\nNdcOrderCashPaymentAsync invoked with: Pnr={Pnr}, Value={value}, CheckForApprovedStatus={checkForApprovedStatus} CheckServicesAndSeatsForEQ={checkServicesAndSeatsForEQ}\n",
            pnr, value, checkForApprovedStatus, checkServicesAndSeatsForEQ);
        

        // Both values are restored in finally, because the branches below change the context's
        // hints in place and any check may throw.
        var savedCacheUsed = context.CacheUse;
        var savedBackendHints = context.BackendHints;
        try
        {
            GdsOptionalService[] gdsServicesBefore = null;
            GdsReservedSeat[] gdsSeatsBefore = null;
            // Save Open Booking Services and Seats before Booking refresh
            if (checkServicesAndSeatsForEQ)
            {
                // The using declaration disposes cs when the if block ends, so the hints set for
                // this first read apply only to it.
                using var cs = new TelvoniaSession.DataContextSave(context);
                context.CacheUse = CacheUseHint.DontUse;
                context.BackendHints = BackendHintEnum.CreateOnly | BackendHintEnum.SuppressDeferred;
                // This first read uses DontUse with CreateOnly and SuppressDeferred, which differs
                // from the hints of the second read, so the two results can be compared.
                var gdsBookBefore = await GdsBooking.GetBookingAsync(context, GdsEnum.Unknown, pnr, default, false, ct, pcc);
                if (gdsBookBefore == null || gdsBookBefore.SyncState == SyncStateEnum.Error)
                    throw new ApplicationException($"Cannot retrieve PNR {pnr} from GDS, Error: {LastCommandError}");
                gdsServicesBefore = gdsBookBefore.GetOptionalServices(context, false);
                gdsSeatsBefore = gdsBookBefore.GetSeats(context);
            }

            // The single | on bools evaluates both operands but gives the same result as ||.
            if (checkForApprovedStatus | checkServicesAndSeatsForEQ)
            {
                // Force is added and DontUse removed, and the two hints from the first read are
                // cleared whether or not that read ran.
                context.CacheUse |= CacheUseHint.Force;
                context.CacheUse &= ~CacheUseHint.DontUse;
                context.BackendHints &= ~(BackendHintEnum.CreateOnly | BackendHintEnum.SuppressDeferred);
            }
            else
            {
                // Neither check is wanted, so the booking is read with DontUse and LazyEvalGdsData
                // added to the existing hints.
                context.CacheUse = CacheUseHint.DontUse;
                context.BackendHints |= BackendHintEnum.LazyEvalGdsData;
            }

            var gdsBook = await GdsBooking.GetBookingAsync(context, GdsEnum.Unknown, pnr, default, false, ct, pcc);
            // With checkForApprovedStatus, any state other than Synchronized throws, not only
            // Error.
            if (gdsBook == null || gdsBook.SyncState == SyncStateEnum.Error ||
                (checkForApprovedStatus && gdsBook.SyncState != SyncStateEnum.Synchronized))
                throw new ApplicationException($"Cannot retrieve PNR {pnr} from GDS, Error: {LastCommandError}");

            // These arrays stay null when both flags are false, and they are read only under those
            // same flags.
            GdsOptionalService[] gdsServices = null;
            GdsReservedSeat[] gdsSeats = null;
            GdsFlightSegment[] gdsFlightSegments = null;
            if (checkForApprovedStatus | checkServicesAndSeatsForEQ)
            {
                gdsServices = await gdsBook.GetOptionalServicesAsync(context, true, ct);
                gdsSeats = gdsBook.GetSeats(context);
                gdsFlightSegments = gdsBook.GetRealFlightSegments(context);
            }

            if (checkForApprovedStatus)
            {
                // HD, HI and HK count as confirmed here. All returns true on an empty array, so a
                // booking with no services or seats passes.
                var allServicesHD = gdsServices.All(s => s.StatusCode == "HD" || s.StatusCode == "HI" || s.StatusCode == "HK");
                var allSeatsHD = gdsSeats.All(s => s.Status == "HD" || s.Status == "HI" || s.Status == "HK");

                if (!allServicesHD || !allSeatsHD)
                    throw new UnconfirmedAncillariesException("Not all the Seats and Ancillary Services have been confirmed, please retry later", gdsBook);

                // Flight segments accept only HK, so a segment in HD or HI fails even though
                // services and seats in those codes pass.
                var allFlightSegmentsHK = gdsFlightSegments.All(s => s.Status == "HK");
                if (!allFlightSegmentsHK)
                    throw new UnconfirmedAncillariesException( "Not all the Flight Segments have been confirmed, please retry later", gdsBook);
            }

            if (checkServicesAndSeatsForEQ)
            {
                // Throws if either snapshot array is null.
                if (gdsServicesBefore == null || gdsSeatsBefore == null)
                    throw new ApplicationException($"checkServicesAndSeatsForEQ = true but one of " +
                                                   $"gdsServicesBefore={gdsServicesBefore} or gdsSeatsBefore={gdsSeatsBefore} is null");
                
                // This is a left outer join keyed on passenger tattoo, segment tattoo and seat
                // number, and anonymous types compare all three by value. For example, if 12A for
                // pax 1 on segment 2 became 12B, that seat finds no match, def is null and it
                // counts as missing. Seats that exist only after the refresh are ignored.
                var seatsCompared = gdsSeatsBefore.GroupJoin(gdsSeats,
                    before=> new { before.PaxTattoo, before.SegmentTattoo, before.SeatNumber },
                    after=> new { after.PaxTattoo, after.SegmentTattoo, after.SeatNumber },
                    (before, g) => new { before, g }).SelectMany(a => a.g.DefaultIfEmpty(), 
                    (a, def) => new { a.before, def }).ToArray();
                var missingSeats = seatsCompared.Where(s => s.def == null).ToArray();
                if (missingSeats.Length > 0)
                {
                    // Passengers and segments are loaded only to build a readable message. A seat
                    // whose passenger or segment is no longer found makes FirstOrDefault return
                    // null, which leaves that part of the message empty.
                    var gdsPaxes = await gdsBook.GetPassengersAsync(context, false, ct);
                    // Seats are matched to segments by Tattoo, and to passengers by comparing
                    // PaxIndex with the seat's PaxTattoo.
                    var gdsSegments = gdsBook.GetRealFlightSegments(context);
                    var missingSeatNames = missingSeats.Select(s => s.before).Select(s => new
                    {
                        s.PaxTattoo,
                        PaxString = gdsPaxes.FirstOrDefault(p => p.PaxIndex == s.PaxTattoo)?.ToString(),
                        SegmentString = gdsSegments.FirstOrDefault(sg => sg.Tattoo == s.SegmentTattoo)?.ToString(),
                        s.SeatNumber
                    }).Select(s => $"{s.PaxTattoo} {s.PaxString} {s.SegmentString} SeatNumber={s.SeatNumber}").ToArray();
                    // Each missing seat goes on its own line of the message.
                    var missingSeatsMessage =
                        $"Some Seats are missing after Order refreshed, maybe cancelled by Carrier: {Environment.NewLine}{string.Join(" " + Environment.NewLine, missingSeatNames)} {Environment.NewLine}Please check Seats and retry";
                    // No booking is attached here, unlike the status errors above, which pass
                    // gdsBook.
                    throw new UnconfirmedAncillariesException(missingSeatsMessage, null);
                }
                
                // Services are flattened to one row per coupon, so a service is checked per
                // passenger and segment. A service without coupons adds no rows and so is never
                // reported missing.
                var serviceCouponsBefore = gdsServicesBefore.SelectMany(s => s.Coupons.Select(c => new { Srvc=s, Coupon=c })).ToArray();
                var serviceCouponsAfter = gdsServices.SelectMany(s => s.Coupons.Select(c => new { Srvc=s, Coupon=c })).ToArray();
                // The key is passenger, coupon segment, RFIC code and subcode. CommercialName is
                // not in the key, so a renamed service with the same codes still matches.
                var servicesCompared = serviceCouponsBefore.GroupJoin(
                    serviceCouponsAfter,
                    before => new { before.Srvc.PaxIndex, before.Coupon.SegmentTattoo,before.Srvc.RficCode, before.Srvc.RficSubcode },
                    after => new { after.Srvc.PaxIndex, after.Coupon.SegmentTattoo, after.Srvc.RficCode, after.Srvc.RficSubcode },
                    (before, g) => new { before, g }).SelectMany(a => a.g.DefaultIfEmpty(), 
                    (a, def) => new { a.before, def }).ToArray();
                
                // A duplicated match after the refresh only adds rows, so only a before-coupon
                // with no match at all leaves def null.
                var missingServices = servicesCompared.Where(s => s.def == null).ToArray();
                if (missingServices.Length > 0)
                {
                    var gdsPaxes = await gdsBook.GetPassengersAsync(context, false, ct);
                    var gdsSegments = gdsBook.GetRealFlightSegments(context);
                    var missingServicesNames = missingServices.Select(s => s.before).Select(s => new
                    {
                        s.Srvc.PaxIndex,
                        PaxString = gdsPaxes.FirstOrDefault(p => p.PaxIndex == s.Srvc.PaxIndex)?.ToString(),
                        SegmentString = gdsSegments.FirstOrDefault(sg => sg.Tattoo == s.Coupon.SegmentTattoo)?.ToString(),
                        s.Srvc.RficCode,
                        s.Srvc.RficSubcode,
                        s.Srvc.CommercialName
                    }).Select(s => $"{s.PaxIndex} {s.PaxString} {s.SegmentString} Rfic={s.RficCode}/{s.RficSubcode} Name={s.CommercialName}").ToArray();
                    var missingServicesMessage =
                        $"Some Services are missing after Order refreshed, maybe cancelled by Carrier: {Environment.NewLine}{string.Join(" " + Environment.NewLine, missingServicesNames)} {Environment.NewLine}Please check Services and retry";
                    throw new UnconfirmedAncillariesException(missingServicesMessage, null);
                }
            }


            // Payment is made by the NDC order id, not the PNR. A null, empty or whitespace id
            // throws an Exception with no message.
            string orderId = gdsBook.NdcOrderId;
            if(string.IsNullOrWhiteSpace(orderId))
                throw new Exception();
            // The booking already read is passed along with the order id, card id and 3D data.
            var result = await NdcOrderCashPaymentAsync(context, orderId, value, ct, gdsBook, cardId, data3D);
            // Without doRetrieveAfterPayment, the payment result is returned as it is.
            if (!doRetrieveAfterPayment)
            {
                var gdsServicesToReturn = result.GetOptionalServices(context, false);
                var gdsSeatsToReturn = result.GetSeats(context);
                return result;
            }

            // The follow-up read uses Force with DontCreate and asks for GdsEnum.TJNdc rather than
            // Unknown, and it must come back Synchronized.
            using (new TelvoniaSession.DataContextSave(context))
            {
                context.CacheUse |= CacheUseHint.Force;
                context.BackendHints = BackendHintEnum.DontCreate;
                var gdsBookToReturn = await GdsBooking.GetBookingAsync(context, GdsEnum.TJNdc, pnr, default, false, ct, pcc);
                if (gdsBookToReturn == null || gdsBookToReturn.SyncState != SyncStateEnum.Synchronized)
                    throw new ApplicationException($"Cannot retrieve PNR {pnr} from GDS, Error: {LastCommandError}");

                var gdsServicesToReturn = gdsBookToReturn.GetOptionalServices(context, false);
                var gdsSeatsToReturn = gdsBookToReturn.GetSeats(context);
                return gdsBookToReturn;
            }
        }
        finally
        {
            // Runs on success and on every throw above, so the caller's context keeps its original
            // hints.
            context.CacheUse = savedCacheUsed;
            context.BackendHints = savedBackendHints;
        }
    }
    
}
